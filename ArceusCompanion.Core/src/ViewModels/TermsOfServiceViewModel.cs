/*
 * Reads the embedded terms text once, at construction, and exposes it as Content. Accepting closes
 * the page through the navigation service.
 */
using System.IO;
using ArceusCompanion.Resources;
using MvvmCross.Commands;
using MvvmCross.Navigation;
using MvvmCross.ViewModels;

namespace ArceusCompanion.Core.ViewModels
{
    /// <summary>
    /// The terms of service (an embedded legal text); accepting closes them.
    /// </summary>
    public class TermsOfServiceViewModel : MvxViewModel
    {
        public TermsOfServiceViewModel(IMvxNavigationService navigationService)
        {
            // The whole text is read before the constructor returns, and the using block disposes
            // the reader along with its stream.
            using (var reader = new StreamReader(ResourceAccess.GetLegalStreamForName("TermsOfService")))
            {
                Content = reader.ReadToEnd();
            }

            // The task from Close is discarded, so the command returns before the page has closed.
            AcceptTermsCommand = new MvxCommand(() => _ = navigationService.Close(this));
        }

        public string Content { get; }

        public MvxCommand AcceptTermsCommand { get; }
    }
}
