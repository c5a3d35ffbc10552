/*
 * Runs the app's lifecycle. On start and on resume it re-checks stored purchase receipts and
 * resets settings that depend on features that are now locked. On start it also sets two feature
 * flags from the unlock set, publishes AppStatus messages, and starts background work:
 * acknowledging purchases, verifying the device ID and granting affiliate unlocks. The static
 * helpers find the current page and view model through a FlyoutPage whose Detail is a
 * NavigationPage. The two receipt checks share the static CheckPurchases flag, so a second pass is
 * skipped while one is still awaiting. VerifyPurchase stores a count of network failures in each
 * receipt's JSON and removes unlocks through DeactivatePurchases once that count passes five, or
 * at once on any other error.
 */
using System;
using System.Collections.Generic;
using System.Net.Http;
using System.Threading.Tasks;

using ArceusCompanion.Core.Helpers;
using ArceusCompanion.Core.Model.Messages;
using ArceusCompanion.Core.Model.Settings;
using ArceusCompanion.Core.Services;
using ArceusCompanion.Resources;

using MvvmCross;
using MvvmCross.Forms.Core;
using MvvmCross.Forms.Views;
using MvvmCross.Plugin.Messenger;
using MvvmCross.ViewModels;

using Newtonsoft.Json.Linq;

using System.Linq;

using Xamarin.Essentials;
using Xamarin.Forms;

using Microsoft.AppCenter.Analytics;
using Microsoft.AppCenter.Crashes;
using ArceusCompanion.Core.DependencyServices;

namespace ArceusCompanion.Core
{
    public partial class FormsApp : MvxFormsApplication
    {
        /// <summary>
        /// Set from whether PurchasedUnlocks contains "special:ExtendedMarks". It is computed in
        /// OnStart and again whenever an UnlocksChanged event arrives.
        /// </summary>
        internal static bool ShowExtendedFlagMarks { get; private set; }
        internal static bool AllowMultilanguageSearch { get; private set; }
        /// <summary>
        /// True only while CheckAboUnlock or CheckUnlocks is inside its verification loop. Both
        /// methods test it before starting, so their passes do not overlap.
        /// </summary>
        public static bool CheckPurchases { get; private set; }
        /// <summary>
        /// Set true when OnStart ends, even if startup threw, because it is set in the finally
        /// block. OnSleep sets it false and OnResume sets it true again.
        /// </summary>
        public static bool ApplicationLoaded { get; private set; }

        public FormsApp()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Any main page other than a FlyoutPage with a NavigationPage detail yields null. The
        /// other helpers pass that null along through their null-conditional access.
        /// </summary>
        public static NavigationPage GetCurrentNavigationPage()
        {
            if (Current.MainPage is FlyoutPage flyoutPage &&
                flyoutPage.Detail is NavigationPage navigationPage)
            {
                return navigationPage;
            }
            return null;
        }

        /// <summary>
        /// Only the top page of the navigation stack is checked. A TPage lower in the stack is not
        /// found.
        /// </summary>
        public static TPage GetCurrentActivePage<TPage>() where TPage : Page
        {
            if (GetCurrentNavigationPage()?.CurrentPage is TPage page)
                return page;
            return default;
        }

        /// <summary>
        /// The content page is tried first, so a tabbed page's view model is returned only when the
        /// top page is not an MvxContentPage with a view model.
        /// </summary>
        public static IMvxViewModel GetCurrentActiveViewModel()
        {
            var viewModel = GetCurrentActivePage<MvxContentPage>()?.ViewModel;
            if (viewModel != null)
                return viewModel;
            viewModel = GetCurrentActivePage<MvxTabbedPage>()?.ViewModel;
            if (viewModel != null)
                return viewModel;
            return null;
        }

        /// <summary>
        /// The type test runs on each candidate. A content page whose view model is not TViewModel
        /// falls through to the tabbed-page check rather than ending the search.
        /// </summary>
        public static TViewModel GetCurrentActiveViewModel<TViewModel>() where TViewModel : IMvxViewModel
        {
            var viewModel = GetCurrentActivePage<MvxContentPage>()?.ViewModel;
            if (viewModel is TViewModel vm)
                return vm;
            viewModel = GetCurrentActivePage<MvxTabbedPage>()?.ViewModel;
            if (viewModel is TViewModel tvm)
                return tvm;
            return default;
        }

