// Stand-in for DLToolkit's FlowListView: a Xamarin.Forms ListView that lays FlowItemsSource out
// in rows of columns. Each row is a ViewCell holding a Grid with one column per item, whose
// content comes from FlowColumnTemplate with the item as BindingContext. With IsGroupingEnabled,
// FlowItemsSource holds groups; the GroupHeaderTemplate binds to a group whose Key is the
// source group's own Key, else the source group itself.
using System.Collections;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.Linq;
using Xamarin.Forms;

namespace DLToolkit.Forms.Controls
{
    /// <summary>
    /// In DLToolkit the enum also offers expanding modes such as First, Last and Proportional; this
    /// stub has only None.
    /// </summary>
    public enum FlowColumnExpand
    {
        /// <summary>Columns keep their width; a last row that is not full leaves its columns empty.</summary>
        None
    }

    public class FlowListView : ListView
    {
        public static readonly BindableProperty FlowItemsSourceProperty =
            BindableProperty.Create(nameof(FlowItemsSource), typeof(IEnumerable), typeof(FlowListView));

        public static readonly BindableProperty FlowColumnTemplateProperty =
            BindableProperty.Create(nameof(FlowColumnTemplate), typeof(DataTemplate), typeof(FlowListView));

        public static readonly BindableProperty FlowColumnCountProperty =
            BindableProperty.Create(nameof(FlowColumnCount), typeof(int), typeof(FlowListView), 0);

        public static readonly BindableProperty FlowColumnMinWidthProperty =
            BindableProperty.Create(nameof(FlowColumnMinWidth), typeof(double), typeof(FlowListView), 0d);

        public static readonly BindableProperty FlowColumnExpandProperty =
            BindableProperty.Create(nameof(FlowColumnExpand), typeof(FlowColumnExpand), typeof(FlowListView), FlowColumnExpand.None);

        private INotifyCollectionChanged _observedSource;
        private int _columns;

        public FlowListView()
        {
            ItemTemplate = new DataTemplate(CreateRowCell);
            Refresh();
        }

        /// <summary>The items, or with IsGroupingEnabled the groups of items.</summary>
        public IEnumerable FlowItemsSource
        {
            get => (IEnumerable)GetValue(FlowItemsSourceProperty);
            set => SetValue(FlowItemsSourceProperty, value);
        }

        /// <summary>A DataTemplate or DataTemplateSelector giving each column's View.</summary>
        public DataTemplate FlowColumnTemplate
        {
            get => (DataTemplate)GetValue(FlowColumnTemplateProperty);
            set => SetValue(FlowColumnTemplateProperty, value);
        }

        /// <summary>The number of columns; 0 means as many as FlowColumnMinWidth fits in the width.</summary>
        public int FlowColumnCount
        {
            get => (int)GetValue(FlowColumnCountProperty);
            set => SetValue(FlowColumnCountProperty, value);
        }

        public double FlowColumnMinWidth
        {
            get => (double)GetValue(FlowColumnMinWidthProperty);
            set => SetValue(FlowColumnMinWidthProperty, value);
        }

        public FlowColumnExpand FlowColumnExpand
        {
            get => (FlowColumnExpand)GetValue(FlowColumnExpandProperty);
            set => SetValue(FlowColumnExpandProperty, value);
        }

        /// <summary>Scrolls to the row that holds the item.</summary>
        public void FlowScrollTo(object item, ScrollToPosition position, bool animated)
        {
            var groups = IsGroupingEnabled ? (IEnumerable<FlowGroup>)ItemsSource : new[] { (FlowGroup)ItemsSource };
            foreach (var group in groups)
            {
                var row = group.FirstOrDefault(r => r.Contains(item));
                if (row != null && IsGroupingEnabled)
                {
                    ScrollTo(row, group, position, animated);
                    return;
                }
                if (row != null)
                {
                    ScrollTo(row, position, animated);
                    return;
                }
            }
        }

        protected override void OnPropertyChanged(string propertyName = null)
        {
            base.OnPropertyChanged(propertyName);

            if (propertyName == FlowItemsSourceProperty.PropertyName)
            {
                if (_observedSource != null)
                {
                    _observedSource.CollectionChanged -= OnFlowItemsSourceCollectionChanged;
                }
                _observedSource = FlowItemsSource as INotifyCollectionChanged;
                if (_observedSource != null)
                {
                    _observedSource.CollectionChanged += OnFlowItemsSourceCollectionChanged;
                }
            }

            if (propertyName == FlowItemsSourceProperty.PropertyName
                || propertyName == FlowColumnTemplateProperty.PropertyName
                || propertyName == IsGroupingEnabledProperty.PropertyName)
            {
                Refresh();
            }
            else if ((propertyName == FlowColumnCountProperty.PropertyName
                || propertyName == FlowColumnMinWidthProperty.PropertyName
                || propertyName == WidthProperty.PropertyName) && ColumnCount() != _columns)
            {
                Refresh();
            }
        }

        private void OnFlowItemsSourceCollectionChanged(object sender, NotifyCollectionChangedEventArgs e) => Refresh();

        private int ColumnCount()
        {
            if (FlowColumnCount > 0)
            {
                return FlowColumnCount;
            }
            return Width > 0 && FlowColumnMinWidth > 0 ? System.Math.Max(1, (int)(Width / FlowColumnMinWidth)) : 1;
        }

        /// <summary>Cuts the items into rows again and hands them to the ListView.</summary>
        private void Refresh()
        {
            _columns = ColumnCount();
            var source = FlowItemsSource ?? new object[0];
            if (IsGroupingEnabled)
            {
                ItemsSource = source.Cast<IEnumerable>().Select(g => new FlowGroup(g.GetType().GetProperty("Key")?.GetValue(g) ?? g, g, _columns)).ToList();
            }
            else
            {
                ItemsSource = new FlowGroup(null, source, _columns);
            }
        }

        private Cell CreateRowCell()
        {
            var grid = new Grid { ColumnSpacing = 0 };
            var cell = new ViewCell { View = grid };
            cell.BindingContextChanged += (s, e) =>
            {
                grid.Children.Clear();
                grid.ColumnDefinitions.Clear();
                for (var i = 0; i < _columns; i++)
                {
                    grid.ColumnDefinitions.Add(new ColumnDefinition { Width = GridLength.Star });
                }
                if (!(cell.BindingContext is List<object> row) || FlowColumnTemplate == null)
                {
                    return;
                }
                for (var i = 0; i < row.Count; i++)
                {
                    var template = FlowColumnTemplate is DataTemplateSelector selector ? selector.SelectTemplate(row[i], this) : FlowColumnTemplate;
                    var view = (View)template.CreateContent();
                    view.BindingContext = row[i];
                    grid.Children.Add(view, i, 0);
                }
            };
            return cell;
        }

        /// <summary>The rows of one group (or of the whole list), and what its header shows.</summary>
        private sealed class FlowGroup : List<List<object>>
        {
            public FlowGroup(object key, IEnumerable items, int columns)
            {
                Key = key;
                var row = new List<object>();
                foreach (var item in items)
                {
                    if (row.Count == columns)
                    {
                        Add(row);
                        row = new List<object>();
                    }
                    row.Add(item);
                }
                if (row.Count > 0)
                {
                    Add(row);
                }
            }

            public object Key { get; }
        }
    }
}
