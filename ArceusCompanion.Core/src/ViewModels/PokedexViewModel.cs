/*
 * Shows Pokédex entries ordered by number, each carrying a Flag that is stored in
 * appSettings.PokemonProgress as JSON. That JSON maps an entry number to the base64 of the flag's
 * two bytes. LoadProgress pushes the stored flags into the entries: after data loads, when the
 * page reappears, and on PokemonProgressChanged messages while visible. Changes to an entry's Flag
 * come back through PropertyChanged and StoreProgress, which writes that one number into the
 * setting. The loading and storing guards stop a load from writing back and a store from
 * reloading. It can also open the map at a point, or launch the external dex app with an entry
 * number.
 */
using System;
using System.Linq;
using System.Collections.Generic;
using System.ComponentModel;
using System.Threading.Tasks;
using MvvmCross.Commands;
using MvvmCross.Navigation;
using MvvmCross.Plugin.Messenger;
using Newtonsoft.Json;
using Xamarin.Essentials;
using ArceusCompanion.Core.DependencyServices;
using ArceusCompanion.Core.Model.Data;
using ArceusCompanion.Core.Model.Messages;
using ArceusCompanion.Core.Model.Settings;
using ArceusCompanion.Core.Repositories;
using ArceusCompanion.Core.ViewModels.Base;

namespace ArceusCompanion.Core.ViewModels
{
    public class PokedexViewModel : SearchableRepositoryDataViewModel<PokemonEntry>
    {
        private readonly IMvxMessenger _messenger;
        private readonly IMvxNavigationService _navigationService;
        private MvxSubscriptionToken _subscriptionToken;
        /// <summary>
        /// Re-entrancy guard, so a Flag change raised while one is being stored is ignored.
        /// </summary>
        private bool _alreadyWaitingForUpdate;
        private bool _isProgressLoading;
        private bool _isProgressStoring;
        /// <summary>
        /// Tracks whether OnPokemonPropertyChanged is attached to every entry, so handlers are
        /// attached once and detached on disappearance.
        /// </summary>
        private bool _propertyChangedRegistered;
        /// <summary>
        /// Starts true and becomes false at the end of DataLoaded; until then, appearance and
        /// messages do not load flags.
        /// </summary>
        private bool _isLoading = true;

        public bool IsLoading
        {
            get { return _isLoading; }
            private set
            {
                if (_isLoading == value) return;
                _isLoading = value;
                RaisePropertyChanged(() => IsLoading);
            }
        }

        /// <summary>
        /// Fixed at construction from coreService.AppIsAvailable; it is not rechecked later.
        /// </summary>
        public bool ShowDexCompanionButton { get; }

        public MvxAsyncCommand<MapPoint> NavigateToMapCommand { get; }
        public MvxCommand<PokemonEntry> ShowInDexCompanionCommand { get; }

        public PokedexViewModel(IAppSettings settings,
            ICoreService coreService,
            IMvxMessenger messenger,
            IDatabaseRepository<PokemonEntry> databaseRepository,
            IMvxNavigationService navigationService)
            : base(settings, databaseRepository)
        {
            _messenger = messenger;
            _navigationService = navigationService;

            ShowDexCompanionButton = coreService.AppIsAvailable("com.ZalvaVex.PokeCompanion", "dexc://");

            NavigateToMapCommand = new MvxAsyncCommand<MapPoint>(OnNavigateToMapCommandExecute);
            ShowInDexCompanionCommand = new MvxCommand<PokemonEntry>((entry) => _ = Launcher.OpenAsync("dexc://pokemon/?dex=Hisui&number=" + entry.Number));
        }

        /// <summary>
        /// The message subscription is dropped while the page is hidden, so reloading here picks up
        /// progress changed meanwhile.
        /// </summary>
        public override void ViewAppearing()
        {
            base.ViewAppearing();

            // Update the flags
            if (!IsLoading)
            {
                LoadProgress();
            }
        }

        public override void ViewAppeared()
        {
            base.ViewAppeared();

            // Reattaches the handlers that ViewDisappeared removed; skipped when DataLoaded
            // already attached them or data has not loaded yet.
            if(AllData != null && !_propertyChangedRegistered)
            {
                _propertyChangedRegistered = true;
                foreach (var d in AllData)
                {
                    d.PropertyChanged += OnPokemonPropertyChanged;
                }
            }

            // A strong reference keeps the handler alive until ViewDisappeared unsubscribes; each
            // appearance subscribes anew.
            _subscriptionToken = _messenger.Subscribe<AppEvent>((e) =>
            {
                if (e.Event == AppEvent.OccuredEvent.PokemonProgressChanged)
                {
                    if (!IsLoading)
                    {
                        // Update the flags
                        LoadProgress();
                    }
                }
            }, MvxReference.Strong);
        }

