/*
 * Displays a catch-state image plus six shape marks for a bitmask Flag value, and lets the user
 * edit that value by tapping. Each tappable image runs one shared command whose tuple parameter
 * names the three flags that image cycles through, and the handler rewrites Flag. Flag is bound
 * two-way, so taps reach the binding source. All five bindable properties share one change
 * callback that redraws the view. It picks the catch image from four image sources and colors each
 * mark by the highest level set.
 */
using ArceusCompanion.Core.Model.Data;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace ArceusCompanion.Core.Controls
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class FlagView : ContentView
    {
        /// <summary>
        /// Holds the whole mask; TwoWay lets tap edits flow back to the bound source, and the
        /// callback redraws on every change.
        /// </summary>
        public static readonly BindableProperty FlagProperty = BindableProperty.Create(
            nameof(Flag), typeof(Flag), typeof(FlagView), Flag.None, BindingMode.TwoWay,
            propertyChanged: OnDataPropertyChanged);

        /// <summary>
        /// Color for a mark with none of its three levels set; this and the next three colors
        /// redraw the marks when changed.
        /// </summary>
        public static readonly BindableProperty NoneColorProperty = BindableProperty.Create(
            nameof(NoneColor), typeof(Color), typeof(FlagView), Color.White, BindingMode.OneWay,
            propertyChanged: OnDataPropertyChanged);

        public static readonly BindableProperty SmallColorProperty = BindableProperty.Create(
            nameof(SmallColor), typeof(Color), typeof(FlagView), Color.DodgerBlue, BindingMode.OneWay,
            propertyChanged: OnDataPropertyChanged);

        public static readonly BindableProperty MediumColorProperty = BindableProperty.Create(
            nameof(MediumColor), typeof(Color), typeof(FlagView), Color.IndianRed, BindingMode.OneWay,
            propertyChanged: OnDataPropertyChanged);

        public static readonly BindableProperty LargeColorProperty = BindableProperty.Create(
            nameof(LargeColor), typeof(Color), typeof(FlagView), Color.ForestGreen, BindingMode.OneWay,
            propertyChanged: OnDataPropertyChanged);

        /// <summary>
        /// Plain fields, not bindable properties: assigning one raises PropertyChanged but does not
        /// run UpdateLayout, so a new image appears only on the next change to Flag or a color.
        /// </summary>
        private ImageSource noneImageSource;
        private ImageSource seenImageSource;
        private ImageSource capturedImageSource;
        private ImageSource shinyCapturedImageSource;

        public ImageSource NoneImageSource
        {
            get => noneImageSource;
            set
            {
                if (Equals(noneImageSource, value))
                    return;
                noneImageSource = value;
                OnPropertyChanged(nameof(NoneImageSource));
            }
        }

        public ImageSource SeenImageSource
        {
            get => seenImageSource;
            set
            {
                if (Equals(seenImageSource, value))
                    return;
                seenImageSource = value;
                OnPropertyChanged(nameof(SeenImageSource));
            }
        }

        public ImageSource CapturedImageSource
        {
            get => capturedImageSource;
            set
            {
                if (Equals(capturedImageSource, value))
                    return;
                capturedImageSource = value;
                OnPropertyChanged(nameof(CapturedImageSource));
            }
        }

        public ImageSource ShinyCapturedImageSource
        {
            get => shinyCapturedImageSource;
            set
            {
                if (Equals(shinyCapturedImageSource, value))
                    return;
                shinyCapturedImageSource = value;
                OnPropertyChanged(nameof(ShinyCapturedImageSource));
            }
        }

        public Flag Flag
        {
            get => (Flag)GetValue(FlagProperty);
            set
            {
                // The early return skips an unchanged value; SetValue itself fires
                // OnDataPropertyChanged, which redraws.
                if (Flag == value)
                    return;
                SetValue(FlagProperty, value);
                OnPropertyChanged(nameof(Flag));
            }
        }

        public Color NoneColor
        {
            get => (Color)GetValue(NoneColorProperty);
            set
            {
                if (NoneColor == value)
                    return;
                SetValue(NoneColorProperty, value);
                OnPropertyChanged(nameof(NoneColor));
            }
        }

        public Color SmallColor
        {
            get => (Color)GetValue(SmallColorProperty);
            set
            {
                if (SmallColor == value)
                    return;
                SetValue(SmallColorProperty, value);
                OnPropertyChanged(nameof(SmallColor));
            }
        }

        public Color MediumColor
        {
            get => (Color)GetValue(MediumColorProperty);
            set
            {
                if (MediumColor == value)
                    return;
                SetValue(MediumColorProperty, value);
                OnPropertyChanged(nameof(MediumColor));
            }
        }

        public Color LargeColor
        {
            get => (Color)GetValue(LargeColorProperty);
            set
            {
                if (LargeColor == value)
                    return;
                SetValue(LargeColorProperty, value);
                OnPropertyChanged(nameof(LargeColor));
            }
        }

        public FlagView()
        {
            InitializeComponent();

            // One command instance serves every image; the tuple given as CommandParameter decides
            // which three flags a tap cycles through.
            var tapCommand = new Command<(Flag, Flag, Flag)>(OnTapExecute);

            AddTap(CaptureImage, tapCommand, (Flag.Seen, Flag.Captured, Flag.ShinyCaptured));

            // The setting is read only once, here; when it is off, the mark images are hidden, get
            // no tap handlers, and the catch image loses its margin.
            if (FormsApp.ShowExtendedFlagMarks)
            {
                AddTap(CircleImage, tapCommand, (Flag.CircleS, Flag.CircleM, Flag.CircleL));
                AddTap(TriangleImage, tapCommand, (Flag.TriangleS, Flag.TriangleM, Flag.TriangleL));
                AddTap(SquareImage, tapCommand, (Flag.SquareS, Flag.SquareM, Flag.SquareL));
                AddTap(HeartImage, tapCommand, (Flag.HeartS, Flag.HeartM, Flag.HeartL));
                AddTap(StarImage, tapCommand, (Flag.StarS, Flag.StarM, Flag.StarL));
                AddTap(RhombusImage, tapCommand, (Flag.RhombusS, Flag.RhombusM, Flag.RhombusL));
                return;
            }

            CaptureImage.Margin = new Thickness(0);
            CircleImage.IsVisible = false;
            TriangleImage.IsVisible = false;
            SquareImage.IsVisible = false;
            HeartImage.IsVisible = false;
            StarImage.IsVisible = false;
            RhombusImage.IsVisible = false;
        }

        private static void AddTap(View view, Command<(Flag, Flag, Flag)> command, (Flag, Flag, Flag) steps)
        {
            view.GestureRecognizers.Add(new TapGestureRecognizer
            {
                Command = command,
                CommandParameter = steps
            });
        }

        /// <summary>
        /// Advances an image's three-step cycle by one: nothing set goes to Item1, Item1 to Item2,
        /// Item2 to Item3, and Item3 back to nothing, with unrelated bits kept. Checks run from the
        /// last step down, so the highest step set wins. For example, with Seen and Captured both
        /// set as separate bits, a catch-image tap clears Captured and sets ShinyCaptured, leaving
        /// Seen.
        /// </summary>
        private void OnTapExecute((Flag, Flag, Flag) flags)
        {
            if ((Flag & flags.Item3) == flags.Item3)
            {
                Flag ^= flags.Item3;
                return;
            }

            if ((Flag & flags.Item2) == flags.Item2)
            {
                // ^ binds tighter than |, so the current step is cleared before the next step is
                // added.
                Flag = Flag ^ flags.Item2 | flags.Item3;
                return;
            }

            if ((Flag & flags.Item1) == flags.Item1)
            {
                Flag = Flag ^ flags.Item1 | flags.Item2;
                return;
            }

            Flag |= flags.Item1;
        }

        /// <summary>
        /// Shared by all five bindable properties; Xamarin.Forms does not invoke it for default
        /// values, so UpdateLayout first runs when some property is set to a different value.
        /// </summary>
        private static void OnDataPropertyChanged(BindableObject bindable, object oldValue, object newValue)
        {
            if (bindable is FlagView view)
                view.UpdateLayout();
        }

        /// <summary>
        /// True only when every bit of mark is present in Flag.
        /// </summary>
        private bool IsSet(Flag mark)
        {
            return (Flag & mark) == mark;
        }

        /// <summary>
        /// Checks the largest level first, so the highest level set decides the color; e.g. with
        /// CircleS and CircleL both set, the circle gets LargeColor.
        /// </summary>
        private Color MarkColor(Flag small, Flag medium, Flag large)
        {
            if (IsSet(large))
                return LargeColor;
            if (IsSet(medium))
                return MediumColor;
            if (IsSet(small))
                return SmallColor;
            return NoneColor;
        }

        private void UpdateLayout()
        {
            // ShinyCaptured outranks Captured, which outranks Seen, so the highest state set
            // chooses the catch image; with none set, NoneImageSource is shown.
            if (IsSet(Flag.ShinyCaptured))
                CaptureImage.Source = ShinyCapturedImageSource;
            else if (IsSet(Flag.Captured))
                CaptureImage.Source = CapturedImageSource;
            else if (IsSet(Flag.Seen))
                CaptureImage.Source = SeenImageSource;
            else
                CaptureImage.Source = NoneImageSource;

            // Colors are assigned even when the constructor has hidden the marks, so the mask
            // keeps all its values either way.
            CircleImage.Foreground = MarkColor(Flag.CircleS, Flag.CircleM, Flag.CircleL);
            TriangleImage.Foreground = MarkColor(Flag.TriangleS, Flag.TriangleM, Flag.TriangleL);
            SquareImage.Foreground = MarkColor(Flag.SquareS, Flag.SquareM, Flag.SquareL);
            HeartImage.Foreground = MarkColor(Flag.HeartS, Flag.HeartM, Flag.HeartL);
            StarImage.Foreground = MarkColor(Flag.StarS, Flag.StarM, Flag.StarL);
            RhombusImage.Foreground = MarkColor(Flag.RhombusS, Flag.RhombusM, Flag.RhombusL);
        }
    }
}
