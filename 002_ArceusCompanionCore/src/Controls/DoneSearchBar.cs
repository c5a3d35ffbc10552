using ArceusCompanion.Core.Helpers;
using Xamarin.Forms;

namespace ArceusCompanion.Core.Controls
{
    /// <summary>
    /// A search bar with a "Done" key and the quick filters of Config.
    /// </summary>
    public class DoneSearchBar : SearchBar
    {
        public static readonly BindableProperty ConfigProperty = BindableProperty.Create(
            nameof(Config), typeof(SearchConfig[]), typeof(DoneSearchBar));

        public SearchConfig[] Config
        {
            get => (SearchConfig[])GetValue(ConfigProperty);
            set => SetValue(ConfigProperty, value);
        }
    }
}
