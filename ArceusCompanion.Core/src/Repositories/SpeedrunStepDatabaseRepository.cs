/*
 * SpeedrunStep table of the shipped data database; every operation is inherited unchanged from the
 * base repository.
 */
using ArceusCompanion.Core.DependencyServices;
using ArceusCompanion.Core.Model.Data;

namespace ArceusCompanion.Core.Repositories
{
    public class SpeedrunStepDatabaseRepository : BaseDataDatabaseRepository<SpeedrunStep>, ISpeedrunStepDatabaseRepository
    {
        public SpeedrunStepDatabaseRepository(ISQLiteService sqliteService)
            : base(sqliteService)
        {
        }
    }
}
