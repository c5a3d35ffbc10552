using Xamarin.Forms;

namespace ArceusCompanion.Core.Controls
{
    /// <summary>
    /// Grid whose own column span in a parent grid follows SpanFullWidth, so a row can stretch
    /// across a two-column layout.
    /// </summary>
    public class SettingsGrid: Grid
    {
        #region Bindable Properties
        /// <summary>
        /// Identifies the "SpanFullWidth" bindable property.
        /// <para>
        /// determines if the element should span the full width of the grid or not
        /// </para>
        /// </summary>
        public static BindableProperty SpanFullWidthProperty = BindableProperty.Create(nameof(SpanFullWidth),
                                                                                       typeof(bool),
                                                                                       typeof(SettingsGrid),
                                                                                       defaultValue: false);

        #endregion

        #region Bindable Property Accessors / Modifiers
        /// <summary>
        /// Accesses/Modifies the <see cref="SpanFullWidth"/> bindable property of this control
        /// <para>
        /// determines if the element should span the full width of the grid or not
        /// </para>
        /// </summary>
        public bool SpanFullWidth
        {
            get => (bool)this.GetValue(SpanFullWidthProperty);
            set => this.SetValue(SpanFullWidthProperty, value);
        }

        #endregion


        #region Overrides
        protected override void OnPropertyChanged(string propertyName = null)
        {
            base.OnPropertyChanged(propertyName);

            // Only SpanFullWidth changes touch the span; other property changes leave ColumnSpan
            // as set elsewhere.
            if(propertyName == nameof(SpanFullWidth))
            {
                // True spans two columns and false resets to one, so turning the flag off undoes a
                // previous full-width span.
                if(SpanFullWidth)
                    this.SetValue(Grid.ColumnSpanProperty, 2);
                else
                    this.SetValue(Grid.ColumnSpanProperty, 1);
            }
        }
        #endregion
    }
}
