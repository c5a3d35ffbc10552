namespace ArceusCompanion.Core.ViewModels
{
    /// <summary>
    /// A row of a statistics card: how many of the total are collected, and that share in percent.
    /// </summary>
    public class StatisticEntry
    {
        public StatisticEntry(string icon, string name, int collected, int total)
        {
            Icon = icon;
            Name = name;
            Collected = collected;
            Total = total;
        }

        public string Icon { get; }

        public string Name { get; }

        public int Collected { get; }

        public int Total { get; }

        public string CollectedText => $"{Collected}/{Total}";

        public double Progress => Total == 0 ? 0 : 100d * Collected / Total;
    }
}
