/*
 * Both GetAll variants load every item through the base repository, then the whole ItemIngredient
 * table over the same connection, and ApplyRecipes wires the two lists together in memory before
 * the items are returned.
 */
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using ArceusCompanion.Core.DependencyServices;
using ArceusCompanion.Core.Model.Data;

namespace ArceusCompanion.Core.Repositories
{
    /// <summary>
    /// Items come with their recipes: Ingredients and IngredientFor are filled from ItemIngredient.
    /// </summary>
    public class ItemDatabaseRepository : BaseDataDatabaseRepository<Item>, IItemDatabaseRepository
    {
        public ItemDatabaseRepository(ISQLiteService sqliteService)
            : base(sqliteService)
        {
        }

        public override IEnumerable<Item> GetAll()
        {
            var items = base.GetAll().ToList();
            ApplyRecipes(items, GetConnection().Table<ItemIngredient>().ToList());
            return items;
        }

        public override async Task<IEnumerable<Item>> GetAllAsync()
        {
            var items = (await base.GetAllAsync().ConfigureAwait(false)).ToList();
            ApplyRecipes(items, await GetAsyncConnection().Table<ItemIngredient>().ToListAsync().ConfigureAwait(false));
            return items;
        }

        /// <summary>
        /// Each ItemIngredient row joins an ingredient (ItemID) to the item it helps make
        /// (ResultID). Example: a row with ItemID 5 and ResultID 9 lands in item 9's Ingredients
        /// and puts item 9 into item 5's IngredientFor.
        /// </summary>
        private static void ApplyRecipes(IList<Item> items, IList<ItemIngredient> ingredients)
        {
            var itemsByID = items.ToDictionary(i => i.ID);
            foreach (var ingredient in ingredients)
            {
                // Every ItemID and ResultID must name a loaded item, because the dictionary
                // lookups throw on a missing key.
                ingredient.Item = itemsByID[ingredient.ItemID];
            }

            foreach (var item in items)
            {
                item.Ingredients = ingredients.Where(i => i.ResultID == item.ID).ToArray();
                item.IngredientFor = ingredients.Where(i => i.ItemID == item.ID).Select(i => itemsByID[i.ResultID]).ToArray();
            }
        }
    }
}
