/*
 * Category of speedrun read from its table; Name is the translation of the stored NameKey.
 */
using ArceusCompanion.Core.Extensions;
using SQLite;

namespace ArceusCompanion.Core.Model.Data
{
    [Table("SpeedrunCategory")]
    public class SpeedrunCategory : BaseModel
    {
        [Column("Name")]
        public string NameKey { get; set; }

        [Ignore]
        public string Name => NameKey.Translate();
    }
}
