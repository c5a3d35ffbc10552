using Xamarin.Forms;
using Xamarin.Forms.Xaml;

using MvvmCross.Forms.Presenters.Attributes;
using MvvmCross.Forms.Views;

using ArceusCompanion.Core.ViewModels;
using ArceusCompanion.Core.Extensions;
using ArceusCompanion.Core.Controls;


namespace ArceusCompanion.Core.Pages
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    [MvxMasterDetailPagePresentation(MasterDetailPosition.Detail, WrapInNavigationPage = true)]
    public partial class InAppPurchasingPage : MvxContentPage<InAppPurchasingViewModel>
    {
        /// <summary>
        /// Builds the page in code. Row order matters: restore, unlock header, unlock items, tip
        /// header, sponsor fields, tip items; the overlay is added after the ScrollView so it
        /// covers it.
        /// </summary>
        private void InitializeComponent()
        {
            Title = Translate("InAppPurchasingPage_Title");
            SetDynamicResource(VisualElement.BackgroundColorProperty, "DarkBackgroundColor");

            ContentGrid = new Grid
            {
                Margin = new Thickness(10, 15),
                RowSpacing = 15
            };
            for (int row = 0; row < 6; row++)
            {
                ContentGrid.RowDefinitions.Add(new RowDefinition { Height = GridLength.Auto });
            }

            var restoreButton = new Button
            {
                Text = Translate("InAppPurchasingPage_Button_Restore"),
                Margin = new Thickness(10, 5)
            };
            Grid.SetRow(restoreButton, 0);
            restoreButton.SetBinding(Button.CommandProperty, "RestoreCommand");
            restoreButton.SetBinding(VisualElement.IsEnabledProperty, "AllowExecution");
            restoreButton.SetBinding(VisualElement.IsVisibleProperty, "ContainsUnlockProducts");
            ContentGrid.Children.Add(restoreButton);

            var unlockProductsLabel = new Label
            {
                Text = Translate("InAppPurchasingPage_Label_UnlockProducts"),
                FontSize = 21,
                FontAttributes = FontAttributes.Bold,
                Margin = new Thickness(10, 0)
            };
            Grid.SetRow(unlockProductsLabel, 1);
            unlockProductsLabel.SetBinding(VisualElement.IsVisibleProperty, "ContainsUnlockProducts");
            ContentGrid.Children.Add(unlockProductsLabel);

            var unlockProductsStack = new ItemsStack
            {
                Orientation = StackOrientation.Vertical,
                Margin = new Thickness(0, -15, 0, 5)
            };
            Grid.SetRow(unlockProductsStack, 2);
            unlockProductsStack.SetBinding(ItemsStack.ItemsSourceProperty, "UnlockProducts");
            unlockProductsStack.SetBinding(VisualElement.IsVisibleProperty, "ContainsUnlockProducts");
            unlockProductsStack.SetValue(ItemsStack.ItemTemplateProperty, new DataTemplate(CreateUnlockProductTemplate));
            ContentGrid.Children.Add(unlockProductsStack);

            var tipProductsLabel = new Label
            {
                Text = Translate("InAppPurchasingPage_Label_TipProducts"),
                FontSize = 21,
                FontAttributes = FontAttributes.Bold,
                Margin = new Thickness(10, 0)
            };
            Grid.SetRow(tipProductsLabel, 3);
            tipProductsLabel.SetBinding(VisualElement.IsVisibleProperty, "ContainsTipProducts");
            ContentGrid.Children.Add(tipProductsLabel);

            var sponsorStack = new StackLayout
            {
                Orientation = StackOrientation.Vertical,
                Spacing = 0,
                Margin = new Thickness(0, -10, 0, 5)
            };
            Grid.SetRow(sponsorStack, 4);
            sponsorStack.SetBinding(VisualElement.IsVisibleProperty, "ContainsTipProducts");

            var sponsorCheckboxRow = new StackLayout
            {
                Orientation = StackOrientation.Horizontal,
                Spacing = Device.RuntimePlatform == Device.iOS ? -8d : 0d
            };

            SponsorCheckbox = new CheckBox
            {
                VerticalOptions = LayoutOptions.Center
            };
            SponsorCheckbox.SetBinding(CheckBox.IsCheckedProperty, "ListAsSponsor");
            sponsorCheckboxRow.Children.Add(SponsorCheckbox);

            var sponsorCheckboxLabel = new Label
            {
                Text = Translate("InAppPurchasingPage_Label_SponsorCheckbox"),
                FontSize = 14,
                LineBreakMode = LineBreakMode.TailTruncation,
                VerticalOptions = LayoutOptions.Center
            };
            var sponsorCheckboxTap = new TapGestureRecognizer
            {
                CommandParameter = SponsorCheckbox
            };
            sponsorCheckboxTap.SetBinding(TapGestureRecognizer.CommandProperty, "ToggleCheckboxCommand");
            sponsorCheckboxLabel.GestureRecognizers.Add(sponsorCheckboxTap);
            sponsorCheckboxRow.Children.Add(sponsorCheckboxLabel);
            sponsorStack.Children.Add(sponsorCheckboxRow);

            var nameLabel = new Label
            {
                Text = Translate("InAppPurchasingPage_Label_Name"),
                FontAttributes = FontAttributes.Bold,
                Margin = new Thickness(4, 4, 4, 0)
            };
            sponsorStack.Children.Add(nameLabel);

            var nameEntry = new Entry();
            nameEntry.SetBinding(Entry.TextProperty, "Name");
            sponsorStack.Children.Add(nameEntry);

            var mailLabel = new Label
            {
                Text = Translate("InAppPurchasingPage_Label_Mail"),
                FontAttributes = FontAttributes.Bold,
                Margin = new Thickness(4, 8, 4, 0)
            };
            sponsorStack.Children.Add(mailLabel);

            var mailEntry = new Entry
            {
                Keyboard = Keyboard.Email
            };
            mailEntry.SetBinding(Entry.TextProperty, "Mail");
            sponsorStack.Children.Add(mailEntry);

            var sponsorFooterLabel = new Label
            {
                Text = Translate("InAppPurchasingPage_Label_SponsorFooter"),
                FontSize = 10,
                LineBreakMode = LineBreakMode.WordWrap,
                Margin = new Thickness(10, 5, 10, 0)
            };
            sponsorStack.Children.Add(sponsorFooterLabel);
            ContentGrid.Children.Add(sponsorStack);

            var tipProductsStack = new ItemsStack
            {
                Orientation = StackOrientation.Vertical,
                Margin = new Thickness(0, -15, 0, 20)
            };
            Grid.SetRow(tipProductsStack, 5);
            tipProductsStack.SetBinding(ItemsStack.ItemsSourceProperty, "TipProducts");
            tipProductsStack.SetBinding(VisualElement.IsVisibleProperty, "ContainsTipProducts");
            tipProductsStack.SetValue(ItemsStack.ItemTemplateProperty, new DataTemplate(CreateTipProductTemplate));
            ContentGrid.Children.Add(tipProductsStack);

            var rootGrid = new Grid();
            rootGrid.Children.Add(new ScrollView { Content = ContentGrid });

            var infoBackground = new BoxView
            {
                BackgroundColor = Color.FromRgba(0, 0, 0, 96),
                HorizontalOptions = LayoutOptions.FillAndExpand,
                VerticalOptions = LayoutOptions.FillAndExpand
            };
            infoBackground.SetBinding(VisualElement.IsVisibleProperty, "ShowInfoBackground");
            rootGrid.Children.Add(infoBackground);

            var infoStack = new StackLayout
            {
                Spacing = 0,
                VerticalOptions = LayoutOptions.Center
            };
            infoStack.SetBinding(VisualElement.IsVisibleProperty, "ShowInfoBackground");

            var loadingIndicator = new ActivityIndicator
            {
                Color = Color.White,
                Margin = new Thickness(10),
                HorizontalOptions = LayoutOptions.Center
            };
            loadingIndicator.SetBinding(VisualElement.IsVisibleProperty, "ShowLoading");
            loadingIndicator.SetBinding(ActivityIndicator.IsRunningProperty, "ShowLoading");
            infoStack.Children.Add(loadingIndicator);

            var messageLabel = new Label
            {
                TextColor = Color.White,
                Margin = new Thickness(10),
                HorizontalTextAlignment = TextAlignment.Center,
                HorizontalOptions = LayoutOptions.Center
            };
            messageLabel.SetBinding(Label.TextProperty, "Message");
            messageLabel.SetBinding(VisualElement.IsVisibleProperty, "ShowMessage");
            infoStack.Children.Add(messageLabel);
            rootGrid.Children.Add(infoStack);

            Content = rootGrid;
        }

        private static string Translate(string key)
        {
            // ProvideValue is given null, so the translation must not depend on a service
            // provider.
            return (string)((IMarkupExtension)new TranslateExtension { Text = key }).ProvideValue(null);
        }

public Xamarin.Forms.Grid ContentGrid;

public Xamarin.Forms.CheckBox SponsorCheckbox;
    }
}
