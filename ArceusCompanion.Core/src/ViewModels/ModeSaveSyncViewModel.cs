/*
 * Lets the user copy, move or swap saved progress from one mode to another. Progress lives in
 * _settings.Progress as JSON that maps a mode key to a dictionary of string keys and bool values.
 * Initialize loads the modes and preselects the pair. Each command asks for a yes/no confirmation.
 * On yes, it reads the JSON, rewrites the source and target entries, writes the JSON back with
 * BooleanJsonConverter, and closes the page. Prepare must have received the settings view model
 * before CloseCommand runs, because that command calls into it.
 */
using System;
using System.Linq;
using System.Threading.Tasks;
using Acr.UserDialogs;
using MvvmCross.Commands;
using MvvmCross.Navigation;
using MvvmCross.ViewModels;
using Newtonsoft.Json;
using ArceusCompanion.Core.Helpers;
using ArceusCompanion.Core.Model.Data;
using ArceusCompanion.Core.Model.Settings;
using ArceusCompanion.Core.Repositories;
using ArceusCompanion.Core.Resources;

namespace ArceusCompanion.Core.ViewModels
{
    public class ModeSaveSyncViewModel : MvxViewModel<SettingsViewModel>
    {
        private readonly IAppSettings _settings;
        private readonly IUserDialogs _userDialogs;
        private readonly IMvxNavigationService _navigationService;
        private readonly IModeDatabaseRepository _databaseRepository;

        /// <summary>
        /// Set only by Prepare, and CloseCommand dereferences it, so the page must be opened with a
        /// SettingsViewModel parameter.
        /// </summary>
        private SettingsViewModel _settingsViewModel;

        /// <summary>
        /// Null until Initialize has read the repository.
        /// </summary>
        public Mode[] AllModes { get; private set; }
        /// <summary>
        /// The commands read Key and Name from both SourceMode and TargetMode, so both must be
        /// non-null before any command runs.
        /// </summary>
        public Mode SourceMode { get; set; }
        public Mode TargetMode { get; set; }

        public MvxCommand CopySaveDataCommand { get; }
        public MvxCommand MoveSaveDataCommand { get; }
        public MvxCommand SwapSaveDataCommand { get; }
        public MvxCommand CloseCommand { get; }

        public ModeSaveSyncViewModel(IAppSettings settings, IUserDialogs userDialogs, IMvxNavigationService navigationService, IModeDatabaseRepository databaseRepository)
        {
            _settings = settings;
            _userDialogs = userDialogs;
            _navigationService = navigationService;
            _databaseRepository = databaseRepository;

            CopySaveDataCommand = new MvxCommand(OnCopySaveDataCommandExecute);
            MoveSaveDataCommand = new MvxCommand(OnMoveSaveDataCommandExecute);
            SwapSaveDataCommand = new MvxCommand(OnSwapSaveDataCommandExecute);
            // Raises every property of the settings page before closing, so its bindings read the
            // settings again; the task returned by Close is not awaited.
            CloseCommand = new MvxCommand(() => { _settingsViewModel.RaiseAllPropertiesChanged(); _ = _navigationService.Close(this); });
        }

        /// <summary>
        /// MvvmCross passes the navigation parameter here before Initialize runs.
        /// </summary>
        public override void Prepare(SettingsViewModel parameter)
        {
            _settingsViewModel = parameter;
        }

        public override async Task Initialize()
        {
            await base.Initialize();

            // With ConfigureAwait(false), the rest of this method may continue off the calling
            // thread.
            this.AllModes = (await _databaseRepository.GetAllAsync().ConfigureAwait(false)).ToArray();
            // Null if no mode has the active mode's key.
            this.SourceMode = AllModes.FirstOrDefault(m => m.Key == _settings.ActiveMode);
            // Picks the first mode that is not the active one. For modes A, B and C with B active,
            // SourceMode is B and TargetMode is A; with only one mode it is null.
            this.TargetMode = AllModes.FirstOrDefault(m => m.Key != _settings.ActiveMode);
            // The page may be bound before the modes are read.
            await RaiseAllPropertiesChanged();
        }

        private void OnCopySaveDataCommandExecute()
        {
            // The message is formatted with the target name as the first argument and the source
            // name as the second.
            var config = new ConfirmConfig
            {
                Title = AppResources.AlertDialog_Title_SecurityQuestion,
                Message = string.Format(AppResources.ModeSaveSyncViewModel_SecurityQuestion_Message, TargetMode.Name, SourceMode.Name),
                OkText = AppResources.AlertDialog_Action_Yes,
                CancelText = AppResources.AlertDialog_Action_No,
                OnAction = (result) =>
                {
                    // A "No" answer leaves the settings and the page untouched.
                    if (result)
                    {
                        // Each outer key is a mode key; its inner dictionary holds that mode's
                        // bool entries.
                        var progress = JsonConvert.DeserializeObject<System.Collections.Generic.IDictionary<string, System.Collections.Generic.IDictionary<string, bool>>>(_settings.Progress);
                        var source = this.SourceMode.Key;
                        var target = this.TargetMode.Key;

                        if (progress.ContainsKey(source))
                        {
                            if (progress.ContainsKey(target))
                            {
                                // The target now holds the same dictionary instance as the source,
                                // but serializing writes it twice as separate JSON objects, so the
                                // next read gets independent copies.
                                progress[target] = progress[source];
                            }
                            else
                            {
                                progress.Add(target, progress[source]);
                            }
                        }
                        else
                        {
                            // The source has nothing stored, so copying it empties the target
                            // rather than leaving its old entries.
                            if (progress.ContainsKey(target))
                            {
                                progress[target] = new System.Collections.Generic.Dictionary<string, bool>();
                            }
                            else
                            {
                                progress.Add(target, new System.Collections.Generic.Dictionary<string, bool>());
                            }
                        }

                        // The whole map, including modes not involved, is written back in one
                        // string.
                        _settings.Progress = JsonConvert.SerializeObject(progress, new BooleanJsonConverter());

                        // Unlike CloseCommand, this close does not raise the settings page's
                        // properties.
                        _ = _navigationService.Close(this);
                    }
                }
            };

            // Confirm returns at once; all the work happens in OnAction after the user answers.
            _userDialogs.Confirm(config);
        }

