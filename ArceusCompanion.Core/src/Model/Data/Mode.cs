using ArceusCompanion.Core.Extensions;
using SQLite;

namespace ArceusCompanion.Core.Model.Data
{
    /// <summary>
    /// A separate set of progress; IAppSettings.ActiveMode holds the Key of the one in use.
    /// </summary>
    [Table("Mode")]
    public class Mode : BaseModel
    {
        public string Key { get; set; }

        [Column("Name")]
        public string NameKey { get; set; }

        [Ignore]
        public string Name => NameKey.Translate();
    }
}
