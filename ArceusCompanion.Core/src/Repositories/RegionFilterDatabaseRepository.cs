/*
 * Exposes RegionFilter records through the shared base database repository and adds no queries or
 * behavior of its own.
 */
using ArceusCompanion.Core.DependencyServices;
using ArceusCompanion.Core.Model.Data;

namespace ArceusCompanion.Core.Repositories {
    public class RegionFilterDatabaseRepository : BaseDataDatabaseRepository<RegionFilter>, IRegionFilterDatabaseRepository {
        public RegionFilterDatabaseRepository(ISQLiteService sqliteService) : base(sqliteService) {
        }
    }
}
