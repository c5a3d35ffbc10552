using MvvmCross.Forms.Presenters.Attributes;
using MvvmCross.Forms.Views;
using System;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;
using ArceusCompanion.Core.Controls;
using ArceusCompanion.Resources;
using ArceusCompanion.Core.Converters;
using ArceusCompanion.Core.ViewModels;
using ArceusCompanion.Core.Model.Data;
using ArceusCompanion.Core.Model.Static;
using ArceusCompanion.Core.Model.Misc;
using ArceusCompanion.Core.Overlays;

namespace ArceusCompanion.Core.Pages
{
    [MvxMasterDetailPagePresentation(Position = MasterDetailPosition.Detail, WrapInNavigationPage = true)]
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class MapPage : MvxContentPage<MapViewModel>
    {
        private DataTemplate CreateMapEntryTemplate()
        {
            return new DataTemplate(CreateMapEntryView);
        }

        /// <summary>
        /// Called once per row by the data template, so each row gets its own grid, labels and tap
        /// recognizer.
        /// </summary>
        private View CreateMapEntryView()
        {
            var grid = new Grid
            {
                Margin = new Thickness(2, 4),
                ColumnSpacing = 8
            };

            var tapGesture = new TapGestureRecognizer();
            // The row's binding context is the map entry, so the command is bound with the page as
            // source to reach the view model rather than the entry.
            tapGesture.SetBinding(TapGestureRecognizer.CommandProperty, new Binding("ViewModel.MapEntrySelectedCommand", source: this));
            // Binding to "." passes the whole map entry of this row as the command parameter.
            tapGesture.SetBinding(TapGestureRecognizer.CommandParameterProperty, new Binding("."));
            grid.GestureRecognizers.Add(tapGesture);

            grid.ColumnDefinitions.Add(new ColumnDefinition { Width = GridLength.Auto });
            // The icon column sizes to the 24-unit image and the text column takes the remaining
            // width.
            grid.ColumnDefinitions.Add(new ColumnDefinition { Width = new GridLength(1, GridUnitType.Star) });

            var typeImage = new EmbeddedResourceImage
            {
                ResolveImageType = true,
                WidthRequest = 24,
                HeightRequest = 24,
                VerticalOptions = LayoutOptions.Center
            };
            Grid.SetColumn(typeImage, 0);
            typeImage.SetBinding(EmbeddedResourceImage.EmbeddedResourcePathProperty, new Binding(nameof(MapEntry.Type)));
            typeImage.SetValue(EmbeddedResourceImage.DissolutionLibraryTypeProperty, typeof(ResourceAccess));
            grid.Children.Add(typeImage);

            var textStack = new StackLayout
            {
                Orientation = StackOrientation.Vertical,
                Spacing = 0,
                VerticalOptions = LayoutOptions.Center
            };
            Grid.SetColumn(textStack, 1);

            var nameLabel = new Label
            {
                FontSize = 14,
                FontAttributes = FontAttributes.Bold,
                LineBreakMode = LineBreakMode.TailTruncation
            };
            nameLabel.SetBinding(Label.TextProperty, new Binding(nameof(MapEntry.Name)));
            textStack.Children.Add(nameLabel);

            var descriptionLabel = new Label
            {
                FontSize = 10,
                LineBreakMode = LineBreakMode.TailTruncation
            };
            descriptionLabel.SetBinding(Label.TextProperty, new Binding(nameof(MapEntry.Description)));
            // If the key is found in neither dictionary, the converter is null and the binding
            // then gets the raw description string instead of a visibility value.
            descriptionLabel.SetBinding(VisualElement.IsVisibleProperty, new Binding(nameof(MapEntry.Description), converter: FindConverter("EmptyToVisibilityConverter")));
            textStack.Children.Add(descriptionLabel);

            grid.Children.Add(textStack);

            return grid;
        }

        private IValueConverter FindConverter(string key)
        {
            // Page resources are checked before application resources, so a page-level converter
            // with the same key takes precedence.
            if (Resources != null && Resources.TryGetValue(key, out var localValue))
                return localValue as IValueConverter;

            if (Application.Current?.Resources != null && Application.Current.Resources.TryGetValue(key, out var appValue))
                return appValue as IValueConverter;

            return null;
        }
    }
}
