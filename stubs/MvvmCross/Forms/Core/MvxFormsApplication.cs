// Stand-in for MvvmCross.Forms: the Xamarin.Forms application base the app's XAML root names.
using Xamarin.Forms;

namespace MvvmCross.Forms.Core
{
    public class MvxFormsApplication : Application
    {
    }
}
