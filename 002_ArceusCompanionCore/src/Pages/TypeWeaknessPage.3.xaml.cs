using ArceusCompanion.Core.Controls;
using ArceusCompanion.Core.ViewModels;
using MvvmCross.Forms.Presenters.Attributes;
using MvvmCross.Forms.Views;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace ArceusCompanion.Core.Pages
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    [MvxMasterDetailPagePresentation(MasterDetailPosition.Detail, WrapInNavigationPage = true, Position = MasterDetailPosition.Detail)]
    public partial class TypeWeaknessPage : MvxContentPage<TypeWeaknessViewModel>
    {
        /// <summary>
        /// Each read builds a new template, whose factory makes one tile per item.
        /// </summary>
        private DataTemplate TypeTemplate => new DataTemplate(() =>
        {
            var typeView = new TypeView();
            // Path "." binds Type to the whole item this tile shows, not to one of its properties.
            typeView.SetBinding(TypeView.TypeProperty, ".");
            return typeView;
        });
    }
}