        private void OnMoveSaveDataCommandExecute()
        {
            var config = new ConfirmConfig
            {
                Title = AppResources.AlertDialog_Title_SecurityQuestion,
                Message = string.Format(AppResources.ModeSaveSyncViewModel_SecurityQuestion_Message, TargetMode.Name, SourceMode.Name),
                OkText = AppResources.AlertDialog_Action_Yes,
                CancelText = AppResources.AlertDialog_Action_No,
                OnAction = (result) =>
                {
                    if (result)
                    {
                        var progress = JsonConvert.DeserializeObject<System.Collections.Generic.IDictionary<string, System.Collections.Generic.IDictionary<string, bool>>>(_settings.Progress);
                        var source = this.SourceMode.Key;
                        var target = this.TargetMode.Key;

                        if (progress.ContainsKey(source))
                        {
                            if (progress.ContainsKey(target))
                            {
                                progress[target] = progress[source];
                            }
                            else
                            {
                                progress.Add(target, progress[source]);
                            }

                            // After the move the source keeps an empty entry instead of losing its
                            // key, so later lookups still find the mode. A move onto itself keeps it.
                            if (source != target)
                                progress[source] = new System.Collections.Generic.Dictionary<string, bool>();
                        }
                        else
                        {
                            // With no source entry, the target is emptied and the source then gets
                            // an empty entry too. For {"a":{…}}, moving "b" to "a" gives
                            // {"a":{},"b":{}}.
                            if (progress.ContainsKey(target))
                            {
                                progress[target] = new System.Collections.Generic.Dictionary<string, bool>();
                            }
                            else
                            {
                                progress.Add(target, new System.Collections.Generic.Dictionary<string, bool>());
                            }

                            // The target may be the source itself, just added.
                            progress[source] = new System.Collections.Generic.Dictionary<string, bool>();
                        }

                        _settings.Progress = JsonConvert.SerializeObject(progress, new BooleanJsonConverter());

                        _ = _navigationService.Close(this);
                    }
                }
            };

            _userDialogs.Confirm(config);
        }

        private void OnSwapSaveDataCommandExecute()
        {
            var config = new ConfirmConfig
            {
                Title = AppResources.AlertDialog_Title_SecurityQuestion,
                Message = string.Format(AppResources.ModeSaveSyncViewModel_SecurityQuestion_Message, TargetMode.Name, SourceMode.Name),
                OkText = AppResources.AlertDialog_Action_Yes,
                CancelText = AppResources.AlertDialog_Action_No,
                OnAction = (result) =>
                {
                    if (result)
                    {
                        var progress = JsonConvert.DeserializeObject<System.Collections.Generic.IDictionary<string, System.Collections.Generic.IDictionary<string, bool>>>(_settings.Progress);
                        var source = this.SourceMode.Key;
                        var target = this.TargetMode.Key;

                        // Starts empty, so if the target has no entry the source ends up empty
                        // after the swap.
                        System.Collections.Generic.IDictionary<string, bool> oldTargetProgress = new System.Collections.Generic.Dictionary<string, bool>();
                        if (progress.ContainsKey(target)) { oldTargetProgress = progress[target]; }

                        if (progress.ContainsKey(source))
                        {
                            if (progress.ContainsKey(target))
                            {
                                // Overwriting the target is safe here because its old value was
                                // already taken into oldTargetProgress.
                                progress[target] = progress[source];
                            }
                            else
                            {
                                progress.Add(target, progress[source]);
                            }

                            // Example: source s {x:true} and target t {y:true} become t {x:true}
                            // and s {y:true}. If source and target are the same key, both
                            // assignments write back its own value, so it is unchanged.
                            progress[source] = oldTargetProgress;
                        }
                        else
                        {
                            // With no source entry, the target is emptied and its old entries move
                            // to the source. For {"a":{y:true}}, swapping "b" and "a" gives
                            // {"a":{},"b":{y:true}}.
                            if (progress.ContainsKey(target))
                            {
                                progress[target] = new System.Collections.Generic.Dictionary<string, bool>();
                            }
                            else
                            {
                                progress.Add(target, new System.Collections.Generic.Dictionary<string, bool>());
                            }

                            // The target may be the source itself, just added.
                            progress[source] = oldTargetProgress;
                        }

                        // Written only after both entries are set, so the stored string never
                        // shows half a swap.
                        _settings.Progress = JsonConvert.SerializeObject(progress, new BooleanJsonConverter());

                        _ = _navigationService.Close(this);
                    }
                }
            };

            _userDialogs.Confirm(config);
        }
    }
}
