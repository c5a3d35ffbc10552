using ArceusCompanion.Core.ViewModels;

using Xamarin.Forms;
using Xamarin.Forms.Xaml;
using ArceusCompanion.Core.Views;
using ArceusCompanion.Core.Model.Data;
using ArceusCompanion.Core.Controls;
using ArceusCompanion.Core.Effects;
using Mapsui;
using Xamarin.Forms.PlatformConfiguration;
using ArceusCompanion.Core.Extensions;
using Xamarin.Forms.PlatformConfiguration.iOSSpecific;
using MvvmCross.Forms.Presenters.Attributes;
using MvvmCross.Forms.Views;

namespace ArceusCompanion.Core.Pages
{
    public partial class PokedexPage : MvxContentPage<PokedexViewModel>
    {
 /// <summary>
 /// MapPointDataTemplate
 /// </summary>
 public object MapPointDataTemplate
 {
     // Builds a new card tree on every read, so each caller gets its own grid, gesture and
     // bindings.
     get
     {
  var grid = new Grid
  {
      HeightRequest = 45,
      WidthRequest = 60,
      HorizontalOptions = LayoutOptions.Center
  };

  var tapGesture = new TapGestureRecognizer();
  // The command is bound against this page, not the item, because each card's binding context is
  // the location item.
  tapGesture.SetBinding(TapGestureRecognizer.CommandProperty, new Binding("ViewModel.NavigateToMapCommand", source: this));
  // Binding "." passes the whole bound item as the command parameter.
  tapGesture.SetBinding(TapGestureRecognizer.CommandParameterProperty, new Binding("."));
  grid.GestureRecognizers.Add(tapGesture);

  // Image and label ignore input so taps fall through to the grid's gesture recognizer.
  var image = new DatabaseImage
  {
      HeightRequest = 45,
      WidthRequest = 60,
      HorizontalOptions = LayoutOptions.FillAndExpand,
      VerticalOptions = LayoutOptions.Center,
      Margin = new Thickness(0),
      InputTransparent = true
  };
  image.SetValue(FFImageLoading.Forms.CachedImage.AspectProperty, Aspect.AspectFill);
  image.SetBinding(DatabaseImage.DatabaseSourceProperty, new Binding("Map.Thumbnail"));
  grid.Children.Add(image);

  var stackLayout = new StackLayout
  {
      Orientation = StackOrientation.Vertical,
      Padding = new Thickness(3, 4),
      Spacing = 1,
      VerticalOptions = LayoutOptions.End
  };
  // On Android the strip is tinted and faded here; other platforms rely on the blur effect set
  // below.
  if (Device.RuntimePlatform == Device.Android)
  {
      stackLayout.Background = new SolidColorBrush(Color.FromHex("#11000000"));
      stackLayout.Opacity = 0.75;
  }
  stackLayout.SetValue(Xamarin.Forms.PlatformConfiguration.iOSSpecific.VisualElement.BlurEffectProperty, (BlurEffectStyle)FindStaticResource("DefaultBlurEffect"));

  var label = new Label
  {
      TextColor = (Color)FindStaticResource("DefaultTextColor"),
      FontSize = 8,
      FontAttributes = FontAttributes.Bold,
      HorizontalTextAlignment = TextAlignment.Center,
      LineBreakMode = LineBreakMode.TailTruncation,
      InputTransparent = true
  };
  // OneTime binding: later changes to Title are not reflected on the card.
  label.SetBinding(Label.TextProperty, new Binding("Title", BindingMode.OneTime));
  label.Effects.Add(new ShadowEffect { Radius = 2, DistanceX = 0, DistanceY = 0 });

  stackLayout.Children.Add(label);
  grid.Children.Add(stackLayout);
  return grid;
     }
 }

 private object FindStaticResource(string key)
 {
     // Page resources take precedence; otherwise the application dictionary is used, whose indexer
     // throws if the key is absent.
     if (Resources != null && Resources.TryGetValue(key, out var value))
  return value;
     return Xamarin.Forms.Application.Current.Resources[key];
 }
    }
}
