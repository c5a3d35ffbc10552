/*
 * Loads the subscription groups when the base class asks for products, then subscribes the user to
 * the period picked in an action sheet. The groups come from Metadata.SubscriptionGrouping: each
 * key becomes a PurchasableSubscription's name and its value the product identifiers fetched for
 * it. Buying and restoring go through the base class's Purchase and Restore, and the terms overlay
 * is shown and hidden by two commands that flip ShowSubscriptionTerms.
 */
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using Acr.UserDialogs;
using ArceusCompanion.Core.Model.Data;
using ArceusCompanion.Core.Resources;
using ArceusCompanion.Core.Services;
using ArceusCompanion.Core.ViewModels.Base;
using ArceusCompanion.Resources;
using MvvmCross.Commands;
using MvvmCross.Navigation;
using Xamarin.Essentials;

namespace ArceusCompanion.Core.ViewModels
{
    /// <summary>
    /// The subscriptions tab: one entry per subscription group, subscribed for the period the user
    /// picks, and the subscription terms.
    /// </summary>
    public class InAppPurchasingSubscriptionViewModel : PurchasingViewModel
    {
        private readonly IUserDialogs _userDialogs;
        private bool _showSubscriptionTerms;

        public InAppPurchasingSubscriptionViewModel(IInAppPurchaseService purchaseService, IUserDialogs userDialogs, IMvxNavigationService navigationService) : base(purchaseService, userDialogs)
        {
            _userDialogs = userDialogs;
            RestoreCommand = new MvxAsyncCommand(Restore);
            SubscribeCommand = new MvxAsyncCommand<PurchasableSubscription>(Subscribe);
            ManageSubscriptionsCommand = new MvxAsyncCommand(() => Launcher.OpenAsync(Metadata.MANAGE_SUBSCRIPTIONS_URL));
            ShowInfoCommand = new MvxCommand(() => ShowSubscriptionTerms = true);
            HideInfoCommand = new MvxCommand(() => ShowSubscriptionTerms = false);
            ShowTermsOfServiceCommand = new MvxAsyncCommand(() => navigationService.Navigate<TermsOfServiceViewModel>());
            // The pair is the page title and the key of the legal text that LegalContentViewModel
            // shows.
            ShowPrivacyPolicyCommand = new MvxAsyncCommand(() => navigationService.Navigate<LegalContentViewModel, string[]>(new[] { AppResources.ViewCell_PrivacyPolicy, "PrivacyPolicy" }));
        }

        public IList<PurchasableSubscription> Subscriptions { get; private set; }

        public string SubscriptionTerms => AppResources.InAppPurchasingPage_Label_TermsOfService_PrivacyPolicy_Info;

        public bool ShowSubscriptionTerms
        {
            get => _showSubscriptionTerms;
            // The setter can only be reached through ShowInfoCommand and HideInfoCommand, and
            // setting the current value raises no change.
            private set
            {
                if (_showSubscriptionTerms == value)
                    return;
                _showSubscriptionTerms = value;
                RaisePropertyChanged(() => ShowSubscriptionTerms);
            }
        }

        public MvxAsyncCommand RestoreCommand { get; }

        public MvxAsyncCommand<PurchasableSubscription> SubscribeCommand { get; }

        public MvxAsyncCommand ManageSubscriptionsCommand { get; }

        public MvxCommand ShowInfoCommand { get; }

        public MvxCommand HideInfoCommand { get; }

        public MvxAsyncCommand ShowTermsOfServiceCommand { get; }

        public MvxAsyncCommand ShowPrivacyPolicyCommand { get; }

        /// <summary>
        /// Groups are fetched one after another in the order of the grouping, and Subscriptions is
        /// replaced in one step before all properties are raised, so the view never sees a
        /// half-built list.
        /// </summary>
        protected override async Task LoadProducts()
        {
            var subscriptions = new List<PurchasableSubscription>();
            foreach (var group in Metadata.SubscriptionGrouping)
            {
                subscriptions.Add(new PurchasableSubscription(group.Key, await PurchaseService.GetProducts(group.Value)));
            }
            Subscriptions = subscriptions;
            await RaiseAllPropertiesChanged();
        }

        /// <summary>
        /// Each period becomes a sheet button labelled with its name and price, for example a
        /// product named Monthly priced 1.99 gives "Monthly (1.99)". The label picked is mapped
        /// back to its product.
        /// </summary>
        private async Task Subscribe(PurchasableSubscription subscription)
        {
            var periods = subscription.Products.ToDictionary(p => $"{p.Name} ({p.Price})");
            var chosen = await _userDialogs.ActionSheetAsync(subscription.Name, AppResources.AlertDialog_Action_Cancel, null, null, periods.Keys.ToArray());
            // Cancel returns its own label or null, and neither is a key of periods, so nothing is
            // bought.
            if (chosen != null && periods.TryGetValue(chosen, out var product))
            {
                await Purchase(product.Identifier);
            }
        }
    }
}
