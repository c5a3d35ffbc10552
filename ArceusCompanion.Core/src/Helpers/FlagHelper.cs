using System;
using System.Collections.Generic;
using ArceusCompanion.Core.Model.Data;

namespace ArceusCompanion.Core.Helpers
{
    /// <summary>
    /// The quick filters on a creature's Flag: its catch state (exactly) and the marks it carries
    /// (any size).
    /// </summary>
    public static class FlagHelper
    {
        private static readonly Dictionary<string, Func<Flag, bool>> Filters = new Dictionary<string, Func<Flag, bool>>(StringComparer.OrdinalIgnoreCase)
        {
            { "#none", f => (f & Flag.ShinyCaptured) == Flag.None },
            { "#seen", f => (f & Flag.ShinyCaptured) == Flag.Seen },
            { "#captured", f => (f & Flag.ShinyCaptured) == Flag.Captured },
            { "#shiny", f => (f & Flag.ShinyCaptured) == Flag.ShinyCaptured },
            { "#circle", f => (f & Flag.CircleL) != 0 },
            { "#triangle", f => (f & Flag.TriangleL) != 0 },
            { "#square", f => (f & Flag.SquareL) != 0 },
            { "#heart", f => (f & Flag.HeartL) != 0 },
            { "#star", f => (f & Flag.StarL) != 0 },
            { "#rhombus", f => (f & Flag.RhombusL) != 0 }
        };

        public static SearchConfig ProgressSearchConfig { get; } = new SearchConfig("#none", "#seen", "#captured", "#shiny");

        public static SearchConfig[] FlagSearchConfig { get; } =
        {
            ProgressSearchConfig,
            new SearchConfig("#circle", "#triangle", "#square", "#heart", "#star", "#rhombus")
        };

        /// <summary>
        /// Whether the flag passes the quick filter; null when the filter is no quick filter.
        /// </summary>
        public static bool? MatchesQuickFilter(this Flag flag, string filter)
        {
            return filter != null && Filters.TryGetValue(filter.Trim(), out var matches) ? matches(flag) : (bool?)null;
        }
    }
}
