using System.Linq;
using ArceusCompanion.Core.Helpers;
using ArceusCompanion.Core.Resources;
using Xamarin.Forms;

namespace ArceusCompanion.Core.Controls
{
    /// <summary>
    /// A search bar with a "Done" key and the quick filters of Config. With no keyboard bar to put
    /// them on, the quick filters are offered in the placeholder, as words to type.
    /// </summary>
    public class DoneSearchBar : SearchBar
    {
        public static readonly BindableProperty ConfigProperty = BindableProperty.Create(
            nameof(Config), typeof(SearchConfig[]), typeof(DoneSearchBar),
            propertyChanged: (bindable, oldValue, newValue) => ((DoneSearchBar)bindable).Placeholder = string.Join(" ",
                new[] { AppResources.SearchBar_Placeholder }.Concat(((SearchConfig[])newValue)?.SelectMany(c => c.Keywords) ?? Enumerable.Empty<string>())));

        public SearchConfig[] Config
        {
            get => (SearchConfig[])GetValue(ConfigProperty);
            set => SetValue(ConfigProperty, value);
        }
    }
}
