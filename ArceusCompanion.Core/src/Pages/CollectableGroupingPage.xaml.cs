/*
 * Builds, in code, a tab page that stacks a bold heading above a smaller note for each entry of
 * the view model's Kinds collection, all inside a scroll view. The constructor binds a stack
 * layout to Kinds and builds each row from the two static template factories. It binds the
 * heading's context to the entry's Key and the note's context to its Value. Each template's label
 * then shows its whole context through the "." path.
 */
using ArceusCompanion.Core.Resources;
using ArceusCompanion.Core.ViewModels;
using MvvmCross.Forms.Presenters.Attributes;
using MvvmCross.Forms.Views;
using MvvmCross.ViewModels;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace ArceusCompanion.Core.Pages
{
    [MvxTabbedPagePresentation(TabbedPosition.Tab, WrapInNavigationPage = false)]
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class CollectableGroupingPage : MvxContentPage<CollectableGroupingViewModel>
    {
        /// <summary>
        /// Per checklist kind of the view model, its heading and its note, one below the other.
        /// </summary>
        public CollectableGroupingPage()
        {
            Title = AppResources.CollectableMoreTabPage_Title;
            IconImageSource = "Tab_more.png";
            SetDynamicResource(BackgroundColorProperty, "DarkBackgroundColor");

            var kinds = new StackLayout { Spacing = 0 };
            // The binding path resolves against the page's binding context, so Kinds is read from
            // whatever object is set there.
            kinds.SetBinding(BindableLayout.ItemsSourceProperty, nameof(CollectableGroupingViewModel.Kinds));
            BindableLayout.SetItemTemplate(kinds, new DataTemplate(() =>
            {
                // CreateContent returns object, so the cast is needed, and each row gets its own
                // fresh heading view.
                var heading = (View)CreateHeadingTemplate().CreateContent();
                // Binding the context to Key is what lets the heading label's "." path show the
                // key itself.
                heading.SetBinding(BindingContextProperty, "Key");
                var note = (View)CreateNoteTemplate().CreateContent();
                note.SetBinding(BindingContextProperty, "Value");
                return new StackLayout { Spacing = 0, Children = { heading, note } };
            }));
            // Wrapping in a ScrollView lets a long list of kinds extend past the screen height.
            Content = new ScrollView { Content = kinds };
        }

        private static DataTemplate CreateHeadingTemplate()
        {
            return new DataTemplate(() =>
            {
                var grid = new Grid
                {
                    Padding = new Thickness(10, 20)
                };

                var label = new Label
                {
                    FontAttributes = FontAttributes.Bold,
                    HorizontalTextAlignment = TextAlignment.Center,
                    LineBreakMode = LineBreakMode.WordWrap
                };
                label.SetBinding(Label.TextProperty, ".");
                // A dynamic resource makes the text color follow later changes to the TextColor
                // resource.
                label.SetDynamicResource(Label.TextColorProperty, "TextColor");

                grid.Children.Add(label);
                return grid;
            });
        }

        private static DataTemplate CreateNoteTemplate()
        {
            return new DataTemplate(() =>
            {
                var grid = new Grid
                {
                    Padding = Device.RuntimePlatform == Device.iOS
                        ? new Thickness(20, 30, 20, 20)
                        : new Thickness(20)
                };

                var label = new Label
                {
                    FontSize = Device.GetNamedSize(NamedSize.Micro, typeof(Label)),
                    HorizontalTextAlignment = TextAlignment.Center,
                    LineBreakMode = LineBreakMode.WordWrap
                };
                label.SetBinding(Label.TextProperty, ".");
                label.SetDynamicResource(Label.TextColorProperty, "LightTextColor");

                grid.Children.Add(label);
                return grid;
            });
        }
    }
}
