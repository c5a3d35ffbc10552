/*
 * Repository of the RegionFilter table with only the generic table operations.
 */
using ArceusCompanion.Core.Model.Data;

namespace ArceusCompanion.Core.Repositories
{
    public interface IRegionFilterDatabaseRepository : IDatabaseRepository<RegionFilter>
    {
    }
}
