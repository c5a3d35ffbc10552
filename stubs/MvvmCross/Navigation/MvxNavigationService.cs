// Stand-in for MvvmCross: the navigation service. It constructs the view model through the IoC,
// prepares it, starts Initialize (kept as InitializeTask, not awaited) and has the presenter
// show its page on the main thread.
using System;
using System.Linq;
using System.Threading.Tasks;
using MvvmCross.Forms.Presenters;
using MvvmCross.ViewModels;
using Xamarin.Forms;

namespace MvvmCross.Navigation
{
    public class MvxNavigationService : IMvxNavigationService
    {
        private readonly MvxFormsPagePresenter _presenter;

        public MvxNavigationService(MvxFormsPagePresenter presenter)
        {
            _presenter = presenter;
        }

        public Task Navigate<TViewModel>() where TViewModel : IMvxViewModel
            => Navigate(typeof(TViewModel), _ => { });

        public Task Navigate(Type viewModelType)
            => Navigate(viewModelType, _ => { });

        public Task Navigate<TViewModel, TParameter>(TParameter param) where TViewModel : IMvxViewModel<TParameter>
            => Navigate(typeof(TViewModel), viewModel => ((TViewModel)viewModel).Prepare(param));

        /// <summary>The view model is looked for in the assembly of Application.Current (the app's).</summary>
        public async Task<bool> Navigate(string path)
        {
            var schemeEnd = path.IndexOf("://", StringComparison.Ordinal);
            var name = (schemeEnd < 0 ? path : path.Substring(schemeEnd + 3)).Trim('/');
            var viewModelType = Application.Current.GetType().Assembly.GetTypes()
                .FirstOrDefault(t => t.Name == name && !t.IsAbstract && typeof(IMvxViewModel).IsAssignableFrom(t));
            if (viewModelType == null)
                return false;
            await Navigate(viewModelType, _ => { });
            return true;
        }

        public Task<bool> Close(IMvxViewModel viewModel)
            => Device.InvokeOnMainThreadAsync(() => _presenter.Close(viewModel));

        private Task Navigate(Type viewModelType, Action<IMvxViewModel> prepare)
        {
            var viewModel = (IMvxViewModel)Mvx.IoCProvider.IoCConstruct(viewModelType);
            viewModel.Prepare();
            prepare(viewModel);
            viewModel.InitializeTask = viewModel.Initialize();
            return Device.InvokeOnMainThreadAsync(() => _presenter.Show(viewModel));
        }
    }
}
