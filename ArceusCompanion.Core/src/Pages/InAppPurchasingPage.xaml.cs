/*
 * Builds an in-app purchasing detail page in code. The page is a scrollable grid holding a restore
 * button, a list of unlock products, a sponsor form and a list of tip products, with a dimmed
 * overlay on top that shows a loading indicator and a message. Each element takes its text,
 * command or visibility from a view-model property named in its binding. While the page is on
 * screen, it pads the grid by the safe-area margins that the device-info service reports. Product
 * rows are built by a nested template class that sends purchases to the page's view model.
 */
using System;
using System.Collections.Generic;
using ArceusCompanion.Core.Controls;
using ArceusCompanion.Core.Extensions;
using ArceusCompanion.Core.Services;
using ArceusCompanion.Core.ViewModels;
using MvvmCross;
using MvvmCross.Forms.Presenters.Attributes;
using MvvmCross.Forms.Views;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace ArceusCompanion.Core.Pages
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    [MvxMasterDetailPagePresentation(MasterDetailPosition.Detail, WrapInNavigationPage = true, Position = MasterDetailPosition.Detail)]
    public partial class InAppPurchasingPage : MvxContentPage<InAppPurchasingViewModel>
    {
        private readonly IDeviceInfoService _deviceInfo;
        
        public InAppPurchasingPage()
        {
            // Resolved from the MvvmCross container, so the appear and disappear handlers can use
            // it without a null check.
            _deviceInfo = Mvx.IoCProvider.Resolve<IDeviceInfoService>();

            InitializeComponent();
        }

        /// <summary>
        /// Subscribes first and then applies the current margins at once, because margins may have
        /// changed while the page was hidden. Pairing this with the unsubscribe in OnDisappearing
        /// keeps one handler attached as long as appear and disappear alternate.
        /// </summary>
        protected override void OnAppearing()
        {
            base.OnAppearing();

            // Subscribe
            _deviceInfo.DeviceMarginsChanged += OnDeviceMarginsChanged;

            // Process safe area
            UpdateSafeAreaMargins();
        }

        protected override void OnDisappearing()
        {
            base.OnDisappearing();

            // Unsubscribe
            _deviceInfo.DeviceMarginsChanged -= OnDeviceMarginsChanged;
        }

        private void OnDeviceMarginsChanged(object sender, EventArgs e)
        {
            UpdateSafeAreaMargins();
        }

        /// <summary>
        /// Only the left, right and bottom insets are added to fixed padding, and the top stays 15.
        /// For example, insets of left 0, right 44 and bottom 34 give a margin of (10, 15, 54, 49).
        /// </summary>
        private void UpdateSafeAreaMargins()
        {
            var margins = _deviceInfo.GetDeviceMargins();

            // Update grid
            ContentGrid.Margin = new Thickness((10 + margins.Left), 15, (10 + margins.Right), (15 + margins.Bottom));
        }

        /// <summary>
        /// Assigns ContentGrid and SponsorCheckbox, so it must run before UpdateSafeAreaMargins or
        /// any product template. The six auto rows hold, in order: restore, unlock header, unlock
        /// list, tip header, sponsor form and tip list. The negative top margins pull each list up
        /// against the 15-unit row spacing. Tapping the sponsor label runs ToggleCheckboxCommand
        /// with the checkbox as its parameter. The overlay is added after the ScrollView, so it
        /// draws over it.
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

        /// <summary>
        /// Resolves a localization key through TranslateExtension without a service provider. The
        /// product template uses the same call inline.
        /// </summary>
        private static string Translate(string key)
        {
            return new TranslateExtension { Text = key }.ProvideValue(null);
        }

/// <summary>
/// Also serves as the binding source through which each product row's buy button reaches the page's
/// view model.
/// </summary>
public Xamarin.Forms.Grid ContentGrid;

public Xamarin.Forms.CheckBox SponsorCheckbox;

        /// <summary>
        /// Each call creates a new ProductTemplate, so every item gets its own view tree. The
        /// unlock and tip lists build identical rows.
        /// </summary>
        private object CreateUnlockProductTemplate()
        {
            return new ProductTemplate(this).LoadDataTemplate();
        }

        private object CreateTipProductTemplate()
        {
            return new ProductTemplate(this).LoadDataTemplate();
        }

        /// <summary>
        /// Keeps a reference to the page so that rows bound to a product item can still reach the
        /// page-level commands.
        /// </summary>
        private sealed class ProductTemplate
        {
            private readonly InAppPurchasingPage page;

            internal ProductTemplate(InAppPurchasingPage page)
            {
                this.page = page;
            }

            internal object LoadDataTemplate()
            {
                // Two rows by three columns: the image spans both rows on the left, the name sits
                // over the description in the star column, and the price sits over the buy area on
                // the right.
                var view = new Grid();
                view.Margin = new Thickness(10, 20);
                view.HorizontalOptions = LayoutOptions.FillAndExpand;
                view.ColumnSpacing = 10.0;
                view.RowDefinitions.Add(new RowDefinition { Height = GridLength.Auto });
                view.RowDefinitions.Add(new RowDefinition { Height = GridLength.Auto });
                view.ColumnDefinitions.Add(new ColumnDefinition { Width = GridLength.Auto });
                view.ColumnDefinitions.Add(new ColumnDefinition { Width = GridLength.Star });
                view.ColumnDefinitions.Add(new ColumnDefinition { Width = GridLength.Auto });

                var productImage = new TintedImage();
                Grid.SetRow(productImage, 0);
                Grid.SetColumn(productImage, 0);
                Grid.SetRowSpan(productImage, 2);
                // The identifier is formatted into a file name, so a ShortIdentifier of "abc"
                // loads "Purchase_abc.png".
                productImage.SetBinding(TintedImage.SourceProperty, new Binding("ShortIdentifier", stringFormat: "Purchase_{0}.png"));
                productImage.WidthRequest = 48.0;
                productImage.HeightRequest = 48.0;
                productImage.VerticalOptions = LayoutOptions.Center;
                productImage.SetDynamicResource(TintedImage.ForegroundProperty, "DefaultTextColor");
                view.Children.Add(productImage);

                var nameLabel = new Label();
                Grid.SetRow(nameLabel, 0);
                Grid.SetColumn(nameLabel, 1);
                nameLabel.SetBinding(Label.TextProperty, new Binding("Name"));
                nameLabel.FontAttributes = FontAttributes.Bold;
                view.Children.Add(nameLabel);

                var descriptionLabel = new Label();
                Grid.SetRow(descriptionLabel, 1);
                Grid.SetColumn(descriptionLabel, 1);
                descriptionLabel.SetBinding(Label.TextProperty, new Binding("Description"));
                descriptionLabel.FontSize = 12;
                view.Children.Add(descriptionLabel);

                var priceLabel = new Label();
                Grid.SetRow(priceLabel, 0);
                Grid.SetColumn(priceLabel, 2);
                priceLabel.SetBinding(Label.TextProperty, new Binding("Price"));
                priceLabel.HorizontalOptions = LayoutOptions.End;
                priceLabel.Margin = new Thickness(5, 0);
                view.Children.Add(priceLabel);

                var buyButton = new Button();
                Grid.SetRow(buyButton, 1);
                Grid.SetColumn(buyButton, 2);
                buyButton.Text = new TranslateExtension { Text = "InAppPurchasingPage_Button_Buy" }.ProvideValue(null);
                buyButton.VerticalOptions = LayoutOptions.Center;
                buyButton.HorizontalOptions = LayoutOptions.FillAndExpand;
                buyButton.Margin = new Thickness(5);
                // The row's binding context is the product item, so the command is read from
                // ContentGrid's context. The parameter, Identifier, comes from the item itself.
                buyButton.SetBinding(Button.CommandProperty, new Binding("BindingContext.PurchaseCommand", source: page.ContentGrid));
                buyButton.SetBinding(Button.CommandParameterProperty, new Binding("Identifier"));
                buyButton.SetBinding(VisualElement.IsVisibleProperty, new Binding("NotPurchased"));
                // The width resolves to 70 on iOS and 100 on Android, and it matches the purchased
                // label that shares this cell.
                buyButton.WidthRequest = new OnPlatform<double>
                {
                    Platforms =
                    {
                        new On { Platform = new List<string> { "iOS" }, Value = "70" },
                        new On { Platform = new List<string> { "Android" }, Value = "100" },
                    }
                };
                view.Children.Add(buyButton);

                // Occupies the same cell as the buy button. Which of the two shows depends on the
                // item's Purchased and NotPurchased flags.
                var purchasedLabel = new Label();
                Grid.SetRow(purchasedLabel, 1);
                Grid.SetColumn(purchasedLabel, 2);
                purchasedLabel.Text = new TranslateExtension { Text = "InAppPurchasingPage_Label_AlreadyPurchased" }.ProvideValue(null);
                purchasedLabel.SetBinding(VisualElement.IsVisibleProperty, new Binding("Purchased"));
                purchasedLabel.FontSize = 12;
                purchasedLabel.HorizontalTextAlignment = TextAlignment.Center;
                purchasedLabel.HorizontalOptions = LayoutOptions.Center;
                purchasedLabel.LineBreakMode = LineBreakMode.WordWrap;
                purchasedLabel.SetDynamicResource(Label.TextColorProperty, "AlternativeDisabledColor");
                purchasedLabel.WidthRequest = new OnPlatform<double>
                {
                    Platforms =
                    {
                        new On { Platform = new List<string> { "iOS" }, Value = "70" },
                        new On { Platform = new List<string> { "Android" }, Value = "100" },
                    }
                };
                view.Children.Add(purchasedLabel);

                return view;
            }
        }
	}
}
