/*
 * Adds a bindable SeparatorColor to the table view, Color.Default unless set; this class only
 * stores the value and draws nothing with it.
 */
using Xamarin.Forms;

namespace ArceusCompanion.Core.Controls
{
    /// <summary>
    /// A table view whose row separators take SeparatorColor.
    /// </summary>
    public class CustomTableView : TableView
    {
        public static readonly BindableProperty SeparatorColorProperty = BindableProperty.Create(
            nameof(SeparatorColor), typeof(Color), typeof(CustomTableView), Color.Default);

        public Color SeparatorColor
        {
            get => (Color)GetValue(SeparatorColorProperty);
            set => SetValue(SeparatorColorProperty, value);
        }
    }
}
