using System.Collections.Generic;
using ArceusCompanion.Core.Extensions;
using SQLite;

namespace ArceusCompanion.Core.Model.Data
{
    /// <summary>
    /// Ingredients and IngredientFor are filled by ItemDatabaseRepository.
    /// </summary>
    [Table("Item")]
    public class Item : BaseModel, ISearchable
    {
        [Column("Name")]
        public string NameKey { get; set; }

        [Column("Description")]
        public string DescriptionKey { get; set; }

        [Column("Category")]
        public string CategoryKey { get; set; }

        public byte[] Image { get; set; }

        [Ignore]
        public string Name => NameKey.Translate();

        [Ignore]
        public string Description => DescriptionKey.Translate();

        [Ignore]
        public string Category => CategoryKey.Translate();

        /// <summary>
        /// What the item is crafted from.
        /// </summary>
        [Ignore]
        public IEnumerable<ItemIngredient> Ingredients { get; set; }

        /// <summary>
        /// The items crafted with this one.
        /// </summary>
        [Ignore]
        public IEnumerable<Item> IngredientFor { get; set; }

        public bool DoesMatch(string filter) => Name.MatchesFilter(filter);
    }
}
