// Stand-in for Acr.UserDialogs: alerts, confirms and action sheets are handed on to Xamarin.Forms'
// Page.DisplayAlert / DisplayActionSheet of the page the user sees, so the device shows them and
// its answer comes back to the caller; progress dialogs keep their state (shown, percent, title)
// and the phone tells what a shown one shows.
using System;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using HeadlessDevice;
using Xamarin.Forms;

namespace Acr.UserDialogs
{
    public interface IUserDialogs
    {
        void Alert(string message, string title, string okText);

        Task AlertAsync(string message, string title, string okText);

        void Confirm(ConfirmConfig config);

        /// <summary>Gets the button chosen: one of buttons, cancel or destructive.</summary>
        Task<string> ActionSheetAsync(string title, string cancel, string destructive, CancellationToken? cancelToken = null, params string[] buttons);

        IProgressDialog Progress(ProgressDialogConfig config);
    }

    public interface IProgressDialog : IDisposable
    {
        string Title { get; set; }

        int PercentComplete { get; set; }

        bool IsShowing { get; }

        void Show();

        void Hide();
    }

    public class ConfirmConfig
    {
        public string Title { get; set; }

        public string Message { get; set; }

        public string OkText { get; set; }

        public string CancelText { get; set; }

        /// <summary>Gets the answer: true for OkText, false for CancelText.</summary>
        public Action<bool> OnAction { get; set; }
    }

    public class ProgressDialogConfig
    {
        public string Title { get; set; }

        public bool IsDeterministic { get; set; }

        public bool AutoShow { get; set; }
    }

    /// <summary>
    /// The dialogs the app resolves as IUserDialogs. Calls may come from any thread: each dialog
    /// is raised on the main thread, on the top modal page, else on Application.MainPage.
    /// </summary>
    public class FormsUserDialogs : IUserDialogs
    {
        private static Page CurrentPage
        {
            get
            {
                var mainPage = Application.Current.MainPage;
                return mainPage.Navigation.ModalStack.LastOrDefault() ?? mainPage;
            }
        }

        public void Alert(string message, string title, string okText) =>
            Device.BeginInvokeOnMainThread(() => CurrentPage.DisplayAlert(title, message, okText));

        public Task AlertAsync(string message, string title, string okText) =>
            Device.InvokeOnMainThreadAsync(() => CurrentPage.DisplayAlert(title, message, okText));

        public void Confirm(ConfirmConfig config) =>
            Device.BeginInvokeOnMainThread(async () =>
            {
                var result = await CurrentPage.DisplayAlert(config.Title, config.Message, config.OkText, config.CancelText);
                config.OnAction?.Invoke(result);
            });

        public Task<string> ActionSheetAsync(string title, string cancel, string destructive, CancellationToken? cancelToken = null, params string[] buttons) =>
            Device.InvokeOnMainThreadAsync(() => CurrentPage.DisplayActionSheet(title, cancel, destructive, buttons));

        public IProgressDialog Progress(ProgressDialogConfig config)
        {
            var dialog = new ProgressDialog { Title = config.Title };
            if (config.AutoShow)
            {
                dialog.Show();
            }
            return dialog;
        }

        private sealed class ProgressDialog : IProgressDialog
        {
            private int _percentComplete;

            public string Title { get; set; }

            public int PercentComplete
            {
                get => _percentComplete;
                set
                {
                    _percentComplete = value;
                    if (IsShowing)
                        Phone.Current.ShowProgress(Title, value);
                }
            }

            public bool IsShowing { get; private set; }

            public void Show()
            {
                IsShowing = true;
                Phone.Current.ShowProgress(Title, PercentComplete);
            }

            public void Hide()
            {
                if (IsShowing)
                    Phone.Current.ShowProgress(Title, null);
                IsShowing = false;
            }

            public void Dispose() => Hide();
        }
    }
}
