using ArceusCompanion.Core.ViewModels;
using MvvmCross.Forms.Presenters.Attributes;
using MvvmCross.Forms.Views;
using Xamarin.Forms.Xaml;

namespace ArceusCompanion.Core.Pages
{
    /// <summary>
    /// One checklist tab: the cards of MapEntryTemplate under their group headers, with the
    /// settings popup of the list and the popup of the tapped entry.
    /// </summary>
    [MvxTabbedPagePresentation(TabbedPosition.Tab, WrapInNavigationPage = false)]
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class CollectablePage : MvxContentPage<CollectableViewModel>
    {
        public CollectablePage()
        {
            InitializeComponent();
        }
    }
}
