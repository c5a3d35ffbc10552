/*
 * Supplies the grouping and ordering rules that the base searchable view model applies to items:
 * items are split into one group per category, ungrouped items are sorted by name, and groups are
 * sorted by category.
 */
using ArceusCompanion.Core.Model.Data;
using ArceusCompanion.Core.Model.Settings;
using ArceusCompanion.Core.Repositories;
using System.Collections.Generic;
using System.Linq;

namespace ArceusCompanion.Core.ViewModels
{
    public class ItemsViewModel : Base.GroupingSearchableRepositoryDataViewModel<ItemGroup, Item>
    {
        public ItemsViewModel(IAppSettings settings, IItemDatabaseRepository databaseRepository)
            : base(settings, databaseRepository)
        { }

        protected override IEnumerable<ItemGroup> GroupData(IEnumerable<Item> data)
        {
            // GroupBy keeps items in input order inside each category, so the items in a group
            // keep the repository's order, and OrderGroupData decides the final group order.
            foreach (var categoryItems in data.GroupBy(d => d.Category))
            {
                var group = new ItemGroup();
                foreach (var item in categoryItems)
                    group.Add(item);

                yield return group;
            }
        }

        protected override IOrderedEnumerable<Item> OrderUngroupData(IEnumerable<Item> data) =>
            data.OrderBy(d => d.Name);

        protected override IOrderedEnumerable<ItemGroup> OrderGroupData(IEnumerable<ItemGroup> groups) =>
            groups.OrderBy(g => g.Category);
    }
}
