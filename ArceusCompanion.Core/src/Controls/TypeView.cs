/*
 * Builds a small rounded badge around one bold, centred label whose text and font size follow Type
 * and Size. The constructor fills the label from the default values, and each property's change
 * callback updates it afterwards, so the badge is right whether or not either property is ever
 * set.
 */
using ArceusCompanion.Core.Extensions;
using ArceusCompanion.Core.Model.Data;
using Xamarin.Forms;

namespace ArceusCompanion.Core.Controls
{
    /// <summary>
    /// A creature type as a badge with its name (the "Type_" resource), in one of three sizes.
    /// </summary>
    public class TypeView : Frame
    {
        public enum ControlSize
        {
            Small,
            Medium,
            Large
        }

        /// <summary>
        /// The label text is the translation of "Type_" plus the enum name, e.g.
        /// PokemonType.Unknown looks up "Type_Unknown".
        /// </summary>
        public static readonly BindableProperty TypeProperty = BindableProperty.Create(
            nameof(Type), typeof(PokemonType), typeof(TypeView), PokemonType.Unknown,
            propertyChanged: (bindable, oldValue, newValue) => ((TypeView)bindable)._label.Text = ("Type_" + newValue).Translate());

        public static readonly BindableProperty SizeProperty = BindableProperty.Create(
            nameof(Size), typeof(ControlSize), typeof(TypeView), ControlSize.Medium,
            propertyChanged: (bindable, oldValue, newValue) => ((TypeView)bindable)._label.FontSize = FontSizes[(int)newValue]);

        /// <summary>
        /// Indexed by the ControlSize value: Small 10, Medium 12, Large 16, so this order must stay
        /// in step with the enum.
        /// </summary>
        private static readonly double[] FontSizes = { 10, 12, 16 };

        private readonly Label _label;

        public TypeView()
        {
            Padding = new Thickness(6, 2);
            CornerRadius = 4;
            HasShadow = false;
            // A dynamic resource, so the badge picks up a change of theme.
            SetDynamicResource(BackgroundColorProperty, "DarkBackgroundColor");
            _label = new Label
            {
                Text = ("Type_" + Type).Translate(),
                FontSize = FontSizes[(int)Size],
                FontAttributes = FontAttributes.Bold,
                HorizontalTextAlignment = TextAlignment.Center
            };
            Content = _label;
        }

        public PokemonType Type
        {
            get => (PokemonType)GetValue(TypeProperty);
            set => SetValue(TypeProperty, value);
        }

        public ControlSize Size
        {
            get => (ControlSize)GetValue(SizeProperty);
            set => SetValue(SizeProperty, value);
        }
    }
}