        /// <summary>
        /// CheckAboUnlock and CheckUnlocks are async void, so they return at their first await.
        /// ValidateSettings and the flags below therefore see the unlocks as they stand at that
        /// moment. Changes made later by verification replies show up at the next start or resume.
        /// </summary>
        protected override void OnStart()
        {
            try
            {
                IAppSettings appSettings = Mvx.IoCProvider.Resolve<IAppSettings>();
                appSettings.AppStartCounter++;
                CheckAboUnlock(appSettings);
                CheckUnlocks(appSettings);
                ValidateSettings(appSettings);
                ShowExtendedFlagMarks = appSettings.PurchasedUnlocks.Contains("special:ExtendedMarks");
                AllowMultilanguageSearch = appSettings.PurchasedUnlocks.Contains("special:MultilangSearch");
                base.OnStart();
                // AppStatus.Start is published only after base.OnStart has run.
                IMvxMessenger messenger = Mvx.IoCProvider.Resolve<IMvxMessenger>();
                messenger.Publish(new AppStatus(this, AppStatus.StatusChange.Start));
                // The strong reference keeps this lambda subscribed, because nothing else holds
                // it. The lambda reads the appSettings instance captured here.
                messenger.Subscribe<AppEvent>((appEvent) =>
                {
                    switch (appEvent.Event)
                    {
                        case AppEvent.OccuredEvent.UnlocksChanged:
                            ShowExtendedFlagMarks = appSettings.PurchasedUnlocks.Contains("special:ExtendedMarks");
                            AllowMultilanguageSearch = appSettings.PurchasedUnlocks.Contains("special:MultilangSearch");
                            break;
                    }
                }, MvxReference.Strong);
                // Open purchases are acknowledged only when there is internet access; offline
                // starts skip this step.
                if (Connectivity.NetworkAccess == NetworkAccess.Internet)
                {
                    Mvx.IoCProvider.Resolve<IInAppPurchaseService>().AcknowledgeConsumeOpenPurchases();
                }

                string deviceId = Mvx.IoCProvider.Resolve<ICoreService>().GetIdentifier();
                IHttpClientService httpClientService = Mvx.IoCProvider.Resolve<IHttpClientService>();
                // This catch only sees exceptions thrown while starting the two requests.
                // Exceptions inside the continuations end up in the tasks that ContinueWith
                // returns.
                try
                {
                    // The device ID is checked with the server only until one call returns true;
                    // after that the persisted flag skips the call.
                    if (!appSettings.VerifiedUniqueID)
                    {
                        httpClientService.VerifyUniqueID(deviceId)
                        .ContinueWith(async (verfiedTask) =>
                        {
                            if (await verfiedTask)
                            {
                                appSettings.VerifiedUniqueID = true;
                            }
                        });
                    }

                    // Each mapping entry whose key is at or below the affiliate count grants its
                    // unlocks. For example, a count of 3 with thresholds 1 and 5 grants only the
                    // threshold-1 list. "special:RemoveAds" sets a separate setting and publishes
                    // RemoveAds each time it qualifies. The other unlocks go into the set, and Add
                    // returning false for duplicates means UnlocksChanged is published only when
                    // something new was added.
                    httpClientService.GetAffiliateCount(deviceId).ContinueWith(async (affiCountTask) =>
                    {
                        var currentAffCount = await affiCountTask;
                        foreach (var unlockDefinition in Metadata.AffiliateUnlockMapping)
                        {
                            if (currentAffCount >= unlockDefinition.Key)
                            {
                                var unlocks = appSettings.PurchasedUnlocks;
                                var unlocksChanged = false;
                                foreach (var definedUnlock in unlockDefinition.Value)
                                {
                                    if (definedUnlock == "special:RemoveAds")
                                    {
                                        appSettings.RemoveAds = true;
                                        messenger.Publish(new AppEvent(this, AppEvent.OccuredEvent.RemoveAds));
                                    }
                                    else
                                    {
                                        if (unlocks.Add(definedUnlock))
                                            unlocksChanged = true;
                                    }
                                }
                                if (unlocksChanged)
                                {
                                    // The property is reassigned so the changed set is written
                                    // back through the settings setter.
                                    appSettings.PurchasedUnlocks = unlocks;
                                    messenger.Publish(new AppEvent(this, AppEvent.OccuredEvent.UnlocksChanged));
                                }
                            }
                        }
                    });
                }
                catch (Exception ex)
                {
                    Crashes.TrackError(ex);
                }

                // The theme is applied last, after ValidateSettings may have reset it to the
                // default.
                Mvx.IoCProvider.Resolve<IThemeService>().ApplyTheme(appSettings.SelectedAppTheme);
            }
            catch (Exception ex)
            {
                Crashes.TrackError(ex);
            }
            finally
            {
                ApplicationLoaded = true;
            }
        }

