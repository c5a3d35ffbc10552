using System.Collections.Generic;
using System.Linq;

namespace ArceusCompanion.Core.Model.Data
{
    /// <summary>
    /// The enemies of one category. The group header binds Key.Category, so Key is the group itself.
    /// </summary>
    public class EnemyGroup : List<Enemy>
    {
        public EnemyGroup Key => this;

        public string Category => this.FirstOrDefault()?.Category;
    }
}
