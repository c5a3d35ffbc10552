using System.Collections.Generic;
using ArceusCompanion.Core.Controls;
using ArceusCompanion.Core.Extensions;
using ArceusCompanion.Core.ViewModels;
using MvvmCross.Forms.Presenters.Attributes;
using MvvmCross.Forms.Views;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace ArceusCompanion.Core.Pages
{
    [MvxMasterDetailPagePresentation(MasterDetailPosition.Detail, Position = MasterDetailPosition.Detail, WrapInNavigationPage = true)]
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class InAppPurchasingPage : MvxContentPage<InAppPurchasingViewModel>
    {
        private sealed partial class ProductTemplate
        {
            private readonly InAppPurchasingPage page;

            internal ProductTemplate(InAppPurchasingPage page)
            {
                this.page = page;
            }

            /// <summary>
            /// Builds a fresh view tree on every call; the list calls this once per item, so no
            /// element may be shared between items.
            /// </summary>
            internal object LoadDataTemplate()
            {
                var view = new Grid();
                view.Margin = new Thickness(10, 20);
                view.HorizontalOptions = LayoutOptions.FillAndExpand;
                view.ColumnSpacing = 10.0;
                view.RowDefinitions.Add(new RowDefinition { Height = GridLength.Auto });
                view.RowDefinitions.Add(new RowDefinition { Height = GridLength.Auto });
                view.ColumnDefinitions.Add(new ColumnDefinition { Width = GridLength.Auto });
                // Only the middle column stretches, letting the name and description take what the
                // icon and price column leave.
                view.ColumnDefinitions.Add(new ColumnDefinition { Width = GridLength.Star });
                view.ColumnDefinitions.Add(new ColumnDefinition { Width = GridLength.Auto });

                var productImage = new TintedImage();
                Grid.SetRow(productImage, 0);
                Grid.SetColumn(productImage, 0);
                // The icon spans both rows so the name and description sit beside it.
                Grid.SetRowSpan(productImage, 2);
                // The icon file name comes from the product, e.g. ShortIdentifier "x" loads
                // "Purchase_x.png"; a product without a matching image shows no icon.
                productImage.SetBinding(TintedImage.SourceProperty, new Binding("ShortIdentifier", stringFormat: "Purchase_{0}.png"));
                productImage.WidthRequest = 48.0;
                productImage.HeightRequest = 48.0;
                productImage.VerticalOptions = LayoutOptions.Center;
                // A dynamic resource, not a fixed colour, so the tint follows theme changes while
                // the page is open.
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
                // ProvideValue is called with no service provider, so TranslateExtension must
                // resolve the text from Text alone.
                buyButton.Text = (string)((IMarkupExtension)new TranslateExtension { Text = "InAppPurchasingPage_Button_Buy" }).ProvideValue(null);
                buyButton.VerticalOptions = LayoutOptions.Center;
                buyButton.HorizontalOptions = LayoutOptions.FillAndExpand;
                buyButton.Margin = new Thickness(5);
                // The item's own BindingContext is the product, so the command is reached through
                // the page's ContentGrid, whose BindingContext is the view model; binding
                // "PurchaseCommand" directly would look for it on the product and find nothing.
                buyButton.SetBinding(Button.CommandProperty, new Binding("BindingContext.PurchaseCommand", source: page.ContentGrid));
                // The full Identifier goes to the command, while the icon uses ShortIdentifier;
                // keep the two distinct.
                buyButton.SetBinding(Button.CommandParameterProperty, new Binding("Identifier"));
                // The button and the purchased label share row 1, column 2 and rely on
                // NotPurchased and Purchased being opposites, so exactly one of them shows.
                buyButton.SetBinding(VisualElement.IsVisibleProperty, new Binding("NotPurchased"));
                // The On values are strings converted to double; a platform with no entry gets the
                // default of 0.
                buyButton.WidthRequest = (double)new OnPlatform<double>
                {
                    Platforms =
                    {
                        new On { Platform = new List<string> { "iOS" }, Value = "70" },
                        new On { Platform = new List<string> { "Android" }, Value = "100" },
                    }
                };
                view.Children.Add(buyButton);

                var purchasedLabel = new Label();
                Grid.SetRow(purchasedLabel, 1);
                Grid.SetColumn(purchasedLabel, 2);
                purchasedLabel.Text = (string)((IMarkupExtension)new TranslateExtension { Text = "InAppPurchasingPage_Label_AlreadyPurchased" }).ProvideValue(null);
                purchasedLabel.SetBinding(VisualElement.IsVisibleProperty, new Binding("Purchased"));
                purchasedLabel.FontSize = 12;
                purchasedLabel.HorizontalTextAlignment = TextAlignment.Center;
                purchasedLabel.HorizontalOptions = LayoutOptions.Center;
                purchasedLabel.LineBreakMode = LineBreakMode.WordWrap;
                purchasedLabel.SetDynamicResource(Label.TextColorProperty, "AlternativeDisabledColor");
                // Matches the button width so the column keeps the same size whichever of the two
                // is visible.
                purchasedLabel.WidthRequest = (double)new OnPlatform<double>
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
