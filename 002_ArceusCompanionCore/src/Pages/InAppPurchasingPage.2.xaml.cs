using MvvmCross.Forms.Presenters.Attributes;
using MvvmCross.Forms.Views;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

using ArceusCompanion.Core.ViewModels;
using MvvmCross.Forms.Presenters;
using ArceusCompanion.Core.ViewModels.Internal;

namespace ArceusCompanion.Core.Pages
{
    [MvxMasterDetailPagePresentation(MasterDetailPosition.Detail, Position = MasterDetailPosition.Detail,
    WrapInNavigationPage = true)]
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class InAppPurchasingPage : MvxContentPage<InAppPurchasingViewModel>
    {
        public InAppPurchasingPage()
        {
    		// Builds the controls declared in the XAML, compiled at build time; named elements
    		// stay null until this call runs.
    		InitializeComponent();
        }
    }
}
