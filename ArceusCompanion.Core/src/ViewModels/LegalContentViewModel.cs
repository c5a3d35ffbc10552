/*
 * Shows one legal text with its title, read as text from a bundled resource stream. Prepare first
 * tries a copy whose name is prefixed with the current two-letter language code and falls back to
 * the plain name. It then replaces %AppName% with the app's name and logs an analytics event.
 */
using ArceusCompanion.Resources;
using Microsoft.AppCenter.Analytics;
using MvvmCross.ViewModels;
using System.Collections.Generic;
using System.Globalization;
using Xamarin.Essentials;

namespace ArceusCompanion.Core.ViewModels
{
    public class LegalContentViewModel : MvxViewModel<string[]>
    {
        private string _title;
        public string Title
        {
            get => _title;
            private set
            {
                if (string.Equals(_title, value, System.StringComparison.Ordinal))
                    return;

                _title = value;
                RaisePropertyChanged(() => Title);
            }
        }

        private string _content;
        public string Content
        {
            get => _content;
            private set
            {
                if (string.Equals(_content, value, System.StringComparison.Ordinal))
                    return;

                _content = value;
                RaisePropertyChanged(() => Content);
            }
        }

        /// <summary>
        /// parameter must hold at least two entries: index 0 is the title and index 1 the resource
        /// name. A shorter array throws.
        /// </summary>
        public override void Prepare(string[] parameter)
        {
            Title = parameter[0];
            // Example: with culture de and name terms, "de.terms" is tried first, and a null or
            // empty result falls back to "terms". If both are missing, ?. leaves Content null.
            Content = (GetContent($"{CultureInfo.CurrentCulture.TwoLetterISOLanguageName.ToLower()}.{parameter[1]}") is string content && !string.IsNullOrEmpty(content) ? content : GetContent(parameter[1]))?
                .Replace("%AppName%", AppInfo.Name);

            Analytics.TrackEvent("Show ViewModel", new Dictionary<string, string> { { "viewModel", GetType().Name + "->" + Title } });
        }

        /// <summary>
        /// Returns null when no stream exists for the name. Otherwise it returns the whole stream
        /// as text, and disposing the reader at the end of the method also closes the stream.
        /// </summary>
        private string GetContent(string file)
        {
            var stream = ResourceAccess.GetLegalStreamForName(file);
            if (stream == null)
                return null;

            using var streamReader = new System.IO.StreamReader(stream);
            return streamReader.ReadToEnd();
        }
    }
}
