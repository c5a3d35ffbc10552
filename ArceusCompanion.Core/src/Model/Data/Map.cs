using SQLite;

namespace ArceusCompanion.Core.Model.Data
{
    /// <summary>
    /// One level of an area's map. The levels of an area share its Key and its download Tag; File
    /// is the downloaded map file of the level.
    /// </summary>
    [Table("Map")]
    public class Map : BaseModel
    {
        /// <summary>
        /// The area, e.g. "obsidian-fieldlands"; the resources MapName_ and MapSize_ + Key name it.
        /// </summary>
        public string Key { get; set; }

        public int Level { get; set; }

        /// <summary>
        /// "overworld" (IMapDatabaseRepository.OverworldTypeKey) or the kind of an inner level.
        /// </summary>
        public string Type { get; set; }

        public string Tag { get; set; }

        public string File { get; set; }

        public byte[] Thumbnail { get; set; }
    }
}
