using System.Collections.Generic;
using System.Linq;

namespace ArceusCompanion.Core.Model.Data
{
    /// <summary>
    /// The items of one category. The group header binds Key.Category, so Key is the group itself.
    /// </summary>
    public class ItemGroup : List<Item>
    {
        public ItemGroup Key => this;

        public string Category => this.FirstOrDefault()?.Category;
    }
}
