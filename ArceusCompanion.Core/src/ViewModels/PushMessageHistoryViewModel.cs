/*
 * Lists the stored push messages, filtered by the Filter text, with sticky messages first and then
 * the newest. Data is rebuilt by UpdateData each time the page appears, on SearchCommand, when the
 * filter is cleared, and on PushDataChanged messages while the page is visible. The sticky toggle
 * and delete go straight to the repository and do not rebuild Data themselves; the list changes
 * when a PushDataChanged message arrives or a search runs again.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Acr.UserDialogs;
using Microsoft.AppCenter.Analytics;
using MvvmCross.Commands;
using MvvmCross.Navigation;
using MvvmCross.Plugin.Messenger;
using MvvmCross.ViewModels;
using ArceusCompanion.Core.Model.Data;
using ArceusCompanion.Core.Model.Messages;
using ArceusCompanion.Core.Repositories;
using ArceusCompanion.Core.Resources;

namespace ArceusCompanion.Core.ViewModels
{
    public class PushMessageHistoryViewModel : MvxViewModel
    {
        private readonly IMvxMessenger _messenger;
        private readonly IMvxNavigationService _navigationService;
        private readonly IPushDataFileRepository _pushDataRepository;
        private readonly IProgressDialog _progressDialog;
        private MvxSubscriptionToken _subscriptionToken;

        private string _filter;
        public string Filter
        {
            get => _filter;
            set
            {
                // Ordinal comparison, so a change in case alone still counts as a new filter.
                if (String.Equals(_filter, value, StringComparison.Ordinal)) return;
                _filter = value;
                RaisePropertyChanged(() => Filter);

                // Clearing the filter reruns the search at once so the full list returns; a
                // non-empty filter waits for SearchCommand.
                if(String.IsNullOrEmpty(_filter))
                {
                    SearchCommand.Execute();
                }
            }
        }

        private PushData[] _data;
        public PushData[] Data
        {
            get => _data;
            private set
            {
                // Arrays are compared by reference, so every new array from UpdateData raises the
                // change.
                if (Equals(_data, value)) return;
                _data = value;
                RaisePropertyChanged(() => Data);
            }
        }

        public MvxCommand SearchCommand { get; }
        public MvxCommand<PushData> NavigateToCommand { get; }
        public MvxCommand<PushData> ToggleStickyCommand { get; }
        public MvxCommand<PushData> DeleteCommand { get; }

        public PushMessageHistoryViewModel(
            IUserDialogs userDialogs,
            IMvxMessenger messenger,
            IMvxNavigationService navigationService,
            IPushDataFileRepository pushDataRepository)
        {
            _messenger = messenger;
            _navigationService = navigationService;
            _pushDataRepository = pushDataRepository;

            // One dialog is created per view model and reused; AutoShow is off, so it appears only
            // when the search shows it.
            _progressDialog = userDialogs.Progress(new ProgressDialogConfig
            {
                Title = AppResources.ProgressDialog_Loading,
                IsDeterministic = false,
                AutoShow = false
            });

            SearchCommand = new MvxCommand(OnSearchCommandExecute);
            NavigateToCommand = new MvxCommand<PushData>(OnNavigateToCommandExecute);
            ToggleStickyCommand = new MvxCommand<PushData>(OnToggleStickyCommandExecute);
            DeleteCommand = new MvxCommand<PushData>(OnDeleteCommandExecute);

            // Tracked once per construction, not per appearance.
            Analytics.TrackEvent("Show ViewModel", new Dictionary<string, string> {
                { "viewModel", GetType().Name } });
        }

        public override void ViewAppeared()
        {
            base.ViewAppeared();

            _subscriptionToken = _messenger.Subscribe<AppEvent>((e) =>
            {
                if (e.Event == AppEvent.OccuredEvent.PushDataChanged)
                {
                    UpdateData();
                }
            }, MvxReference.Strong);

            // Loads the list on every appearance.
            SearchCommand.Execute();
        }

        public override void ViewDisappeared()
        {
            if (_subscriptionToken != null)
            {
                _messenger.Unsubscribe<AppEvent>(_subscriptionToken);
                _subscriptionToken = null;
            }

            base.ViewDisappeared();
        }

        private void OnSearchCommandExecute()
        {
            try
            {
                // The dialog is shown only once FormsApp.ApplicationLoaded is true; the finally
                // block hides it only if it is showing.
                if (FormsApp.ApplicationLoaded) _progressDialog.Show();

                // Search events are tracked only for a non-empty filter and include the filter
                // text.
                if (!String.IsNullOrEmpty(Filter))
                {
                    Analytics.TrackEvent("Search request", new Dictionary<string, string> {
                        { "type", typeof(PushData).Name },
                        { "filter", Filter }
                    });
                }

                // UpdateData runs synchronously, so the dialog is shown and hidden within this one
                // call.
                UpdateData();
            }
            finally
            {
                if (_progressDialog.IsShowing) _progressDialog.Hide();
            }
        }

        private void OnNavigateToCommandExecute(PushData data)
        {
            _ = _navigationService.Navigate<PushMessageViewModel, PushData>(data);
        }

        private void OnToggleStickyCommandExecute(PushData data)
        {
            // The flag is flipped on the passed object before the repository stores it.
            data.Sticky = !data.Sticky;
            _pushDataRepository.ModifyData(data);
        }

        private void OnDeleteCommandExecute(PushData data)
        {
            _pushDataRepository.RemoveData(data);
        }

        private void UpdateData()
        {
            var data = _pushDataRepository.GetAll();

            // Data is replaced by a new array, which the list shows through the property change.
            Data = data
                .Where(d => d.DoesMatch(Filter))
                .OrderByDescending(d => d.Sticky) // First show sticky messages
                .ThenByDescending(d => d.Received) // Then show last received messages
                .ToArray();
        }
    }
}
