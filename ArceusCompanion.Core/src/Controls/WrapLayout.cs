/*
 * Flows children in rows. One routine, Arrange, both measures for OnMeasure and places for
 * LayoutChildren, so the reported size and the actual positions come from the same walk over the
 * children. A change of either spacing invalidates the layout so that both run again.
 */
using System;
using Xamarin.Forms;

namespace ArceusCompanion.Core.Controls
{
    /// <summary>
    /// Lays its children out left to right and starts a new row where the next one does not fit.
    /// </summary>
    public class WrapLayout : Layout<View>
    {
        public static readonly BindableProperty ColumnSpacingProperty = BindableProperty.Create(
            nameof(ColumnSpacing), typeof(double), typeof(WrapLayout), 6d,
            propertyChanged: (bindable, oldValue, newValue) => ((WrapLayout)bindable).InvalidateLayout());

        public static readonly BindableProperty RowSpacingProperty = BindableProperty.Create(
            nameof(RowSpacing), typeof(double), typeof(WrapLayout), 6d,
            propertyChanged: (bindable, oldValue, newValue) => ((WrapLayout)bindable).InvalidateLayout());

        public double ColumnSpacing
        {
            get => (double)GetValue(ColumnSpacingProperty);
            set => SetValue(ColumnSpacingProperty, value);
        }

        public double RowSpacing
        {
            get => (double)GetValue(RowSpacingProperty);
            set => SetValue(RowSpacingProperty, value);
        }

        protected override SizeRequest OnMeasure(double widthConstraint, double heightConstraint)
        {
            // Measuring starts at the origin and places nothing; the height constraint is not
            // used, because rows grow downward.
            var size = Arrange(0, 0, widthConstraint, false);
            return new SizeRequest(size);
        }

        protected override void LayoutChildren(double x, double y, double width, double height)
        {
            Arrange(x, y, width, true);
        }

        /// <summary>
        /// Places (or only measures) the visible children in rows within the width; returns the
        /// size they take.
        /// </summary>
        private Size Arrange(double x, double y, double width, bool place)
        {
            double left = 0, top = 0, rowHeight = 0, usedWidth = 0;
            foreach (var child in Children)
            {
                if (!child.IsVisible)
                    continue;

                var size = child.Measure(width, double.PositiveInfinity, MeasureFlags.IncludeMargins).Request;
                // A new row starts only when the current row already holds a child, so a child
                // wider than the layout sits alone on its own row. E.g. width 100, spacing 6: two
                // 40-wide children sit at 0 and 46; a third starts at 92, and 92 + 40 > 100 moves
                // it to the next row.
                if (left > 0 && left + size.Width > width)
                {
                    left = 0;
                    top += rowHeight + RowSpacing;
                    rowHeight = 0;
                }
                if (place)
                    LayoutChildIntoBoundingRegion(child, new Rectangle(x + left, y + top, size.Width, size.Height));

                usedWidth = Math.Max(usedWidth, left + size.Width);
                rowHeight = Math.Max(rowHeight, size.Height);
                left += size.Width + ColumnSpacing;
            }
            // The height is the top of the last row plus that row's height; with no visible
            // children the result is 0 by 0.
            return new Size(usedWidth, top + rowHeight);
        }
    }
}
