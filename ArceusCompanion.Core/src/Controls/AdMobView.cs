using Xamarin.Forms;

namespace ArceusCompanion.Core.Controls
{
    /// <summary>
    /// The ad banner's place. The ad network is not part of this app's build, so LoadAd loads
    /// nothing: Source stays empty and no banner shows.
    /// </summary>
    public class AdMobView : View
    {
        public static readonly BindableProperty LoadingMessageProperty = BindableProperty.Create(
            nameof(LoadingMessage), typeof(string), typeof(AdMobView));

        public static readonly BindableProperty SourceProperty = BindableProperty.Create(
            nameof(Source), typeof(string), typeof(AdMobView));

        /// <summary>
        /// Shown behind the banner while an ad loads.
        /// </summary>
        public string LoadingMessage
        {
            get => (string)GetValue(LoadingMessageProperty);
            set => SetValue(LoadingMessageProperty, value);
        }

        /// <summary>
        /// The loaded ad; empty while none is shown.
        /// </summary>
        public string Source
        {
            get => (string)GetValue(SourceProperty);
            set => SetValue(SourceProperty, value);
        }

        public void LoadAd()
        {
        }
    }
}
