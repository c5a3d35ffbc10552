using System.ComponentModel;
using ArceusCompanion.Core.Extensions;
using ArceusCompanion.Core.Helpers;
using SQLite;

namespace ArceusCompanion.Core.Model.Data
{
    /// <summary>
    /// A creature of the list. Types and Maps are filled by PokemonEntryDatabaseRepository; Flag is
    /// the user's progress, kept in the settings, not in the database.
    /// </summary>
    [Table("PokemonEntry")]
    public class PokemonEntry : BaseModel, INotifyPropertyChanged, ISearchable
    {
        private Flag _flag;

        /// <summary>
        /// "pokemon." followed by the MapEntry.Type of its spawns, e.g. "pokemon.bidoof".
        /// </summary>
        public string Key { get; set; }

        public int Number { get; set; }

        [Column("Name")]
        public string NameKey { get; set; }

        [Ignore]
        public string Name => NameKey.Translate();

        /// <summary>
        /// The name of its embedded icon, e.g. "Icon_Bidoof".
        /// </summary>
        public string Icon { get; set; }

        [Ignore]
        public PokemonType[] Types { get; set; }

        [Ignore]
        public MapPoint[] Maps { get; set; }

        [Ignore]
        public Flag Flag
        {
            get => _flag;
            set
            {
                if (_flag == value)
                    return;

                _flag = value;
                PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(nameof(Flag)));
            }
        }

        public event PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// A quick filter of FlagHelper (e.g. "#captured") matches by the flag, any other text by
        /// name or number.
        /// </summary>
        public bool DoesMatch(string filter) => Flag.MatchesQuickFilter(filter) ?? (Name.MatchesFilter(filter) || Number.ToString() == filter);
    }
}
