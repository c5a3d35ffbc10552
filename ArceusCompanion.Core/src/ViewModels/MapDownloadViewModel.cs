/*
 * Lets the user pick map packages and download them into the map directory, with a progress dialog
 * and a record of finished files in the app settings. ViewAppeared builds one option per map from
 * the repository. It also subscribes to download, error and connectivity events and creates the
 * dialog, and ViewDisappeared removes those subscriptions. The download command passes the tags of
 * the selected options to the download service, whose progress and finished events drive the
 * dialog. A successful download adds the returned files to the available maps, announces the
 * change and opens the first overworld map among them.
 */
using Acr.UserDialogs;
using ArceusCompanion.Core.DependencyServices;
using ArceusCompanion.Core.Extensions;
using ArceusCompanion.Core.Model.Data;
using ArceusCompanion.Core.Model.Messages;
using ArceusCompanion.Core.Model.Settings;
using ArceusCompanion.Core.Repositories;
using ArceusCompanion.Core.Resources;
using Microsoft.AppCenter.Analytics;
using MvvmCross.Commands;
using MvvmCross.Navigation;
using MvvmCross.Plugin.Messenger;
using MvvmCross.ViewModels;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Runtime.CompilerServices;
using System.Threading.Tasks;
using Xamarin.Essentials;
using XF = Xamarin.Forms;

namespace ArceusCompanion.Core.ViewModels
{
    public class MapDownloadViewModel : MvxViewModel
    {
        private readonly IAppSettings _settings;
        private readonly IMvxMessenger _messenger;
        private readonly IUserDialogs _userDialogs;
        private readonly IMvxNavigationService _navigationService;
        private readonly IFileDownloadService _downloadService;
        private readonly ISQLiteService _databaseService;
        private readonly ICoreService _coreService;
        private readonly IMapDatabaseRepository _mapDatabaseRepository;

        private IProgressDialog _progressDialog;
        private MvxSubscriptionToken _errorMessageSubscriptionToken;

        /// <summary>
        /// True when no connection profile is Ethernet or WiFi, which includes the case of no
        /// profiles at all.
        /// </summary>
        public bool ShowMobileConnectionWarning => Connectivity.ConnectionProfiles.All(p => p != ConnectionProfile.Ethernet && p != ConnectionProfile.WiFi);

        private DownloadViewModel[] _options;
        public DownloadViewModel[] Options
        {
            get => _options;
            private set
            {
                // Arrays compare by reference here, so any newly built array counts as a change
                // and raises all three notifications.
                if (Equals(Options, value))
                    return;

                _options = value;
                RaisePropertyChanged(() => AllowMapDownload);
                RaisePropertyChanged(() => HasMultipleOptions);
                RaisePropertyChanged(() => Options);
            }
        }

        /// <summary>
        /// With Options null the comparison yields null, which reads as false.
        /// </summary>
        public bool HasMultipleOptions => Options?.Length > 1;
        public bool ShowDownloadProgress => _downloadService != null && _downloadService.IsRunning;
        public bool AllowMapDownload => Options != null && Options.Any(o => o.IsSelected);

        public MvxCommand<DownloadViewModel> ToggleOptionSelectedCommand { get; }
        public MvxCommand DownloadMapDataCommand { get; }

        public MapDownloadViewModel(
            IAppSettings settings,
            IMvxMessenger messenger,
            IUserDialogs userDialogs,
            IMvxNavigationService navigationService,
            ICoreService coreService,
            IFileDownloadService downloadService,
            ISQLiteService databaseService,
            IMapDatabaseRepository mapDatabaseRepository)
        {
            _settings = settings;
            _messenger = messenger;
            _userDialogs = userDialogs;
            _navigationService = navigationService;
            _downloadService = downloadService;
            _databaseService = databaseService;
            _coreService = coreService;
            _mapDatabaseRepository = mapDatabaseRepository;

            ToggleOptionSelectedCommand = new MvxCommand<DownloadViewModel>(OnToggleOptionSelectedCommandExecute);
            DownloadMapDataCommand = new MvxCommand(OnDownloadMapDataCommandExecute);

            Analytics.TrackEvent("Show ViewModel", new Dictionary<string, string> { { "viewModel", GetType().Name } });
        }