        protected override void OnSleep()
        {
            ApplicationLoaded = false;
            Mvx.IoCProvider.Resolve<IMvxMessenger>().Publish(new AppStatus(this, AppStatus.StatusChange.Sleep));
        }

        /// <summary>
        /// Repeats the receipt checks and settings validation from OnStart. It does not increment
        /// the start counter, subscribe to messages, recompute the flags or contact the server.
        /// </summary>
        protected override void OnResume()
        {
            IAppSettings appSettings = Mvx.IoCProvider.Resolve<IAppSettings>();
            CheckAboUnlock(appSettings);
            CheckUnlocks(appSettings);
            ValidateSettings(appSettings);
            Mvx.IoCProvider.Resolve<IMvxMessenger>().Publish(new AppStatus(this, AppStatus.StatusChange.Resume));
            ApplicationLoaded = true;
            if (Connectivity.NetworkAccess == NetworkAccess.Internet)
            {
                Mvx.IoCProvider.Resolve<IInAppPurchaseService>().AcknowledgeConsumeOpenPurchases();
            }
        }

        /// <summary>
        /// The theme is reset to its default when there are no unlocks and the purchase mapping has
        /// at least one product other than the remove-ads product. The active mode is reset to its
        /// default when it is still in the locked set.
        /// </summary>
        private void ValidateSettings(IAppSettings appSettings)
        {
            var resetPurchaseSettings = !appSettings.PurchasedUnlocks.Any()
                && Metadata.InAppPurchaseUnlockMapping.Any((e) => e.Key != "com.zalvavex.arceuscompanion.removeads");
            if (resetPurchaseSettings)
            {
                appSettings.SelectedAppTheme = (Theme)appSettings.DefaultUserValues[nameof(appSettings.SelectedAppTheme)];
            }

            var defaultLockedModes = Metadata.GetDefaultLockedModes();
            // Any unlock whose text starts with "mode" frees the mode named after its first colon.
            // For example, "mode:expert" frees "expert" and "mode:a:b" frees "a:b". An entry with
            // no colon frees its whole text.
            foreach (var unlockedMode in appSettings.PurchasedUnlocks.Where((u) => u.StartsWith("mode")))
            {
                var targetMode = unlockedMode.Split(new char[] { ':' }, 2).Last();
                defaultLockedModes.RemoveWhere((m) => m == targetMode);
            }

            if (defaultLockedModes.Contains(appSettings.ActiveMode))
            {
                appSettings.ActiveMode = appSettings.DefaultUserValues[nameof(appSettings.ActiveMode)].ToString();
            }
        }

        /// <summary>
        /// Checks only receipts whose key is a subscription product, and only when the settings
        /// mark the unlock as a subscription. Awaiting each receipt in turn keeps CheckPurchases
        /// true until the last one is done.
        /// </summary>
        private static async void CheckAboUnlock(IAppSettings appSettings)
        {
            if (appSettings.IsAboUnlock && !CheckPurchases)
            {
                try
                {
                    CheckPurchases = true;
                    var data = appSettings.UnlockVerifyData;
                    foreach (var unlockVerifyData in data)
                    {
                        if (Metadata.InAppPurchaseSubscriptionProductIdentifiers.Contains(unlockVerifyData.Key))
                        {
                            var unlockVerifyJObject = JObject.Parse(unlockVerifyData.Value);
                            await VerifyPurchase(appSettings, unlockVerifyData.Key, unlockVerifyJObject, data);
                        }
                    }
                }
                finally
                {
                    CheckPurchases = false;
                }
            }
        }

        /// <summary>
        /// The mirror of CheckAboUnlock: it checks receipts for non-subscription products. It runs
        /// only when new validation is required and the unlock is not a subscription.
        /// </summary>
        private static async void CheckUnlocks(IAppSettings appSettings)
        {
            if (appSettings.RequiresNewPurchaseValidation && !appSettings.IsAboUnlock && !CheckPurchases)
            {
                try
                {
                    CheckPurchases = true;
                    var data = appSettings.UnlockVerifyData;
                    foreach (var unlockVerifyData in data)
                    {
                        if (!Metadata.InAppPurchaseSubscriptionProductIdentifiers.Contains(unlockVerifyData.Key))
                        {
                            var unlockVerifyJObject = JObject.Parse(unlockVerifyData.Value);
                            await VerifyPurchase(appSettings, unlockVerifyData.Key, unlockVerifyJObject, data);
                        }
                    }
                }
                finally
                {
                    CheckPurchases = false;
                }
            }
        }

