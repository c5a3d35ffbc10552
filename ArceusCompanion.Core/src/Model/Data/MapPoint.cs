using ArceusCompanion.Core.Resources;

namespace ArceusCompanion.Core.Model.Data
{
    /// <summary>
    /// The spawns of a creature on one map.
    /// </summary>
    public class MapPoint
    {
        public Map Map { get; set; }

        public MapEntry[] Entries { get; set; }

        public string Title => AppResources.ResourceManager.GetString($"MapName_{Map?.Key}", AppResources.Culture);
    }
}
