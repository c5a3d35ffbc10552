// Stand-in for Plugin.Segmented's SegmentedControl: a row of Xamarin.Forms Buttons, one per
// item of ItemsSource; tapping one selects it (SelectedSegment, two-way). The selected segment
// has SelectedTextColor on a TintColor background, the others TextColor on no background.
using System.Collections.Generic;
using System.Linq;
using Xamarin.Forms;

namespace Plugin.Segmented.Control
{
    public class SegmentedControl : ContentView
    {
        public static readonly BindableProperty ItemsSourceProperty =
            BindableProperty.Create(nameof(ItemsSource), typeof(IList<string>), typeof(SegmentedControl),
                propertyChanged: (b, o, n) => ((SegmentedControl)b).BuildSegments());

        public static readonly BindableProperty SelectedSegmentProperty =
            BindableProperty.Create(nameof(SelectedSegment), typeof(int), typeof(SegmentedControl), 0, BindingMode.TwoWay,
                propertyChanged: (b, o, n) => ((SegmentedControl)b).UpdateSegments());

        public static readonly BindableProperty TintColorProperty =
            BindableProperty.Create(nameof(TintColor), typeof(Color), typeof(SegmentedControl), Color.Default,
                propertyChanged: (b, o, n) => ((SegmentedControl)b).UpdateSegments());

        public static readonly BindableProperty TextColorProperty =
            BindableProperty.Create(nameof(TextColor), typeof(Color), typeof(SegmentedControl), Color.Default,
                propertyChanged: (b, o, n) => ((SegmentedControl)b).UpdateSegments());

        public static readonly BindableProperty SelectedTextColorProperty =
            BindableProperty.Create(nameof(SelectedTextColor), typeof(Color), typeof(SegmentedControl), Color.Default,
                propertyChanged: (b, o, n) => ((SegmentedControl)b).UpdateSegments());

        public static readonly BindableProperty FontSizeProperty =
            BindableProperty.Create(nameof(FontSize), typeof(double), typeof(SegmentedControl),
                propertyChanged: (b, o, n) => ((SegmentedControl)b).UpdateSegments(),
                defaultValueCreator: b => Device.GetNamedSize(NamedSize.Default, typeof(Button)));

        private readonly Grid _segments = new Grid { ColumnSpacing = 0 };

        public SegmentedControl()
        {
            Content = _segments;
        }

        public IList<string> ItemsSource
        {
            get => (IList<string>)GetValue(ItemsSourceProperty);
            set => SetValue(ItemsSourceProperty, value);
        }

        public int SelectedSegment
        {
            get => (int)GetValue(SelectedSegmentProperty);
            set => SetValue(SelectedSegmentProperty, value);
        }

        public Color TintColor
        {
            get => (Color)GetValue(TintColorProperty);
            set => SetValue(TintColorProperty, value);
        }

        public Color TextColor
        {
            get => (Color)GetValue(TextColorProperty);
            set => SetValue(TextColorProperty, value);
        }

        public Color SelectedTextColor
        {
            get => (Color)GetValue(SelectedTextColorProperty);
            set => SetValue(SelectedTextColorProperty, value);
        }

        [TypeConverter(typeof(FontSizeConverter))]
        public double FontSize
        {
            get => (double)GetValue(FontSizeProperty);
            set => SetValue(FontSizeProperty, value);
        }

        private void BuildSegments()
        {
            _segments.Children.Clear();
            _segments.ColumnDefinitions.Clear();
            var items = ItemsSource ?? new string[0];
            for (var i = 0; i < items.Count; i++)
            {
                var index = i;
                var button = new Button { Text = items[i] };
                button.Clicked += (s, e) => SelectedSegment = index;
                _segments.ColumnDefinitions.Add(new ColumnDefinition { Width = GridLength.Star });
                _segments.Children.Add(button, i, 0);
            }
            UpdateSegments();
        }

        private void UpdateSegments()
        {
            var buttons = _segments.Children.Cast<Button>().ToList();
            for (var i = 0; i < buttons.Count; i++)
            {
                var selected = i == SelectedSegment;
                buttons[i].TextColor = selected ? SelectedTextColor : TextColor;
                buttons[i].BackgroundColor = selected ? TintColor : Color.Transparent;
                buttons[i].FontSize = FontSize;
            }
        }
    }
}
