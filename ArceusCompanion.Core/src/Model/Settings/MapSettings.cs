using System.Collections.Generic;

namespace ArceusCompanion.Core.Model.Settings
{
    public class MapSettings
    {
        /// <summary>
        /// File names of the downloaded map files.
        /// </summary>
        public List<string> AvailableMaps { get; set; } = new List<string>();
    }
}
