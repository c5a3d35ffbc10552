using System.ComponentModel;
using System.Runtime.CompilerServices;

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
            set => SetProperty(ref _currentValue, value);
        }

        public int CurrentValueIndex
        {
            get => _currentValueIndex;
            set => SetProperty(ref _currentValueIndex, value);
        }

        public event PropertyChangedEventHandler PropertyChanged;

        private void SetProperty<T>(ref T field, T value, [CallerMemberName] string propertyName = null)
        {
            if (Equals(field, value))
                return;

            field = value;
            PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(propertyName));
        }
    }
}
