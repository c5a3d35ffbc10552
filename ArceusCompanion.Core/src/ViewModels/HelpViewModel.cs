/*
 * Builds the list of help tiles once, at construction, and keeps the extended-report opt-in in the
 * app settings. Each tile's command hands an address to the device launcher, so mail, messenger
 * and web pages open outside the app.
 */
using System;
using ArceusCompanion.Core.Model.Settings;
using ArceusCompanion.Core.Resources;
using ArceusCompanion.Resources;
using MvvmCross.Commands;
using MvvmCross.ViewModels;
using Xamarin.Essentials;
using Xamarin.Forms;

namespace ArceusCompanion.Core.ViewModels
{
    /// <summary>
    /// The ways to get help: FAQ, mail, WhatsApp and bug report, each opened on the device.
    /// </summary>
    public class HelpViewModel : MvxViewModel
    {
        private readonly IAppSettings _appSettings;

        public HelpViewModel(IAppSettings appSettings)
        {
            _appSettings = appSettings;

            // The order of this array is the order of the tiles. Each command captures its
            // address, so tapping a tile only calls Open.
            Entries = new[]
            {
                new HelpEntry(AppResources.FAQ, "Faq.png", Color.FromHex("#3F88DE"), new MvxCommand(() => Open(Metadata.FaqUrl))),
                new HelpEntry(AppResources.Mail, "Mail.png", Color.FromHex("#FF8932"), new MvxCommand(() => Open("mailto:" + Metadata.SupportMailAddress))),
                new HelpEntry(AppResources.WhatsApp, "WhatsApp.png", Color.FromHex("#25D366"),
                    new MvxCommand(() => Open(string.Format(Metadata.WhatsAppSupportUrlTemplate, Uri.EscapeDataString(AppResources.WhatsAppSupportRequest))))),
                new HelpEntry(AppResources.BugreportPage_Title, "Bugreport.png", Color.FromHex("#DE3F45"), new MvxCommand(() => Open(Metadata.BugreportUrl))),
            };
            ToggleCheckboxCommand = new MvxCommand<CheckBox>(checkbox => checkbox.IsChecked = !checkbox.IsChecked);
        }

        public HelpEntry[] Entries { get; }

        /// <summary>
        /// Reads and writes go straight to the settings, and the change is raised so a bound check
        /// box follows a change made in code.
        /// </summary>
        public bool UploadExtendedReport
        {
            get => _appSettings.UploadExtendedReport;
            set
            {
                _appSettings.UploadExtendedReport = value;
                RaisePropertyChanged(() => UploadExtendedReport);
            }
        }

        /// <summary>
        /// The label beside the check box toggles it, too.
        /// </summary>
        public MvxCommand<CheckBox> ToggleCheckboxCommand { get; }

        /// <summary>
        /// The launch task is discarded, so the command returns without waiting for the app or
        /// browser to open.
        /// </summary>
        private static void Open(string address)
        {
            _ = Launcher.OpenAsync(address);
        }
    }
}
