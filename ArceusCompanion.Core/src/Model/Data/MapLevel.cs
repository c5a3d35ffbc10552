/*
 * Pairs one map level with its image for the level selector and tracks whether that level is
 * selected.
 */
using System.ComponentModel;
using Xamarin.Forms;

namespace ArceusCompanion.Core.Model.Data
{
    /// <summary>
    /// A level of the shown map in the level selector.
    /// </summary>
    public class MapLevel : INotifyPropertyChanged
    {
        private bool _selected;

        public MapLevel(Map map, ImageSource source)
        {
            Map = map;
            Source = source;
        }

        public Map Map { get; }

        public ImageSource Source { get; }

        public bool Selected
        {
            get => _selected;
            set
            {
                // Raises PropertyChanged only on a real change, so setting the same value again
                // does not notify bindings.
                if (_selected == value)
                    return;

                _selected = value;
                PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(nameof(Selected)));
            }
        }

        public event PropertyChangedEventHandler PropertyChanged;
    }
}
