using ArceusCompanion.Core.DependencyServices;
using ArceusCompanion.Core.Model.Data;

namespace ArceusCompanion.Core.Repositories
{
    /// <summary>
    /// The user's markers; the table is created on first use.
    /// </summary>
    public class UserMarkerDatabaseRepository : BaseDatabaseRepository<UserMarker>, IUserMarkerDatabaseRepository
    {
        public UserMarkerDatabaseRepository(ISQLiteService sqliteService)
            : base(sqliteService, Database.UserData)
        {
        }
    }
}
