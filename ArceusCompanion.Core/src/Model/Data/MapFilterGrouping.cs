using System.ComponentModel;
using System.Linq;

namespace ArceusCompanion.Core.Model.Data
{
    /// <summary>
    /// A titled group of map filters; its switch turns all of its entries on or off.
    /// </summary>
    public class MapFilterGrouping : INotifyPropertyChanged
    {
        private bool _currentValue = true;

        public MapFilterGrouping(string title, MapFilterEntry[] entries)
        {
            Title = title;
            Entries = entries;
        }

        public string Title { get; }

        public bool ShowTitle => !string.IsNullOrEmpty(Title);

        public MapFilterEntry[] Entries { get; }

        /// <summary>
        /// Only a group of on/off filters has a group switch.
        /// </summary>
        public bool AllBooleanValues => Entries.All(e => e.Type == MapFilterEntry.FilterType.Default);

        public bool CurrentValue
        {
            get => _currentValue;
            set
            {
                if (_currentValue == value)
                    return;

                _currentValue = value;
                foreach (var entry in Entries)
                {
                    entry.CurrentValue = value;
                }
                PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(nameof(CurrentValue)));
            }
        }

        public event PropertyChangedEventHandler PropertyChanged;
    }
}
