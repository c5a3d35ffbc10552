/*
 * Enemy table of the shipped data database; every read and write is inherited unchanged from the
 * base repository.
 */
using ArceusCompanion.Core.DependencyServices;
using ArceusCompanion.Core.Model.Data;

namespace ArceusCompanion.Core.Repositories
{
    public class EnemyDatabaseRepository : BaseDataDatabaseRepository<Enemy>, IEnemyDatabaseRepository
    {
        public EnemyDatabaseRepository(ISQLiteService sqliteService)
            : base(sqliteService)
        {
        }
    }
}
