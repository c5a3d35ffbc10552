/*
 * Builds the subscriptions tab in code: a scrollable column with a restore button, the list of
 * subscriptions and a manage button, plus a dimmed overlay that holds the subscription terms and
 * the terms-of-service, privacy-policy and cancel buttons. Controls bind to the page's view model
 * for their commands, the subscription list, the terms text and the overlay's visibility. Each
 * subscription item is built by a template loader that calls back into the page, and each of its
 * products by a second template. Button and label texts are looked up once from translation keys
 * while the tree is built.
 */
using System.Collections.Generic;
using MvvmCross.Forms.Presenters.Attributes;
using MvvmCross.Forms.Views;
using Xamarin.Forms;
using Xamarin.Forms.Internals;
using Xamarin.Forms.Xaml;
using ArceusCompanion.Core.Controls;
using ArceusCompanion.Core.Extensions;
using ArceusCompanion.Core.ViewModels;

namespace ArceusCompanion.Core.Pages
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    [MvxTabbedPagePresentation(Position = TabbedPosition.Tab, WrapInNavigationPage = false)]
    public partial class InAppPurchasingSubscriptionPage : MvxContentPage<InAppPurchasingSubscriptionViewModel>
    {
        /// <summary>
        /// Holds this page; it is registered as "ContentPage" in the page's name scope, as are the
        /// three fields below, so they can be found by name.
        /// </summary>
        private InAppPurchasingSubscriptionPage ContentPage;

        private Xamarin.Forms.Grid ContentGrid;

        private Xamarin.Forms.Grid SubscriptionTermsBackground;

        private Xamarin.Forms.StackLayout SubscriptionTermsPopup;

        public InAppPurchasingSubscriptionPage ()
        {
			InitializeComponent ();
        }

        /// <summary>
        /// Resolves a translation key once through TranslateExtension with no service provider; the
        /// result is a fixed string, not a binding.
        /// </summary>
        private static string Translate(string key)
        {
            return new TranslateExtension { Text = key }.ProvideValue(null);
        }

        /// <summary>
        /// Both the scroll view and the terms overlay go into the same single cell of the root
        /// grid, and the overlay is added second, so it draws over the whole page while
        /// ShowSubscriptionTerms is true. Tapping its black background, which is about two-thirds
        /// opaque, or the cancel button runs HideInfoCommand. The template loader's root is set
        /// before the template is assigned, because the loader calls back into this page.
        /// </summary>
        private void InitializeComponent()
        {
            var rootGrid = new Grid();
            var scrollView = new ScrollView();

            ContentPage = this;
            ContentGrid = new Grid();
            SubscriptionTermsBackground = new Grid();
            SubscriptionTermsPopup = new StackLayout();

            INameScope nameScope = NameScope.GetNameScope(this) ?? new NameScope();
            NameScope.SetNameScope(this, nameScope);
            nameScope.RegisterName("ContentPage", this);
            if (StyleId == null) StyleId = "ContentPage";
            nameScope.RegisterName("ContentGrid", ContentGrid);
            if (ContentGrid.StyleId == null) ContentGrid.StyleId = "ContentGrid";
            nameScope.RegisterName("SubscriptionTermsBackground", SubscriptionTermsBackground);
            if (SubscriptionTermsBackground.StyleId == null) SubscriptionTermsBackground.StyleId = "SubscriptionTermsBackground";
            nameScope.RegisterName("SubscriptionTermsPopup", SubscriptionTermsPopup);
            if (SubscriptionTermsPopup.StyleId == null) SubscriptionTermsPopup.StyleId = "SubscriptionTermsPopup";

            Title = new TranslateExtension { Text = "InAppPurchasingPage_Label_Subscriptions" }.ProvideValue(null);
            SetDynamicResource(VisualElement.BackgroundColorProperty, "DarkBackgroundColor");
            IconImageSource = "Tab_Subscription.png";

            ContentGrid.Margin = new Thickness(10, 15);
            ContentGrid.RowSpacing = 0;
            ContentGrid.RowDefinitions.Add(new RowDefinition { Height = GridLength.Auto });
            ContentGrid.RowDefinitions.Add(new RowDefinition { Height = GridLength.Auto });
            ContentGrid.RowDefinitions.Add(new RowDefinition { Height = GridLength.Auto });

            var restoreButton = new Button();
            Grid.SetRow(restoreButton, 0);
            restoreButton.Text = new TranslateExtension { Text = "InAppPurchasingPage_Button_Restore" }.ProvideValue(null);
            restoreButton.SetBinding(Button.CommandProperty, "RestoreCommand");
            restoreButton.HorizontalOptions = LayoutOptions.CenterAndExpand;
            restoreButton.Margin = new Thickness(20, 5);
            restoreButton.WidthRequest = 420;
            ContentGrid.Children.Add(restoreButton);

            var separator = new BoxView();
            Grid.SetRow(separator, 1);
            separator.HorizontalOptions = LayoutOptions.CenterAndExpand;
            separator.Margin = new Thickness(50, 0, 50, 20);
            separator.WidthRequest = 500;
            separator.SetDynamicResource(VisualElement.BackgroundColorProperty, "DefaultTextColor");
            ContentGrid.Children.Add(separator);

            var subscriptionsStack = new ItemsStack();
            Grid.SetRow(subscriptionsStack, 1);
            subscriptionsStack.SetBinding(ItemsStack.ItemsSourceProperty, "Subscriptions");
            subscriptionsStack.SetValue(StackLayout.OrientationProperty, StackOrientation.Vertical);
            subscriptionsStack.SetValue(StackLayout.SpacingProperty, 2d);
            subscriptionsStack.HorizontalOptions = LayoutOptions.CenterAndExpand;
            subscriptionsStack.Margin = new Thickness(10, 0, 10, 20);
            subscriptionsStack.WidthRequest = 580;
            subscriptionsStack.BackgroundColor = Color.Transparent;
            var subscriptionTemplate = new DataTemplate();
            var subscriptionTemplateLoader = new SubscriptionTemplateLoader();
            subscriptionTemplateLoader.root = this;
            ((IDataTemplate)subscriptionTemplate).LoadTemplate = subscriptionTemplateLoader.LoadDataTemplate;
            subscriptionsStack.SetValue(ItemsStack.ItemTemplateProperty, subscriptionTemplate);
            ContentGrid.Children.Add(subscriptionsStack);

            var manageButton = new Button();
            Grid.SetRow(manageButton, 2);
            manageButton.Text = new TranslateExtension { Text = "InAppPurchasingPage_Button_ManageSubs" }.ProvideValue(null);
            manageButton.SetBinding(Button.CommandProperty, "ManageSubscriptionsCommand");
            manageButton.HorizontalOptions = LayoutOptions.CenterAndExpand;
            manageButton.Margin = new Thickness(20, 0, 20, 20);
            manageButton.WidthRequest = 420;
            ContentGrid.Children.Add(manageButton);

            scrollView.Content = ContentGrid;
            rootGrid.Children.Add(scrollView);

            SubscriptionTermsBackground.SetBinding(VisualElement.IsVisibleProperty, "ShowSubscriptionTerms");
            SubscriptionTermsBackground.BackgroundColor = new Color(0, 0, 0, 0.6666666865348816);
            SubscriptionTermsBackground.Margin = new Thickness(0);
            SubscriptionTermsBackground.Padding = new Thickness(0);
            var backgroundTap = new TapGestureRecognizer();
            backgroundTap.SetBinding(TapGestureRecognizer.CommandProperty, "HideInfoCommand");
            SubscriptionTermsBackground.GestureRecognizers.Add(backgroundTap);

            var termsScrollView = new ScrollView();
            termsScrollView.VerticalOptions = LayoutOptions.EndAndExpand;

            SubscriptionTermsPopup.Orientation = StackOrientation.Vertical;
            SubscriptionTermsPopup.Padding = new Thickness(10);
            SubscriptionTermsPopup.Margin = new Thickness(10, 0);
            SubscriptionTermsPopup.Spacing = 8;
            SubscriptionTermsPopup.WidthRequest = 620;
            SubscriptionTermsPopup.HorizontalOptions = LayoutOptions.Center;

            var termsFrame = new Frame();
            termsFrame.SetDynamicResource(VisualElement.BackgroundColorProperty, "DarkerBackgroundColor");
            termsFrame.CornerRadius = 5f;
            termsFrame.SetDynamicResource(Frame.BorderColorProperty, "DefaultTextColor");
            var framePadding = new OnPlatform<Thickness>();
            framePadding.Platforms.Add(new On { Platform = new List<string> { "iOS" }, Value = new Thickness(16) });
            framePadding.Platforms.Add(new On { Platform = new List<string> { "Android" }, Value = new Thickness(16, 16, 16, 8) });
            termsFrame.Padding = framePadding;

            var termsLabel = new Label();
            termsLabel.SetBinding(Label.TextProperty, "SubscriptionTerms");
            termsLabel.TextType = TextType.Html;
            termsLabel.SetDynamicResource(Label.TextColorProperty, "DefaultTextColor");
            termsFrame.Content = termsLabel;
            SubscriptionTermsPopup.Children.Add(termsFrame);

            var termsOfServiceButton = new Button();
            termsOfServiceButton.Text = new TranslateExtension { Text = "ViewCell_TermsOfService" }.ProvideValue(null);
            termsOfServiceButton.SetBinding(Button.CommandProperty, "ShowTermsOfServiceCommand");
            termsOfServiceButton.CornerRadius = 5;
            termsOfServiceButton.SetDynamicResource(Button.BorderColorProperty, "DefaultTextColor");
            termsOfServiceButton.BorderWidth = 1;
            SubscriptionTermsPopup.Children.Add(termsOfServiceButton);

            var privacyPolicyButton = new Button();
            privacyPolicyButton.Text = new TranslateExtension { Text = "ViewCell_PrivacyPolicy" }.ProvideValue(null);
            privacyPolicyButton.SetBinding(Button.CommandProperty, "ShowPrivacyPolicyCommand");
            privacyPolicyButton.CornerRadius = 5;
            privacyPolicyButton.SetDynamicResource(Button.BorderColorProperty, "DefaultTextColor");
            privacyPolicyButton.BorderWidth = 1;
            SubscriptionTermsPopup.Children.Add(privacyPolicyButton);

            var cancelButton = new Button();
            cancelButton.Text = new TranslateExtension { Text = "AlertDialog_Action_Cancel" }.ProvideValue(null);
            cancelButton.SetBinding(Button.CommandProperty, "HideInfoCommand");
            cancelButton.Margin = new Thickness(0, 16, 0, 0);
            cancelButton.CornerRadius = 5;
            cancelButton.SetDynamicResource(Button.BorderColorProperty, "DefaultTextColor");
            cancelButton.BorderWidth = 1;
            cancelButton.BackgroundColor = Color.IndianRed;
            cancelButton.TextColor = Color.White;
            SubscriptionTermsPopup.Children.Add(cancelButton);

            termsScrollView.Content = SubscriptionTermsPopup;
            SubscriptionTermsBackground.Children.Add(termsScrollView);
            rootGrid.Children.Add(SubscriptionTermsBackground);

            Content = rootGrid;
        }

        /// <summary>
        /// Builds one subscription card; the loader calls it for every item, so each item gets its
        /// own controls.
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
            entryGrid.SetDynamicResource(VisualElement.BackgroundColorProperty, "DarkBackgroundColor");
            // Rows 0 to 2 hold the name, header and features, row 3 the products, row 4 the
            // description, row 5 the subscribe button or purchased label, and row 6 the info text.
            for (int row = 0; row < 7; row++)
            {
                entryGrid.RowDefinitions.Add(new RowDefinition { Height = GridLength.Auto });
            }
            // Column 0 sizes to the 48-wide image and column 1 takes the remaining width.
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
            // Spans three rows so the image sits beside the name, header and features.
            Grid.SetRowSpan(purchaseImage, 3);
            Grid.SetColumn(purchaseImage, 0);
            purchaseImage.SetDynamicResource(TintedImage.ForegroundProperty, "DefaultTextColor");
            // The file name is derived from the item, e.g. ShortIdentifier "abc" gives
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
            // Each product of the item gets a fresh row from CreateProductView.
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
            // The page itself is the source, so the path resolves against the page's ViewModel
            // rather than the item bound to this card.
            subscribeButton.SetBinding(Button.CommandProperty, new Binding("ViewModel.SubscribeCommand", source: this));
            // "." passes the card's current binding context, the subscription item, as the command
            // parameter.
            subscribeButton.SetBinding(Button.CommandParameterProperty, new Binding("."));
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
            // Shares row 5 with the subscribe button; Purchased and NotPurchased are bound
            // separately, so only one shows only while the item keeps them opposite.
            Grid.SetRow(purchasedLabel, 5);
            Grid.SetColumn(purchasedLabel, 1);
            purchasedLabel.SetBinding(VisualElement.IsVisibleProperty, new Binding("Purchased"));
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
            // As with the subscribe command, the page is the source so the command comes from the
            // page's ViewModel.
            infoTap.SetBinding(TapGestureRecognizer.CommandProperty, new Binding("ViewModel.ShowInfoCommand", source: this));
            infoLabel.GestureRecognizers.Add(infoTap);
            entryGrid.Children.Add(infoLabel);

            return entryGrid;
        }

        /// <summary>
        /// Builds the row of one of a subscription's products, one per period: its name and price.
        /// </summary>
        private View CreateProductView()
        {
            var productGrid = new Grid { ColumnSpacing = 10 };
            // The name column takes the spare width and wraps, while the price column keeps its
            // natural size.
            productGrid.ColumnDefinitions.Add(new ColumnDefinition { Width = GridLength.Star });
            productGrid.ColumnDefinitions.Add(new ColumnDefinition { Width = GridLength.Auto });

            var nameLabel = new Label { LineBreakMode = LineBreakMode.WordWrap };
            nameLabel.SetBinding(Label.TextProperty, new Binding("Name"));
            // Without a column set, the name stays in column 0.
            productGrid.Children.Add(nameLabel);

            var priceLabel = new Label();
            Grid.SetColumn(priceLabel, 1);
            priceLabel.SetBinding(Label.TextProperty, new Binding("Price"));
            productGrid.Children.Add(priceLabel);

            return productGrid;
        }

        /// <summary>
        /// The subscriptions' item template: each item gets its own view from the page.
        /// </summary>
        private sealed class SubscriptionTemplateLoader
        {
            /// <summary>
            /// Must be set before the template is loaded; LoadDataTemplate dereferences it.
            /// </summary>
            internal InAppPurchasingSubscriptionPage root;

            internal object LoadDataTemplate()
            {
                return root.CreateSubscriptionView();
            }
        }
    }
}
