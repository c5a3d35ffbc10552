using System;
using ArceusCompanion.Core.Resources;

namespace ArceusCompanion.Core.Extensions
{
    public static class StringExtensions
    {
        /// <summary>
        /// The six areas in the order the game opens them up.
        /// </summary>
        private static readonly string[] MapOrder =
        {
            "jubilife-village",
            "obsidian-fieldlands",
            "crimson-mirelands",
            "cobalt-coastlands",
            "coronet-highlands",
            "alabaster-icelands"
        };

        /// <summary>
        /// The place of a map key in the game's progression; unknown keys sort after the six areas.
        /// </summary>
        public static int GetOrderIDFromMapIdentifier(this string identifier)
        {
            var index = Array.IndexOf(MapOrder, identifier);
            return index < 0 ? MapOrder.Length : index;
        }

        /// <summary>
        /// The display text of a DB_ resource key as stored in the databases; null for a null key
        /// or a key that has no resource.
        /// </summary>
        public static string Translate(this string key)
        {
            return key == null ? null : AppResources.ResourceManager.GetString(key, AppResources.Culture);
        }

        /// <summary>
        /// True when the text contains the filter, ignoring case; a null or empty filter matches.
        /// </summary>
        public static bool MatchesFilter(this string text, string filter)
        {
            return string.IsNullOrEmpty(filter) || (text?.IndexOf(filter, StringComparison.CurrentCultureIgnoreCase) ?? -1) >= 0;
        }
    }
}
