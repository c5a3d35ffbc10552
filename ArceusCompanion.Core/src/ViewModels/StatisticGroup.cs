using System.Collections.Generic;

namespace ArceusCompanion.Core.ViewModels
{
    /// <summary>
    /// A card of the statistics: its name and share in percent over the rows it holds.
    /// </summary>
    public class StatisticGroup : List<StatisticEntry>
    {
        public StatisticGroup(string name, double progress, IEnumerable<StatisticEntry> entries)
            : base(entries)
        {
            Name = name;
            Progress = progress;
        }

        public string Name { get; }

        public double Progress { get; }
    }
}
