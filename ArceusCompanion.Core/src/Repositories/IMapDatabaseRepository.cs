using ArceusCompanion.Core.Model.Data;

namespace ArceusCompanion.Core.Repositories
{
    public interface IMapDatabaseRepository : IDatabaseRepository<Map>
    {
        /// <summary>
        /// The Map.Type of the outdoor level of an area.
        /// </summary>
        string OverworldTypeKey { get; }
    }
}
