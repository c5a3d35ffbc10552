using MvvmCross.Forms.Presenters.Attributes;
using MvvmCross.Forms.Views;
using ArceusCompanion.Core.Model.Data;
using ArceusCompanion.Core.ViewModels;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace ArceusCompanion.Core.Pages
{
	[XamlCompilation(XamlCompilationOptions.Compile)]
	[MvxMasterDetailPagePresentation(MasterDetailPosition.Detail, Position = MasterDetailPosition.Detail, WrapInNavigationPage = true)]
	public partial class InAppPurchasingPage : MvxContentPage<InAppPurchasingViewModel>
	{
		/// <summary>
		/// Code-behind only loads the XAML; all offer data and the purchase command come from
		/// InAppPurchasingViewModel through bindings.
		/// </summary>
		public InAppPurchasingPage ()
		{
			// Must run before anything touches named elements such as ContentGrid, which the buy
			// button's command binding resolves against.
			InitializeComponent ();
		}
	}
}
