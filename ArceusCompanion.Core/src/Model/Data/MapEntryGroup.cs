using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;

namespace ArceusCompanion.Core.Model.Data
{
    /// <summary>
    /// The entries of one group of a checklist. The group header binds Key.Title and Key.IsDone, so
    /// Key is the group itself; its switch is on when every entry is done and marks them all.
    /// </summary>
    public class MapEntryGroup : List<MapEntry>, INotifyPropertyChanged
    {
        private bool _marking;

        public MapEntryGroup(string title, IEnumerable<MapEntry> entries)
            : base(entries)
        {
            Title = title;
        }

        public MapEntryGroup Key => this;

        public string Title { get; }

        public bool IsDone
        {
            get => this.All(e => e.IsDone);
            set
            {
                _marking = true;
                foreach (var entry in this)
                {
                    entry.IsDone = value;
                }
                _marking = false;
                OnEntryDoneChanged();
            }
        }

        public event PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// Tells the header that an entry was marked; while the group marks its entries, it tells
        /// once at the end.
        /// </summary>
        public void OnEntryDoneChanged()
        {
            if (!_marking)
                PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(nameof(IsDone)));
        }
    }
}
