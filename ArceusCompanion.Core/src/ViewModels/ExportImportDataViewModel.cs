/*
 * Export writes the whole settings object as indented JSON into a file in app storage and hands
 * that path to the system share sheet. Import lets the user pick a file and reads its Progress and
 * PokemonProgress strings into settings; all other exported values are ignored. Only a successful
 * import publishes the progress-changed AppEvent and shows the success alert.
 */
using System;
using System.IO;
using System.Threading.Tasks;
using Acr.UserDialogs;
using ArceusCompanion.Core.DependencyServices;
using ArceusCompanion.Core.Model.Messages;
using ArceusCompanion.Core.Model.Settings;
using ArceusCompanion.Core.Resources;
using MvvmCross.Commands;
using MvvmCross.Navigation;
using MvvmCross.Plugin.Messenger;
using MvvmCross.ViewModels;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using Xamarin.Essentials;

namespace ArceusCompanion.Core.ViewModels
{
    /// <summary>
    /// Export writes the user's progress and settings to a JSON file and shares it; import takes
    /// the progress back from such a file.
    /// </summary>
    public class ExportImportDataViewModel : MvxViewModel
    {
        /// <summary>
        /// Each export overwrites this one file in the storage folder.
        /// </summary>
        private const string ExportFileName = "export.json";

        private readonly IAppSettings _settings;
        private readonly ICoreService _coreService;
        private readonly IUserDialogs _userDialogs;
        private readonly IMvxMessenger _messenger;

        public ExportImportDataViewModel(IAppSettings settings, ICoreService coreService, IUserDialogs userDialogs, IMvxMessenger messenger, IMvxNavigationService navigationService)
        {
            _settings = settings;
            _coreService = coreService;
            _userDialogs = userDialogs;
            _messenger = messenger;

            ExportCommand = new MvxAsyncCommand(Export);
            ImportCommand = new MvxAsyncCommand(Import);
            CloseCommand = new MvxCommand(() => _ = navigationService.Close(this));
        }

        public MvxAsyncCommand ExportCommand { get; }
        public MvxAsyncCommand ImportCommand { get; }
        public MvxCommand CloseCommand { get; }

        private Task Export()
        {
            var path = _coreService.GetStorageFilePath(ExportFileName);
            File.WriteAllText(path, JsonConvert.SerializeObject(_settings, Formatting.Indented));
            // The file is written first because the share request takes a path rather than
            // content.
            return Share.RequestAsync(new ShareFileRequest { Title = AppResources.ExportImportDataViewModel_ExportTitle, File = new ShareFile(path) });
        }

        private async Task Import()
        {
            var file = await FilePicker.PickAsync(new PickOptions { PickerTitle = AppResources.ExportImportDataViewModel_ImportTitle });
            // A null result means the picker was cancelled, and nothing changes.
            if (file == null)
                return;

            try
            {
                var data = JObject.Parse(File.ReadAllText(file.FullPath));
                var progress = data.Value<string>(nameof(IAppSettings.Progress));
                var pokemonProgress = data.Value<string>(nameof(IAppSettings.PokemonProgress));
                // Both strings must be present. The exception lands in the catch below, and its
                // message, naming the file, is shown to the user.
                if (progress == null || pokemonProgress == null)
                    throw new InvalidDataException($"{Path.GetFileName(file.FullPath)} holds no exported progress.");
                // Assigned only after both keys were read, so a parse error or a missing key
                // leaves both stored strings unchanged.
                _settings.Progress = progress;
                _settings.PokemonProgress = pokemonProgress;
            }
            catch (Exception ex)
            {
                _userDialogs.Alert(ex.Message, AppResources.AlertDialog_Title_Error, AppResources.AlertDialog_Action_Accept);
                // After a failure, no event is published and no success alert is shown.
                return;
            }

            _messenger.Publish(new AppEvent(this, AppEvent.OccuredEvent.PokemonProgressChanged));
            _userDialogs.Alert(AppResources.CrossPlatformSyncViewModel_AlertMessage_ProgressRestored, AppResources.AlertDialog_Title_Success, AppResources.AlertDialog_Action_Accept);
        }
    }
}
