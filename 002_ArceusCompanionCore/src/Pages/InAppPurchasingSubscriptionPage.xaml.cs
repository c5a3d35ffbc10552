using System.Collections.Generic;
using MvvmCross.Forms.Views;
using Xamarin.Forms;
using Xamarin.Forms.Internals;
using Xamarin.Forms.Xaml;
using ArceusCompanion.Core.Controls;
using ArceusCompanion.Core.Extensions;
using ArceusCompanion.Core.ViewModels;

namespace ArceusCompanion.Core.Pages
{
    public partial class InAppPurchasingSubscriptionPage : MvxContentPage<InAppPurchasingSubscriptionViewModel>
    {
        /// <summary>
        /// Builds the page by hand; the terms overlay goes into rootGrid after the scroll view so
        /// it draws on top.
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

            Title = (string)((IMarkupExtension)new TranslateExtension { Text = "InAppPurchasingPage_Label_Subscriptions" }).ProvideValue(null);
            SetDynamicResource(VisualElement.BackgroundColorProperty, "DarkBackgroundColor");
            SetValue(Page.IconImageSourceProperty, new ImageSourceConverter().ConvertFromInvariantString("Tab_Subscription.png"));

            ContentGrid.Margin = new Thickness(10, 15);
            ContentGrid.RowSpacing = 0;
            ContentGrid.RowDefinitions.Add(new RowDefinition { Height = GridLength.Auto });
            ContentGrid.RowDefinitions.Add(new RowDefinition { Height = GridLength.Auto });
            ContentGrid.RowDefinitions.Add(new RowDefinition { Height = GridLength.Auto });

            var restoreButton = new Button();
            Grid.SetRow(restoreButton, 0);
            restoreButton.Text = (string)((IMarkupExtension)new TranslateExtension { Text = "InAppPurchasingPage_Button_Restore" }).ProvideValue(null);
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
            subscriptionTemplateLoader.parentValues = new object[] { subscriptionTemplate, subscriptionsStack, ContentGrid, scrollView, rootGrid, this };
            subscriptionTemplateLoader.root = this;
            ((IDataTemplate)subscriptionTemplate).LoadTemplate = subscriptionTemplateLoader.LoadDataTemplate;
            subscriptionsStack.SetValue(ItemsStack.ItemTemplateProperty, subscriptionTemplate);
            ContentGrid.Children.Add(subscriptionsStack);

            var manageButton = new Button();
            Grid.SetRow(manageButton, 2);
            manageButton.Text = (string)((IMarkupExtension)new TranslateExtension { Text = "InAppPurchasingPage_Button_ManageSubs" }).ProvideValue(null);
            manageButton.SetBinding(Button.CommandProperty, "ManageSubscriptionsCommand");
            manageButton.HorizontalOptions = LayoutOptions.CenterAndExpand;
            manageButton.Margin = new Thickness(20, 0, 20, 20);
            manageButton.WidthRequest = 420;
            ContentGrid.Children.Add(manageButton);

            scrollView.Content = ContentGrid;
            rootGrid.Children.Add(scrollView);

            SubscriptionTermsBackground.IsVisible = false;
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
            framePadding.Platforms.Add(new On { Platform = new List<string>(1) { "iOS" }, Value = new Thickness(16) });
            framePadding.Platforms.Add(new On { Platform = new List<string>(1) { "Android" }, Value = new Thickness(16, 16, 16, 8) });
            termsFrame.Padding = (Thickness)framePadding;

            var termsLabel = new Label();
            termsLabel.SetBinding(Label.TextProperty, "SubscriptionTerms");
            termsLabel.TextType = TextType.Html;
            termsLabel.SetDynamicResource(Label.TextColorProperty, "DefaultTextColor");
            termsFrame.Content = termsLabel;
            SubscriptionTermsPopup.Children.Add(termsFrame);

            var termsOfServiceButton = new Button();
            termsOfServiceButton.Text = (string)((IMarkupExtension)new TranslateExtension { Text = "ViewCell_TermsOfService" }).ProvideValue(null);
            termsOfServiceButton.SetBinding(Button.CommandProperty, "ShowTermsOfServiceCommand");
            termsOfServiceButton.CornerRadius = 5;
            termsOfServiceButton.SetDynamicResource(Button.BorderColorProperty, "DefaultTextColor");
            termsOfServiceButton.BorderWidth = 1;
            SubscriptionTermsPopup.Children.Add(termsOfServiceButton);

            var privacyPolicyButton = new Button();
            privacyPolicyButton.Text = (string)((IMarkupExtension)new TranslateExtension { Text = "ViewCell_PrivacyPolicy" }).ProvideValue(null);
            privacyPolicyButton.SetBinding(Button.CommandProperty, "ShowPrivacyPolicyCommand");
            privacyPolicyButton.CornerRadius = 5;
            privacyPolicyButton.SetDynamicResource(Button.BorderColorProperty, "DefaultTextColor");
            privacyPolicyButton.BorderWidth = 1;
            SubscriptionTermsPopup.Children.Add(privacyPolicyButton);

            var cancelButton = new Button();
            cancelButton.Text = (string)((IMarkupExtension)new TranslateExtension { Text = "AlertDialog_Action_Cancel" }).ProvideValue(null);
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
    }
}
