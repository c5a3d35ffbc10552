// Stand-in for MvvmCross.Forms: what the presenter sets on the pages it creates.
using MvvmCross.ViewModels;

namespace MvvmCross.Forms.Views
{
    internal interface IMvxPage
    {
        IMvxViewModel ViewModel { get; set; }
    }
}
