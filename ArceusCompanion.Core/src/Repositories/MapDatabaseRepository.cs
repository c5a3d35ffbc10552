/*
 * Map table, read from the map database instead of the shipped data database; OverworldTypeKey is
 * the fixed type value "overworld".
 */
using ArceusCompanion.Core.DependencyServices;
using ArceusCompanion.Core.Model.Data;

namespace ArceusCompanion.Core.Repositories
{
    public class MapDatabaseRepository : BaseDatabaseRepository<Map>, IMapDatabaseRepository
    {
        public MapDatabaseRepository(ISQLiteService sqliteService)
            : base(sqliteService, Database.Map)
        {
        }

        public string OverworldTypeKey => "overworld";
    }
}
