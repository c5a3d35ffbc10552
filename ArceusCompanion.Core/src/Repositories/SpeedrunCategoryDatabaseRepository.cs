/*
 * SpeedrunCategory table of the shipped data database, with all reads and writes inherited
 * unchanged from the base repository.
 */
using ArceusCompanion.Core.DependencyServices;
using ArceusCompanion.Core.Model.Data;

namespace ArceusCompanion.Core.Repositories
{
    public class SpeedrunCategoryDatabaseRepository : BaseDataDatabaseRepository<SpeedrunCategory>, ISpeedrunCategoryDatabaseRepository
    {
        public SpeedrunCategoryDatabaseRepository(ISQLiteService sqliteService)
            : base(sqliteService)
        {
        }
    }
}
