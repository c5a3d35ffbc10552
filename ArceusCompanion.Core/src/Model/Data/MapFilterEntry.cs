using System.ComponentModel;

namespace ArceusCompanion.Core.Model.Data
{
    /// <summary>
    /// A filter of the map page. A Default filter shows or hides the entries of one kind (Key is
    /// the MapEntry.Type) by CurrentValue; a Special or Region filter lets one of its
    /// TranslatedValues through by CurrentValueIndex.
    /// </summary>
    public class MapFilterEntry : INotifyPropertyChanged
    {
        public enum FilterType
        {
            Default,
            Special,
            Region
        }

        private bool _currentValue = true;
        private int _currentValueIndex;

        public MapFilterEntry(string key, FilterType type, string name, string icon, params string[] translatedValues)
        {
            Key = key;
            Type = type;
            Name = name;
            Icon = icon;
            TranslatedValues = translatedValues;
        }

        public string Key { get; }

        public FilterType Type { get; }

        public string Name { get; }

        /// <summary>
        /// The embedded resource path of the filter's icon.
        /// </summary>
        public string Icon { get; }

        public string[] TranslatedValues { get; }

        public bool CurrentValue
        {
            get => _currentValue;
            set
            {
                if (_currentValue == value)
                    return;
                _currentValue = value;
                PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(nameof(CurrentValue)));
            }
        }

        public int CurrentValueIndex
        {
            get => _currentValueIndex;
            set
            {
                if (_currentValueIndex == value)
                    return;
                _currentValueIndex = value;
                PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(nameof(CurrentValueIndex)));
            }
        }

        public event PropertyChangedEventHandler PropertyChanged;
    }
}
