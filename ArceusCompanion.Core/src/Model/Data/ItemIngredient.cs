using SQLite;

namespace ArceusCompanion.Core.Model.Data
{
    /// <summary>
    /// One line of a recipe: Count of the item ItemID go into the item ResultID.
    /// </summary>
    [Table("ItemIngredient")]
    public class ItemIngredient : BaseModel
    {
        public int ResultID { get; set; }

        public int ItemID { get; set; }

        public int Count { get; set; }

        /// <summary>
        /// The ingredient (ItemID), filled by ItemDatabaseRepository.
        /// </summary>
        [Ignore]
        public Item Item { get; set; }
    }
}
