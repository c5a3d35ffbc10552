/*
 * Mode table of the shipped data database, with every operation inherited unchanged from the base
 * repository.
 */
using ArceusCompanion.Core.DependencyServices;
using ArceusCompanion.Core.Model.Data;

namespace ArceusCompanion.Core.Repositories
{
    public class ModeDatabaseRepository : BaseDataDatabaseRepository<Mode>, IModeDatabaseRepository
    {
        public ModeDatabaseRepository(ISQLiteService sqliteService)
            : base(sqliteService)
        {
        }
    }
}
