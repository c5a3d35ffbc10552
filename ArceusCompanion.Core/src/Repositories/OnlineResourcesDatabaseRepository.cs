/*
 * OnlineResource table of the shipped data database; reads and writes all come unchanged from the
 * base repository.
 */
using ArceusCompanion.Core.DependencyServices;
using ArceusCompanion.Core.Model.Data;

namespace ArceusCompanion.Core.Repositories
{
    public class OnlineResourcesDatabaseRepository : BaseDataDatabaseRepository<OnlineResource>, IOnlineResourcesDatabaseRepository
    {
        public OnlineResourcesDatabaseRepository(ISQLiteService sqliteService)
            : base(sqliteService)
        {
        }
    }
}
