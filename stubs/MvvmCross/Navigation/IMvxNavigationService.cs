// Stand-in for MvvmCross: the navigation service's interface.
using System.Threading.Tasks;
using MvvmCross.ViewModels;

namespace MvvmCross.Navigation
{
    public interface IMvxNavigationService
    {
        /// <summary>Completes once the view model's page is shown.</summary>
        Task Navigate<TViewModel>() where TViewModel : IMvxViewModel;

        /// <summary>Completes once the view model's page is shown.</summary>
        Task Navigate(System.Type viewModelType);

        /// <summary>Completes once the view model's page is shown.</summary>
        Task Navigate<TViewModel, TParameter>(TParameter param) where TViewModel : IMvxViewModel<TParameter>;

        /// <summary>
        /// Path: the name of one of the app's view model types, alone or after a scheme
        /// ("app://FooViewModel"). False when no view model has that name.
        /// </summary>
        Task<bool> Navigate(string path);

        /// <summary>Removes the view model's page; false when it is not found.</summary>
        Task<bool> Close(IMvxViewModel viewModel);
    }
}
