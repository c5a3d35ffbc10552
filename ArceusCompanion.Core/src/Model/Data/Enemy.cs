/*
 * Maps one row of the Enemy table and turns its stored resource keys into display text. Single
 * keys go through Translate, and semicolon-separated key lists become comma-separated translated
 * text. A missing category falls back to a shared key. The Has properties let views hide empty
 * parts, and DoesMatch searches by translated name.
 */
using System.Linq;
using ArceusCompanion.Core.Extensions;
using SQLite;

namespace ArceusCompanion.Core.Model.Data
{
    /// <summary>
    /// A boss or a normal enemy. Locations and Drops hold DB_ keys separated by ";".
    /// </summary>
    [Table("Enemy")]
    public class Enemy : BaseModel, ISearchable
    {
        /// <summary>
        /// An enemy with a null CategoryKey gets this key's text as its Category.
        /// </summary>
        private const string OTHER_CATEGORY = "DB_ENEMIES_OTHER_CATEGORY";

        public bool IsBoss { get; set; }

        /// <summary>
        /// The icon shown when the enemy has no Image, e.g. "kleavor".
        /// </summary>
        public string Type { get; set; }

        [Column("Name")]
        public string NameKey { get; set; }

        [Column("Description")]
        public string DescriptionKey { get; set; }

        /// <summary>
        /// Null for an uncategorized enemy.
        /// </summary>
        [Column("Category")]
        public string CategoryKey { get; set; }

        public int HealthPoints { get; set; }

        [Column("Locations")]
        public string LocationKeys { get; set; }

        [Column("Drops")]
        public string DropKeys { get; set; }

        public byte[] Image { get; set; }

        [Ignore]
        public string Name => NameKey.Translate();

        [Ignore]
        public string Description => DescriptionKey.Translate();

        [Ignore]
        public string Category => (CategoryKey ?? OTHER_CATEGORY).Translate();

        [Ignore]
        public string Locations => TranslateList(LocationKeys);

        [Ignore]
        public string Drops => TranslateList(DropKeys);

        /// <summary>
        /// Both a null Image and an empty array give false, since the lifted comparison with null
        /// is false.
        /// </summary>
        [Ignore]
        public bool HasImage => Image?.Length > 0;

        /// <summary>
        /// A zero or negative value counts as unknown.
        /// </summary>
        [Ignore]
        public bool HasHealthPoints => HealthPoints > 0;

        [Ignore]
        public bool HasDescription => DescriptionKey != null;

        [Ignore]
        public bool HasLocations => LocationKeys != null;

        [Ignore]
        public bool HasDrops => DropKeys != null;

        /// <summary>
        /// Only the translated name is searched; a name with no resource is null, which matches
        /// only an empty filter.
        /// </summary>
        public bool DoesMatch(string filter) => Name.MatchesFilter(filter);

        /// <summary>
        /// Each key is translated on its own and joined with ", ", so "A;B" becomes "&lt;A
        /// text&gt;, &lt;B text&gt;". A key with no resource gives an empty part, because
        /// string.Join treats null as empty.
        /// </summary>
        private static string TranslateList(string keys) =>
            keys == null ? null : string.Join(", ", keys.Split(';').Select(k => k.Translate()));
    }
}
