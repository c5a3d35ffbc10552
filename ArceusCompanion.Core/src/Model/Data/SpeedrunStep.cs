using ArceusCompanion.Core.Extensions;
using SQLite;

namespace ArceusCompanion.Core.Model.Data
{
    /// <summary>
    /// A step of the run of its category; the steps of a run follow the order of their IDs.
    /// </summary>
    [Table("SpeedrunStep")]
    public class SpeedrunStep : BaseModel
    {
        public int CategoryID { get; set; }

        [Column("Name")]
        public string NameKey { get; set; }

        public byte[] Icon { get; set; }

        [Ignore]
        public string Name => NameKey.Translate();
    }
}
