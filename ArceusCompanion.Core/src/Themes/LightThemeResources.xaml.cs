using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace ArceusCompanion.Core.Themes
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class LightThemeResources : ResourceDictionary
    {
        /// <summary>
        /// <see cref="ResourceDictionary"/> for Light Theme Resources
        /// i.e. Light Theme Colors, Blur Effect, etc....
        /// </summary>
        public LightThemeResources()
        {
            // Loads the colours, input colours and blur style from the paired XAML; lookups by key
            // fail before this runs.
            InitializeComponent();
        }
    }
}
