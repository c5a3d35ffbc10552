using System;
using ArceusCompanion.Core.Resources;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace ArceusCompanion.Core.Extensions
{
    /// <summary>
    /// Returns the AppResources string of the key in Text. Needs no service provider, so code
    /// can call ProvideValue(null).
    /// </summary>
    [ContentProperty(nameof(Text))]
    public class TranslateExtension : IMarkupExtension<string>
    {
        public string Text { get; set; }

        public string ProvideValue(IServiceProvider serviceProvider)
        {
            if (string.IsNullOrEmpty(Text))
                return string.Empty;
            return AppResources.ResourceManager.GetString(Text, AppResources.Culture) ?? Text;
        }

        object IMarkupExtension.ProvideValue(IServiceProvider serviceProvider) => ProvideValue(serviceProvider);
    }
}