        /// <summary>
        /// Every handler added here is removed in ViewDisappeared, so appear and disappear calls
        /// must alternate, or handlers are attached twice.
        /// </summary>
        public override void ViewAppeared()
        {
            base.ViewAppeared();

            _downloadService.DownloadProgressChanged += OnDownloadProgressChanged;
            _downloadService.DownloadFinished += OnDownloadFinished;
            // Errors published anywhere, including by the download command's catch block, show as
            // alerts only while the view is visible.
            _errorMessageSubscriptionToken = _messenger.SubscribeOnMainThread<ErrorMessage>(error => _userDialogs.AlertAsync(error.Message, AppResources.AlertDialog_Title_Error, AppResources.AlertDialog_Action_OK));
            Connectivity.ConnectivityChanged += OnConnectivityChanged;

            // The dialog is created asynchronously on the main thread, so it may still be null for
            // a moment after this method returns. The one of an earlier appearance is released.
            MainThread.BeginInvokeOnMainThread(() =>
            {
                _progressDialog?.Dispose();
                _progressDialog = _userDialogs.Progress(new ProgressDialogConfig
                {
                    Title = AppResources.ProgressDialog_Loading,
                    IsDeterministic = true,
                    AutoShow = false
                });
            });

            var availableMaps = _settings.MapSettings.AvailableMaps;
            var allMaps = _mapDatabaseRepository.GetAll().ToArray();

            // An option starts selected when any map sharing its tag has a file missing from
            // availableMaps. Example: tag A with files a1 and a2, where only a1 is available,
            // gives a selected option. If both are present, it is unselected.
            void setOptions() => Options = allMaps
                .OrderBy(m => m.Key.GetOrderIDFromMapIdentifier())
                .ThenBy(m => m.Level)
                .Select(map => new DownloadViewModel(map, !allMaps.Where(m => m.Tag == map.Tag).All(m => availableMaps.Contains(m.File))))
                .ToArray();

            setOptions();
            // A single option is preselected so the user can download without toggling, and Any
            // guards First when there are no options.
            if (!HasMultipleOptions && Options.Any())
                Options.First().IsSelected = true;

            RaisePropertyChanged(() => AllowMapDownload);

            // The retry reloads maps after three seconds on a thread-pool thread. It reuses the
            // availableMaps captured above, assigns Options off the main thread and does not
            // repeat the single-option preselection.
            if (Options == null || !Options.Any())
            {
                // might because availableMaps is being updated, retry after some time
                Task.Run(async () =>
                {
                    await Task.Delay(TimeSpan.FromSeconds(3));
                    allMaps = _mapDatabaseRepository.GetAll().ToArray();
                    setOptions();
                });
            }

            RaisePropertyChanged(() => ShowMobileConnectionWarning);
        }

        public override void ViewDisappeared()
        {
            Connectivity.ConnectivityChanged -= OnConnectivityChanged;
            _messenger.Unsubscribe<ErrorMessage>(_errorMessageSubscriptionToken);

            base.ViewDisappeared();

            _downloadService.DownloadProgressChanged -= OnDownloadProgressChanged;
            _downloadService.DownloadFinished -= OnDownloadFinished;
        }

        private void OnToggleOptionSelectedCommandExecute(DownloadViewModel viewModel) =>
            viewModel.IsSelected = !viewModel.IsSelected;

        /// <summary>
        /// Returns at once when nothing is selected. Sleep mode stays disabled until
        /// StartDownloadAsync completes or throws, and finally then restores it to the
        /// KeepScreenActive setting.
        /// </summary>
        private async void OnDownloadMapDataCommandExecute()
        {
            if (!AllowMapDownload)
                return;

            await RaisePropertyChanged(() => AllowMapDownload);
            _coreService.DisableSleepmode(true);

            try
            {
                Analytics.TrackEvent("Starting map download");

                // Several options can share a tag, so the array may repeat a tag.
                var tags = Options.Where(o => o.IsSelected).Select(o => o.Map.Tag).ToArray();
                if (tags.Any())
                {
                    // The dialog is reset and shown on the main thread, and the start call below
                    // does not wait for that to happen.
                    MainThread.BeginInvokeOnMainThread(() =>
                    {
                        _progressDialog.PercentComplete = 0;
                        _progressDialog.Title = AppResources.ProgressDialog_Loading;
                        _progressDialog.Show();
                    });
                    // A false result hides the dialog here. A thrown exception is handled below:
                    // the dialog is hidden and the message is republished as an ErrorMessage,
                    // which the ViewAppeared subscription shows.
                    if (!await _downloadService.StartDownloadAsync(_databaseService.GetDatabasePath(Database.MapDirectory), tags))
                        _progressDialog.Hide();
                }
            }
            catch (Exception e)
            {
                MainThread.BeginInvokeOnMainThread(() => _progressDialog.Hide());
                _messenger.Publish(new ErrorMessage(this, e.Message));
            }
            finally
            {
                _coreService.DisableSleepmode(_settings.KeepScreenActive);
                await RaisePropertyChanged(() => AllowMapDownload);
            }
        }

