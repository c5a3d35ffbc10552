using System;
using System.Windows.Input;
using ArceusCompanion.Core.Services;
using ArceusCompanion.Core.ViewModels;
using MvvmCross;
using MvvmCross.Navigation;
using Xamarin.Essentials;
using Xamarin.Forms;

namespace ArceusCompanion.Core.Controls
{
    public partial class CustomTitleView : ContentView
    {
        /// <summary>
        /// None marks pages that show a title without a filter menu.
        /// </summary>
        public enum SearchType { Artifacts, Books, Items, Recipes, Textures, Weapons, None }

        /// <summary>
        /// Resolved from the MvvmCross IoC container at construction, so the navigation service
        /// must be registered before any title view is created.
        /// </summary>
        readonly IMvxNavigationService _navigationService = Mvx.IoCProvider.Resolve<IMvxNavigationService>();

        /// <summary>
        /// Bindable so XAML and bindings can set the search mode; when unset it defaults to the
        /// enum's first value, Artifacts, not None.
        /// </summary>
        public static readonly BindableProperty TypeProperty =
            BindableProperty.Create(nameof(Type), typeof(SearchType), typeof(CustomTitleView));

        public SearchType Type
        {
            get { return (SearchType)GetValue(TypeProperty); }
            set { SetValue(TypeProperty, value); }
        }

        /// <summary>
        /// A plain field, not a bindable property, so XAML bindings cannot target it.
        /// </summary>
        public ICommand ClearFiltersCommand;

        public static readonly BindableProperty TitleProperty =
            BindableProperty.Create(nameof(Title), typeof(string), typeof(CustomTitleView));

        public string Title
        {
            get { return (string)GetValue(TitleProperty); }
            set { SetValue(TitleProperty, value); }
        }

        public CustomTitleView()
        {
            InitializeComponent();
        }
    }
}
