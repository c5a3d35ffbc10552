using Xamarin.Forms;

namespace ArceusCompanion.Core.Controls
{
    /// <summary>
    /// A picker whose selected text is aligned by TextAlignment.
    /// </summary>
    public class AlignedPicker : Picker
    {
        public TextAlignment TextAlignment
        {
            get => HorizontalTextAlignment;
            set => HorizontalTextAlignment = value;
        }
    }
}
