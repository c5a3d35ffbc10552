/*
 * Lists the maps whose files are already downloaded, ordered by the order id taken from each map's
 * key, and opens the chosen map by its key. The list is rebuilt each time the view appears, so new
 * downloads show up on return. When no downloaded map exists, it navigates to the download view
 * instead.
 */
using ArceusCompanion.Core.Extensions;
using ArceusCompanion.Core.Model.Data;
using ArceusCompanion.Core.Model.Settings;
using ArceusCompanion.Core.Repositories;
using ArceusCompanion.Core.Resources;
using MvvmCross.Commands;
using MvvmCross.Navigation;
using MvvmCross.ViewModels;
using System.Linq;

namespace ArceusCompanion.Core.ViewModels
{
    public class MapSelectionViewModel : MvxViewModel
    {
        private readonly IAppSettings _settings;
        private readonly IMapDatabaseRepository _databaseRepository;
        private readonly IMvxNavigationService _navigationService;

        private NavigationViewModel[] _maps;
        public NavigationViewModel[] Maps
        {
            get => _maps;
            private set
            {
                // Arrays compare by reference, so each rebuilt array raises Maps.
                if (Equals(Maps, value))
                    return;

                _maps = value;
                RaisePropertyChanged(() => Maps);
            }
        }

        public MvxCommand<NavigationViewModel> NavigateToMapCommand { get; }

        public MapSelectionViewModel(IAppSettings settings, IMapDatabaseRepository databaseRepository, IMvxNavigationService navigationService)
        {
            _settings = settings;
            _databaseRepository = databaseRepository;
            _navigationService = navigationService;

            NavigateToMapCommand = new MvxCommand<NavigationViewModel>(OnNavigateToMapCommandExecute);
        }

        public override void ViewAppeared()
        {
            base.ViewAppeared();

            var availableMaps = _settings.MapSettings.AvailableMaps;
            var allMaps = _databaseRepository.GetAll().ToArray();
            // Only maps whose file is in AvailableMaps are kept, so a map in the repository but
            // not yet downloaded is hidden.
            Maps = allMaps
                .Where(m => availableMaps.Contains(m.File))
                .OrderBy(m => m.Key.GetOrderIDFromMapIdentifier())
                .Select(m => new NavigationViewModel(m))
                .ToArray();

            // Maps is never null here, because ToArray always returns an array.
            if (!Maps.Any())
                _navigationService.Navigate<MapDownloadViewModel>();
        }

        private void OnNavigateToMapCommandExecute(NavigationViewModel viewModel)
        {
            _navigationService.Navigate<MapViewModel, string>(viewModel.Map.Key);
        }

        public class NavigationViewModel
        {
            public Map Map { get; }
            /// <summary>
            /// Looked up anew on every read, from the MapName_ resource for the key, and null when
            /// there is no such resource.
            /// </summary>
            public string Title => AppResources.ResourceManager.GetString($"MapName_{Map.Key}");

            public NavigationViewModel(Map map)
            {
                Map = map;
            }
        }
    }
}
