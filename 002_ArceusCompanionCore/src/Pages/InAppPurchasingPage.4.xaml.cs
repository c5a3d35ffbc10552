using ArceusCompanion.Core.Model.Data;
using ArceusCompanion.Core.Model.Responses;
using ArceusCompanion.Core.Resx;
using ArceusCompanion.Core.ViewModels;
using MvvmCross.Forms.Presenters.Attributes;
using MvvmCross.Forms.Views;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace ArceusCompanion.Core.Pages
{
    [MvxMasterDetailPagePresentation(MasterDetailPosition.Detail, WrapInNavigationPage = true, Position = MasterDetailPosition.Detail)]
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class InAppPurchasingPage : MvxContentPage<InAppPurchasingViewModel>
    {
	    public InAppPurchasingPage()
        {
            // Builds the controls declared in the XAML; it must run before any code touches named
            // elements, which stay null until then.
            InitializeComponent();
        }
	}
}
