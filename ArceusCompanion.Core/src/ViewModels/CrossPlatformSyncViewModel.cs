/*
 * Moves the two progress strings between this device and a backend through IHttpClientService.
 * Upload serializes Progress and PokemonProgress into one JSON object and sends it with the
 * current sync id. It then keeps the id the service returns, both in settings and in the bound
 * SyncID. Download parses that object for the entered id, writes both strings back and stores the
 * id. It also publishes an AppEvent so other views pick up the change. Both run inside Run, which
 * marks the view model busy and turns any exception into an error alert.
 */
using System;
using System.Threading.Tasks;
using Acr.UserDialogs;
using ArceusCompanion.Core.Model.Messages;
using ArceusCompanion.Core.Model.Settings;
using ArceusCompanion.Core.Resources;
using ArceusCompanion.Core.Services;
using MvvmCross.Commands;
using MvvmCross.Navigation;
using MvvmCross.Plugin.Messenger;
using MvvmCross.ViewModels;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;

namespace ArceusCompanion.Core.ViewModels
{
    /// <summary>
    /// Uploads the user's progress to the backend under a sync id, or replaces it with the
    /// progress uploaded under one.
    /// </summary>
    public class CrossPlatformSyncViewModel : MvxViewModel
    {
        private readonly IAppSettings _settings;
        private readonly IHttpClientService _httpClientService;
        private readonly IUserDialogs _userDialogs;
        private readonly IMvxMessenger _messenger;

        private string _syncID;
        private bool _isBusy;

        public CrossPlatformSyncViewModel(IAppSettings settings, IHttpClientService httpClientService, IUserDialogs userDialogs, IMvxMessenger messenger, IMvxNavigationService navigationService)
        {
            _settings = settings;
            _httpClientService = httpClientService;
            _userDialogs = userDialogs;
            _messenger = messenger;
            // Starts from the stored id, so a device that uploaded before sends the same id again.
            _syncID = settings.SyncID;

            UploadCommand = new MvxAsyncCommand(() => Run(Upload));
            DownloadCommand = new MvxAsyncCommand(() => Run(Download));
            CloseCommand = new MvxCommand(() => _ = navigationService.Close(this));
        }

        public string SyncID
        {
            get => _syncID;
            set
            {
                if (_syncID == value)
                    return;
                _syncID = value;
                RaisePropertyChanged(() => SyncID);
                // DownloadAllowed depends on the id, so its binding is refreshed together with it.
                RaisePropertyChanged(nameof(DownloadAllowed));
            }
        }

        public bool UploadAllowed => !_isBusy;

        public bool DownloadAllowed => !_isBusy && !string.IsNullOrWhiteSpace(SyncID);

        public MvxAsyncCommand UploadCommand { get; }
        public MvxAsyncCommand DownloadCommand { get; }
        public MvxCommand CloseCommand { get; }

        private async Task Upload()
        {
            // The anonymous object yields the JSON keys "Progress" and "PokemonProgress", the same
            // names Download reads through nameof.
            var progress = JsonConvert.SerializeObject(new { _settings.Progress, _settings.PokemonProgress });
            // The id returned by the service replaces the entered one and is shown as the alert
            // title so the user can note it.
            SyncID = _settings.SyncID = await _httpClientService.UploadProgress(SyncID, progress);
            _userDialogs.Alert(AppResources.CrossPlatformSyncViewModel_AlertMessage_KeepTrackOfYourSyncIDInfo, SyncID, AppResources.AlertDialog_Action_Accept);
        }

        private async Task Download()
        {
            var progress = JObject.Parse(await _httpClientService.DownloadProgress(SyncID));
            _settings.Progress = progress.Value<string>(nameof(IAppSettings.Progress));
            _settings.PokemonProgress = progress.Value<string>(nameof(IAppSettings.PokemonProgress));
            _settings.SyncID = SyncID;
            // Published only after both strings are written, so receivers read the new progress.
            _messenger.Publish(new AppEvent(this, AppEvent.OccuredEvent.PokemonProgressChanged));
            _userDialogs.Alert(AppResources.CrossPlatformSyncViewModel_AlertMessage_ProgressRestored, AppResources.AlertDialog_Title_Success, AppResources.AlertDialog_Action_Accept);
        }

        /// <summary>
        /// Both buttons are off while one runs; a failure is shown as an error.
        /// </summary>
        private async Task Run(Func<Task> action)
        {
            _isBusy = true;
            // Refreshing every property updates UploadAllowed and DownloadAllowed in one pass.
            await RaiseAllPropertiesChanged();
            try
            {
                await action();
            }
            catch (Exception ex)
            {
                _userDialogs.Alert(ex.Message, AppResources.AlertDialog_Title_Error, AppResources.AlertDialog_Action_Accept);
            }
            finally
            {
                // Runs after a failure as well, so the buttons are enabled again whatever
                // happened.
                _isBusy = false;
                await RaiseAllPropertiesChanged();
            }
        }
    }
}