        /// <summary>
        /// progress is a percentage, and every event reopens the dialog if it is hidden.
        /// Convert.ToInt32 rounds to the nearest integer, ties to even, so 42.567 sets the bar to
        /// 43, while platforms other than Android show the title 42.57%.
        /// </summary>
        private void OnDownloadProgressChanged(object sender, double progress)
        {
            MainThread.BeginInvokeOnMainThread(() =>
            {
                if (!_progressDialog.IsShowing)
                    _progressDialog.Show();

                _progressDialog.PercentComplete = Convert.ToInt32(progress);
                _progressDialog.Title = XF.Device.RuntimePlatform == XF.Device.Android ? AppResources.ProgressDialog_Loading : $"{progress:F2}%";
            });
        }

        /// <summary>
        /// Forces the dialog to 100 percent and waits 200 ms so that state can be seen, then hides
        /// it. On success each response entry is used as a file name. On failure the first entry,
        /// if present and non-empty, becomes the alert text.
        /// </summary>
        private async void OnDownloadFinished(object sender, bool success, params string[] response)
        {
            OnDownloadProgressChanged(this, 100);

            await Task.Delay(200);
            MainThread.BeginInvokeOnMainThread(() => _progressDialog.Hide());

            if (success)
            {
                // MapSettings is read, changed and assigned back so its setter runs with the new
                // list, and files already listed are not added twice.
                var mapSettings = _settings.MapSettings;
                foreach (var file in response)
                {
                    if (!mapSettings.AvailableMaps.Contains(file))
                        mapSettings.AvailableMaps.Add(file);
                }

                _settings.MapSettings = mapSettings;
                _messenger.Publish(new AppEvent(this, AppEvent.OccuredEvent.DownloadedMapsChanged));

                // Picks the overworld map that comes first by order id, then level, then ID, among
                // maps whose file was just downloaded. No match means no navigation.
                var key = (await _mapDatabaseRepository.GetAllAsync())
                    .OrderBy(m => m.Key.GetOrderIDFromMapIdentifier())
                    .ThenBy(m => m.Level)
                    .ThenBy(m => m.ID)
                    .FirstOrDefault(m => m.Type == _mapDatabaseRepository.OverworldTypeKey && response.Contains(m.File))
                    ?.Key;
                if (!string.IsNullOrEmpty(key))
                    await _navigationService.Navigate<MapViewModel, string>(key);
            }
            else if (response.Any() && !string.IsNullOrEmpty(response.First()))
            {
                _userDialogs.Alert(response.First(), AppResources.AlertDialog_Title_Error, AppResources.AlertDialog_Action_OK);
            }

            await RaisePropertyChanged(() => AllowMapDownload);
        }

        private void OnConnectivityChanged(object sender, ConnectivityChangedEventArgs e)
        {
            RaisePropertyChanged(() => ShowMobileConnectionWarning);
        }

        /// <summary>
        /// One selectable row per map. Title and size come from resource strings named MapName_ and
        /// MapSize_ plus the map key, and they are null when the resource is missing. IsSelected
        /// raises PropertyChanged on every real change.
        /// </summary>
        public class DownloadViewModel : INotifyPropertyChanged
        {
            private string _title;
            private string _size;
            private bool _isSelected;

            public Map Map { get; }
            public string Title
            {
                get => _title;
                private set
                {
                    if (string.Equals(_title, value, StringComparison.Ordinal))
                        return;

                    _title = value;
                    OnPropertyChanged();
                }
            }
            public string Size
            {
                get => _size;
                private set
                {
                    if (string.Equals(_size, value, StringComparison.Ordinal))
                        return;

                    _size = value;
                    OnPropertyChanged();
                }
            }
            public bool IsSelected
            {
                get => _isSelected;
                set
                {
                    if (_isSelected == value)
                        return;

                    _isSelected = value;
                    OnPropertyChanged();                    
                }
            }

            public event PropertyChangedEventHandler PropertyChanged;

            public DownloadViewModel(Map map, bool isSelected)
            {
                Map = map;
                Title = AppResources.ResourceManager.GetString($"MapName_{map.Key}");
                Size = AppResources.ResourceManager.GetString($"MapSize_{map.Key}");
                IsSelected = isSelected;
            }

            /// <summary>
            /// CallerMemberName fills in the name of the calling property.
            /// </summary>
            protected virtual void OnPropertyChanged([CallerMemberName] string propertyName = null)
            {
                PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(propertyName));
            }
        }
    }
}
