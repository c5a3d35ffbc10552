/*
 * Code-behind that builds a resource dictionary from its compiled XAML when the class is
 * constructed.
 */
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace ArceusCompanion.Core.Themes
{
	[XamlCompilation(XamlCompilationOptions.Compile)]
	public partial class DefaultThemeResources : ResourceDictionary
	{
		public DefaultThemeResources()
		{
			InitializeComponent();
		}
	}
}
