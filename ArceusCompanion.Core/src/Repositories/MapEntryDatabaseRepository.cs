/*
 * MapEntry table, kept in the map database beside the maps, with only the inherited table
 * operations.
 */
using ArceusCompanion.Core.DependencyServices;
using ArceusCompanion.Core.Model.Data;

namespace ArceusCompanion.Core.Repositories
{
    public class MapEntryDatabaseRepository : BaseDatabaseRepository<MapEntry>, IMapEntryDatabaseRepository
    {
        public MapEntryDatabaseRepository(ISQLiteService sqliteService)
            : base(sqliteService, Database.Map)
        {
        }
    }
}
