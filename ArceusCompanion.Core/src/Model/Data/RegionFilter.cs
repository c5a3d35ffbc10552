using ArceusCompanion.Core.Extensions;
using SQLite;

namespace ArceusCompanion.Core.Model.Data
{
    /// <summary>
    /// A region of a map to filter its entries by; NameKey is the MapEntry.RegionKey it selects.
    /// </summary>
    [Table("RegionFilter")]
    public class RegionFilter : BaseModel
    {
        public string Map { get; set; }

        [Column("Name")]
        public string NameKey { get; set; }

        [Ignore]
        public string Name => NameKey.Translate();
    }
}
