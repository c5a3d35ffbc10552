/*
 * Holds the purchase flow shared by the store pages. Purchase and Restore both go through Run,
 * which sets the working flag and message and refreshes every property so the overlay shows and
 * execution is blocked. Run then awaits the store call, clears the flag, reloads the products
 * through the subclass's LoadProducts, and alerts success or failure from the returned bool.
 * Initialize loads the products once at start. Name and Mail are checked only when ListAsSponsor
 * is set.
 */
using System;
using System.Threading.Tasks;
using Acr.UserDialogs;
using ArceusCompanion.Core.Resources;
using ArceusCompanion.Core.Services;
using MvvmCross.Commands;
using MvvmCross.ViewModels;
using Xamarin.Forms;

namespace ArceusCompanion.Core.ViewModels.Base
{
    /// <summary>
    /// Base of the purchase pages: buying and restoring through the store, with the overlay shown
    /// while the store works and an alert with its answer, and the sponsor opt-in of the tips.
    /// </summary>
    public abstract class PurchasingViewModel : MvxViewModel
    {
        private readonly IUserDialogs _userDialogs;
        private bool _listAsSponsor;
        private string _name;
        private string _mail;
        private bool _working;

        protected PurchasingViewModel(IInAppPurchaseService purchaseService, IUserDialogs userDialogs)
        {
            PurchaseService = purchaseService;
            _userDialogs = userDialogs;
            // Flips whichever check box is passed as the command parameter, so a tap elsewhere in
            // the row can toggle it.
            ToggleCheckboxCommand = new MvxCommand<CheckBox>(checkBox => checkBox.IsChecked = !checkBox.IsChecked);
        }

        protected IInAppPurchaseService PurchaseService { get; }

        public bool ListAsSponsor
        {
            get => _listAsSponsor;
            set
            {
                if (_listAsSponsor == value)
                    return;
                _listAsSponsor = value;
                RaisePropertyChanged(() => ListAsSponsor);
            }
        }

        public string Name
        {
            get => _name;
            set
            {
                if (_name == value)
                    return;
                _name = value;
                RaisePropertyChanged(() => Name);
            }
        }

        public string Mail
        {
            get => _mail;
            set
            {
                if (_mail == value)
                    return;
                _mail = value;
                RaisePropertyChanged(() => Mail);
            }
        }

        public MvxCommand<CheckBox> ToggleCheckboxCommand { get; }

        /// <summary>
        /// The four working-state properties raise no change notice of their own; SetWorking
        /// refreshes them all together.
        /// </summary>
        public bool ShowInfoBackground => _working;

        public bool ShowLoading => _working;

        public bool ShowMessage => _working;

        public bool AllowExecution => !_working;

        public string Message { get; private set; }

        public override Task Initialize() => LoadProducts();

        /// <summary>
        /// Asks the store for the page's products and shows them.
        /// </summary>
        protected abstract Task LoadProducts();

        protected Task Purchase(string identifier)
        {
            // A sponsor needs a non-blank name and a mail containing "@". A null mail fails too,
            // because Mail?.Contains yields null, which is not true. For example, Name "Ash" with
            // Mail "ash.example" fails on the mail.
            if (ListAsSponsor && (string.IsNullOrWhiteSpace(Name) || Mail?.Contains("@") != true))
            {
                // The opt-in is switched off and nothing is bought; when both values are bad, the
                // alert names the name problem.
                ListAsSponsor = false;
                _userDialogs.Alert(string.IsNullOrWhiteSpace(Name) ? AppResources.InAppPurchasingViewModel_Sponsor_InvalidName : AppResources.InAppPurchasingViewModel_Sponsor_InvalidMail,
                    AppResources.AlertDialog_Title_Warning, AppResources.AlertDialog_Action_Accept);
                return Task.CompletedTask;
            }

            return Run(AppResources.ProgressDialog_PurchaseProduct, () => PurchaseService.Purchase(identifier),
                AppResources.InAppPurchase_PurchaseSuccessful, AppResources.InAppPurchase_ErrorPurchasingProduct);
        }

        protected Task Restore()
        {
            return Run(AppResources.ProgressDialog_RestoringPurchases, PurchaseService.Restore,
                AppResources.InAppPurchase_RestoreSuccessful, AppResources.InAppPurchase_ErrorRestoringProducts);
        }

        private async Task Run(string message, Func<Task<bool>> storeCall, string success, string failure)
        {
            await SetWorking(true, message);
            var done = await storeCall();
            await SetWorking(false, null);
            // Products are reloaded before the alert, so the page already shows what the store now
            // reports.
            await LoadProducts();
            _userDialogs.Alert(done ? success : failure, done ? AppResources.AlertDialog_Title_Success : AppResources.AlertDialog_Title_Error, AppResources.AlertDialog_Action_Accept);
        }

        private Task SetWorking(bool working, string message)
        {
            _working = working;
            Message = message;
            // One call refreshes ShowLoading, ShowMessage, ShowInfoBackground, AllowExecution and
            // Message at once.
            return RaiseAllPropertiesChanged();
        }
    }
}