        /// <summary>
        /// Returns at once when offline, without counting a failure. Receipts with a "bundleId" use
        /// the six-argument overload with false as the last argument; others use the four-argument
        /// one. Missing fields are sent as empty strings. A false result removes the product's
        /// unlocks.
        /// </summary>
        private static async Task VerifyPurchase(IAppSettings appSettings, string key, JObject data, SafeDictionary<string, string> verifyData)
        {
            if (Connectivity.NetworkAccess != NetworkAccess.Internet)
                return;

            try
            {
                IInAppBillingVerifyPurchaseEx iapService = Mvx.IoCProvider.Resolve<IInAppBillingVerifyPurchaseEx>();
                if (data.ContainsKey("bundleId"))
                {
                    if (!await iapService.VerifyPurchase(
                        data["bundleId"].ToString(),
                        data.ContainsKey("signedData") ? data["signedData"].ToString() : string.Empty,
                        data.ContainsKey("signature") ? data["signature"].ToString() : string.Empty,
                        data.ContainsKey("productId") ? data["productId"].ToString() : string.Empty,
                        data.ContainsKey("transactionId") ? data["transactionId"].ToString() : string.Empty,
                        false))
                    {
                        DeactivatePurchases(appSettings, key);
                    }
                }
                else
                {
                    if (!await iapService.VerifyPurchase(
                        data.ContainsKey("signedData") ? data["signedData"].ToString() : string.Empty,
                        data.ContainsKey("signature") ? data["signature"].ToString() : string.Empty,
                        data.ContainsKey("productId") ? data["productId"].ToString() : string.Empty,
                        data.ContainsKey("transactionId") ? data["transactionId"].ToString() : string.Empty))
                    {
                        DeactivatePurchases(appSettings, key);
                    }
                }
            }
            catch (HttpRequestException)
            {
                // The failure count is kept as a string inside the receipt JSON. The updated JSON
                // is written into verifyData and reassigned to the settings so it persists. For
                // example, no field gives "1" and "5" becomes "6". Since more than five failures
                // are required, the sixth network failure logs the data and removes the unlocks.
                if (data.ContainsKey("failedValidations"))
                {
                    var failedValidations = Convert.ToInt32(data["failedValidations"].ToString());
                    data["failedValidations"] = (++failedValidations).ToString();
                }
                else
                {
                    data.Add(new JProperty("failedValidations", 1.ToString()));
                }
                verifyData[key] = data.ToString();
                appSettings.UnlockVerifyData = verifyData;

                if (Convert.ToInt32(data["failedValidations"].ToString()) > 5)
                {
                    Analytics.TrackEvent("Abo validation failed", new Dictionary<string, string> {
                        { "data", data.ToString() }
                    });

                    DeactivatePurchases(appSettings, key);
                }
            }
            catch (TaskCanceledException)
            {
                // Cancelled or timed-out requests are counted the same way as network errors.
                if (data.ContainsKey("failedValidations"))
                {
                    var failedValidations = Convert.ToInt32(data["failedValidations"].ToString());
                    data["failedValidations"] = (++failedValidations).ToString();
                }
                else
                {
                    data.Add(new JProperty("failedValidations", 1.ToString()));
                }
                verifyData[key] = data.ToString();
                appSettings.UnlockVerifyData = verifyData;

                if (Convert.ToInt32(data["failedValidations"].ToString()) > 5)
                {
                    Analytics.TrackEvent("Abo validation failed", new Dictionary<string, string> {
                        { "data", data.ToString() }
                    });

                    DeactivatePurchases(appSettings, key);
                }
            }
            catch (Exception)
            {
                // Any other error, such as an exception from the billing service, removes the
                // unlocks at once without counting.
                DeactivatePurchases(appSettings, key);
            }
        }

        /// <summary>
        /// Looks up the product's unlock list in the purchase mapping. "special:RemoveAds" is
        /// turned off through its own setting, and the other unlocks are removed from the set.
        /// </summary>
        private static void DeactivatePurchases(IAppSettings appSettings, string productId)
        {
            var unlocks = appSettings.PurchasedUnlocks;
            foreach (var removedUnlock in Metadata.InAppPurchaseUnlockMapping[productId])
            {
                if (removedUnlock == "special:RemoveAds")
                {
                    appSettings.RemoveAds = false;
                }
                else
                {
                    if (unlocks.Contains(removedUnlock))
                        unlocks.Remove(removedUnlock);
                }

                // This is inside the loop, so IsAboUnlock is cleared only when the product maps to
                // at least one unlock.
                appSettings.IsAboUnlock = false;
            }
            // Reassigning writes the reduced set back even when nothing was removed.
            appSettings.PurchasedUnlocks = unlocks;
        }
    }
}