        public override void ViewDisappeared()
        {
            if (_subscriptionToken != null)
            {
                _messenger.Unsubscribe<AppEvent>(_subscriptionToken);
                _subscriptionToken = null;
            }

            if (_propertyChangedRegistered)
            {
                _propertyChangedRegistered = false;
                // AllData is non-null here because the flag is only set after iterating it.
                foreach (var d in AllData)
                {
                    d.PropertyChanged -= OnPokemonPropertyChanged;
                }
            }

            base.ViewDisappeared();
        }

        /// <summary>
        /// Flags are loaded before handlers are attached, so assigning them does not reach
        /// StoreProgress. IsLoading is cleared afterwards, which lets later appearances and
        /// messages reload.
        /// </summary>
        protected override Task DataLoaded()
        {
            // Update the flags
            LoadProgress();

            if (!_propertyChangedRegistered)
            {
                _propertyChangedRegistered = true;
                foreach (var d in AllData)
                {
                    d.PropertyChanged += OnPokemonPropertyChanged;
                }
            }

            IsLoading = false;

            return base.DataLoaded();
        }

        protected override IOrderedEnumerable<PokemonEntry> OrderData(System.Collections.Generic.IEnumerable<PokemonEntry> data)
        {
            // Never use the database sorting here
            // Always reorder by the number after a query!
            return data.OrderBy(d => d.Number);
        }

        private async Task OnNavigateToMapCommandExecute(MapPoint point)
        {
            // Passes the map key as the navigation parameter.
            await _navigationService.Navigate<MapViewModel, string>(point.Map.Key);

            // Wait for map to be initialized
            do { await Task.Delay(250); } while (!MapViewModel.IsLoaded);

            // Wait for the close animation
            await Task.Delay(250);

            // If no MapViewModel is active by then, nothing is shown.
            var viewModel = FormsApp.GetCurrentActiveViewModel<MapViewModel>();
            if(viewModel != null)
            {
                // Shows the point's first entry.
                await viewModel.ShowEntryAsync(point.Entries.First(), true, true);
            }
        }

        /// <summary>
        /// Loads the progress from the app settings
        /// </summary>
        private void LoadProgress()
        {
            // Skips while a store is running or before data exists.
            if (_isProgressStoring || AllData == null) return;

            try
            {
                _isProgressLoading = true;

                // A null setting deserializes to null, which is replaced by an empty map.
                var progress = JsonConvert.DeserializeObject<System.Collections.Generic.IDictionary<int, string>>(appSettings.PokemonProgress);
                if (progress == null) progress = new System.Collections.Generic.Dictionary<int, string>();

                foreach (var d in AllData)
                {
                    int id = d.Number;

                    if (progress.ContainsKey(id))
                    {
                        // Example: a flag value of 3 was stored as the bytes {3,0}, that is
                        // "AwA="; the bytes are read back as a 16-bit value and cast to Flag.
                        // Entries without a stored value keep their current Flag.
                        byte[] bytes = Convert.FromBase64String(progress[id]);
                        d.Flag = (Flag)BitConverter.ToInt16(bytes, 0);
                    }
                }
            }
            finally
            {
                _isProgressLoading = false;
            }
        }

        /// <summary>
        /// Stores the progress to app settings
        /// </summary>
        private void StoreProgress(int number, Flag flag)
        {
            // Writes the flag as its two BitConverter bytes in base64, matching the decode in
            // LoadProgress.
            string ConvertFlagToString(Flag f) => Convert.ToBase64String(BitConverter.GetBytes((UInt16)f));

            // Skipped during LoadProgress, so flags set by a load are not written back.
            if (_isProgressLoading || AllData == null) return;

            try
            {
                _isProgressStoring = true;

                // The whole map is read and rewritten for every single change, so entries for
                // other numbers are kept.
                var progress = JsonConvert.DeserializeObject<System.Collections.Generic.IDictionary<int, string>>(appSettings.PokemonProgress);
                if (progress == null) progress = new System.Collections.Generic.Dictionary<int, string>();
                if (progress.ContainsKey(number))
                {
                    progress[number] = ConvertFlagToString(flag);
                }
                else
                {
                    progress.Add(number, ConvertFlagToString(flag));
                }

                appSettings.PokemonProgress = JsonConvert.SerializeObject(progress);
            }
            finally
            {
                _isProgressStoring = false;
            }
        }

        private void OnPokemonPropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            // Only Flag changes are stored; other property changes are ignored.
            if (e.PropertyName == nameof(PokemonEntry.Flag))
            {
                if (sender is PokemonEntry entry)
                {
                    if (_alreadyWaitingForUpdate) return;

                    try
                    {
                        _alreadyWaitingForUpdate = true;

                        StoreProgress(entry.Number, entry.Flag);
                    }
                    finally
                    {
                        _alreadyWaitingForUpdate = false;
                    }
                }
            }
        }
    }
}
