using MvvmCross.Forms.Presenters.Attributes;
using MvvmCross.Forms.Views;
using ArceusCompanion.Core.Controls;
using ArceusCompanion.Core.Extensions;
using ArceusCompanion.Core.ViewModels;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace ArceusCompanion.Core.Pages
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    [MvxTabbedPagePresentation(Position = TabbedPosition.Tab, WrapInNavigationPage = false)]
    public partial class InAppPurchasingSubscriptionPage : MvxContentPage<InAppPurchasingSubscriptionViewModel>
    {
        public InAppPurchasingSubscriptionPage ()
        {
			InitializeComponent ();
        }

        private static string Translate(string key)
        {
            // Reuses the same lookup as the XAML markup extension, so keys resolve the same way in
            // code. No service provider is passed, only null.
            return (string)((IMarkupExtension)new TranslateExtension { Text = key }).ProvideValue(null);
        }

        /// <summary>
        /// Builds the view for one subscription. The returned grid expects its BindingContext to be
        /// that subscription item, which supplies Name, Header, Features, Products, Description,
        /// Purchased and NotPurchased.
        /// </summary>
        private View CreateSubscriptionView()
        {
            var entryGrid = new Grid
            {
                StyleId = "EntryGrid",
                Padding = new Thickness(10, 32, 10, 46),
                ColumnSpacing = 10,
                HorizontalOptions = LayoutOptions.FillAndExpand
            };
            // A dynamic resource, so the background follows theme changes without rebuilding the
            // view.
            entryGrid.SetDynamicResource(VisualElement.BackgroundColorProperty, "DarkBackgroundColor");
            // All rows size to their content. Children are placed by fixed row index (0 to 6), so
            // reordering rows means updating every Grid.SetRow below.
            for (int row = 0; row < 8; row++)
            {
                entryGrid.RowDefinitions.Add(new RowDefinition { Height = GridLength.Auto });
            }
            entryGrid.ColumnDefinitions.Add(new ColumnDefinition { Width = GridLength.Auto });
            entryGrid.ColumnDefinitions.Add(new ColumnDefinition { Width = GridLength.Star });

            var purchaseImage = new TintedImage
            {
                HeightRequest = 48,
                VerticalOptions = LayoutOptions.Start,
                WidthRequest = 48,
                Margin = new Thickness(0, 4)
            };
            Grid.SetRow(purchaseImage, 0);
            // The icon spans rows 0 to 2, beside the name, header and features. The Auto column
            // then takes the icon's 48 width.
            Grid.SetRowSpan(purchaseImage, 3);
            Grid.SetColumn(purchaseImage, 0);
            purchaseImage.SetDynamicResource(TintedImage.ForegroundProperty, "DefaultTextColor");
            // Builds the image file name from the item, e.g. ShortIdentifier "abc" gives
            // "Purchase_abc.png".
            purchaseImage.SetBinding(TintedImage.SourceProperty, new Binding("ShortIdentifier", stringFormat: "Purchase_{0}.png"));
            entryGrid.Children.Add(purchaseImage);

            var nameLabel = new Label
            {
                FontAttributes = FontAttributes.Bold,
                FontSize = Device.GetNamedSize(NamedSize.Body, typeof(Label))
            };
            Grid.SetRow(nameLabel, 0);
            Grid.SetColumn(nameLabel, 1);
            nameLabel.SetBinding(Label.TextProperty, new Binding("Name"));
            entryGrid.Children.Add(nameLabel);

            var headerLabel = new Label
            {
                FontSize = Device.GetNamedSize(NamedSize.Default, typeof(Label)),
                LineBreakMode = LineBreakMode.WordWrap
            };
            Grid.SetRow(headerLabel, 1);
            Grid.SetColumn(headerLabel, 1);
            headerLabel.SetBinding(Label.TextProperty, new Binding("Header"));
            entryGrid.Children.Add(headerLabel);

            var featuresLabel = new Label
            {
                FontSize = Device.GetNamedSize(NamedSize.Default, typeof(Label))
            };
            Grid.SetRow(featuresLabel, 2);
            Grid.SetColumn(featuresLabel, 1);
            featuresLabel.SetBinding(Label.TextProperty, new Binding("Features"));
            entryGrid.Children.Add(featuresLabel);

            var productsStack = new ItemsStack();
            Grid.SetRow(productsStack, 3);
            Grid.SetColumn(productsStack, 1);
            productsStack.SetBinding(ItemsStack.ItemsSourceProperty, new Binding("Products"));
            productsStack.SetValue(StackLayout.SpacingProperty, 0d);
            // A factory template, so each product gets its own view instance.
            productsStack.SetValue(ItemsStack.ItemTemplateProperty, new DataTemplate(CreateProductView));
            entryGrid.Children.Add(productsStack);

            var descriptionLabel = new Label
            {
                FontSize = Device.GetNamedSize(NamedSize.Micro, typeof(Label)),
                LineBreakMode = LineBreakMode.WordWrap
            };
            Grid.SetRow(descriptionLabel, 4);
            Grid.SetColumn(descriptionLabel, 1);
            descriptionLabel.SetBinding(Label.TextProperty, new Binding("Description"));
            entryGrid.Children.Add(descriptionLabel);

            var subscribeButton = new Button
            {
                Margin = new Thickness(10, 5),
                Text = Translate("InAppPurchasingPage_Button_Subscribe"),
                HorizontalOptions = LayoutOptions.CenterAndExpand,
                VerticalOptions = LayoutOptions.Center,
                WidthRequest = 420
            };
            Grid.SetRow(subscribeButton, 5);
            Grid.SetColumn(subscribeButton, 1);
            // The grid's context is the subscription item, not the view model, so the command is
            // taken from the page itself.
            subscribeButton.SetBinding(Button.CommandProperty, new Binding("ViewModel.SubscribeCommand", source: this));
            // Passes the whole subscription item to SubscribeCommand.
            subscribeButton.SetBinding(Button.CommandParameterProperty, new Binding("."));
            // The subscribe button and the purchased label share row 5. Only their opposing
            // visibility bindings keep just one of them shown, so Purchased and NotPurchased must
            // stay in step.
            subscribeButton.SetBinding(VisualElement.IsVisibleProperty, new Binding("NotPurchased"));
            entryGrid.Children.Add(subscribeButton);

            var purchasedLabel = new Label
            {
                Margin = new Thickness(5),
                HeightRequest = 52,
                HorizontalOptions = LayoutOptions.Center,
                HorizontalTextAlignment = TextAlignment.Center,
                VerticalTextAlignment = TextAlignment.Center,
                LineBreakMode = LineBreakMode.WordWrap,
                Text = Translate("InAppPurchasingPage_Label_AlreadyPurchased")
            };
            Grid.SetRow(purchasedLabel, 5);
            Grid.SetColumn(purchasedLabel, 1);
            purchasedLabel.SetBinding(VisualElement.IsVisibleProperty, new Binding("Purchased"));
            // The text colour follows the theme like the background above.
            purchasedLabel.SetDynamicResource(Label.TextColorProperty, "AlternativeDisabledColor");
            entryGrid.Children.Add(purchasedLabel);

            var infoLabel = new Label
            {
                Text = Translate("InAppPurchasingPage_Label_TermsOfService_PrivacyPolicy_Info"),
                FontSize = Device.GetNamedSize(NamedSize.Caption, typeof(Label)),
                FontAttributes = FontAttributes.Bold,
                HorizontalTextAlignment = TextAlignment.Center,
                Margin = new Thickness(5),
                Padding = new Thickness(5),
                LineBreakMode = LineBreakMode.WordWrap
            };
            Grid.SetRow(infoLabel, 6);
            Grid.SetColumn(infoLabel, 1);
            infoLabel.SetDynamicResource(Label.TextColorProperty, "LightTextColor");
            var infoTap = new TapGestureRecognizer();
            // Bound through the page for the same reason as the subscribe command. The tap passes
            // no parameter.
            infoTap.SetBinding(TapGestureRecognizer.CommandProperty, new Binding("ViewModel.ShowInfoCommand", source: this));
            infoLabel.GestureRecognizers.Add(infoTap);
            entryGrid.Children.Add(infoLabel);

            return entryGrid;
        }
    }
}
