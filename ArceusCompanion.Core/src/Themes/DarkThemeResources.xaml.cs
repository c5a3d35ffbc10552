/*
 * Code-behind for a XAML resource dictionary; the constructor loads its compiled markup resources.
 */
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace ArceusCompanion.Core.Themes
{
	[XamlCompilation(XamlCompilationOptions.Compile)]
	public partial class DarkThemeResources : ResourceDictionary
	{
		public DarkThemeResources()
		{
			InitializeComponent();
		}
	}
}
