using ArceusCompanion.Core.Themes;
using ArceusCompanion.Resources;
using Xamarin.Forms;

namespace ArceusCompanion.Core.Services
{
    /// <summary>
    /// Merges the colour dictionary of a theme into the application resources, replacing the one
    /// applied before. Themes without a dictionary of their own use the default colours.
    /// </summary>
    public class ThemeService : IThemeService
    {
        private ResourceDictionary _appliedTheme;

        public void ApplyTheme(Theme theme)
        {
            ResourceDictionary dictionary;
            switch (theme)
            {
                case Theme.Dark:
                    dictionary = new DarkThemeResources();
                    break;
                case Theme.Light:
                    dictionary = new LightThemeResources();
                    break;
                default:
                    dictionary = new DefaultThemeResources();
                    break;
            }

            var mergedDictionaries = Application.Current.Resources.MergedDictionaries;
            if (_appliedTheme != null)
                mergedDictionaries.Remove(_appliedTheme);
            mergedDictionaries.Add(dictionary);
            _appliedTheme = dictionary;
        }
    }
}
