// Stand-in for the phone's screen: what the renderers would draw, printed as indented text. The
// page title (or its title view), then each visible element with its text or value; list rows
// as the ListView realises them, a CollectionView's items as built from its ItemTemplate and a
// swipe's items after its content; a FlyoutPage's menu on one line before its Detail; a TabbedPage's
// tabs; only the top modal page; a waiting dialog last. The same walk finds the elements the
// commands name.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.CompilerServices;
using System.Text;
using Xamarin.Forms;
using Xamarin.Forms.Internals;

namespace HeadlessDevice
{
    public sealed partial class Phone
    {
        private readonly ConditionalWeakTable<ItemsView, Dictionary<object, View>> _realised = new ConditionalWeakTable<ItemsView, Dictionary<object, View>>();

        /// <summary>The current screen as indented text.</summary>
        public string Screen()
        {
            var text = new StringBuilder();
            if (_asleep)
            {
                text.AppendLine("(app asleep)");
            }

            var nodes = Nodes();
            if (nodes.Count == 0)
            {
                text.AppendLine("(nothing on the screen)");
            }

            foreach (var node in nodes.Where(n => n.Line != null && !n.Inline))
            {
                text.Append(' ', node.Depth * 2).AppendLine(node.Line);
            }

            List<Dialog> dialogs;
            lock (_dialogs)
            {
                dialogs = _dialogs.ToList();
            }

            if (dialogs.Count > 0)
            {
                var dialog = dialogs[0];
                text.AppendLine($"!! {dialog.Kind}: {dialog.Title}");
                if (!string.IsNullOrEmpty(dialog.Message))
                {
                    text.AppendLine("   " + dialog.Message.Replace("\n", "\n   "));
                }

                var buttons = string.Join(" ", dialog.Buttons.Select(b => $"[{b}]"));
                text.AppendLine("   " + (dialog.Hint == null ? buttons : $"{dialog.Hint} or {buttons}"));
                if (dialogs.Count > 1)
                {
                    text.AppendLine($"   (+{dialogs.Count - 1} more waiting)");
                }
            }

            return text.ToString();
        }

        private List<Node> Nodes()
        {
            var nodes = new List<Node>();
            if (_app != null)
            {
                AddPage(nodes, TopPage, null, false);
            }

            return nodes;
        }

        private void AddPage(List<Node> nodes, Page page, Node parent, bool titled)
        {
            switch (page)
            {
                case null:
                    break;
                case FlyoutPage flyout when flyout.Flyout != null:
                    var menu = Add(nodes, flyout.Flyout, parent, 0, false);
                    menu.Menu = flyout;
                    menu.Keys.Add(flyout.Flyout.Title);
                    var start = nodes.Count;
                    var menuPage = flyout.Flyout is NavigationPage menuNavigation ? menuNavigation.CurrentPage : flyout.Flyout;
                    if (menuPage is ContentPage menuContent && menuContent.Content != null)
                    {
                        Walk(nodes, menuContent.Content, menu, 0, true);
                    }

                    menu.Line = (string.IsNullOrEmpty(flyout.Flyout.Title) ? "Menu: " : $"Menu \"{flyout.Flyout.Title}\": ") + Joined(nodes, start);
                    AddPage(nodes, flyout.Detail, parent, titled);
                    break;
                case NavigationPage navigation:
                    AddPage(nodes, navigation.CurrentPage, parent, titled);
                    break;
                case TabbedPage tabbed:
                    var title = AddTitle(nodes, tabbed, parent);
                    var tabs = Add(nodes, tabbed, title, 0, false);
                    foreach (var tab in tabbed.Children)
                    {
                        var node = Add(nodes, tab, tabs, 0, true);
                        node.Keys.Add(tab.Title);
                        node.Line = tab == tabbed.CurrentPage ? $"[{tab.Title}]" : tab.Title;
                        node.Tap = () => tabbed.CurrentPage = tab;
                    }

                    tabs.Line = "Tabs: " + Joined(nodes, nodes.IndexOf(tabs) + 1);
                    AddPage(nodes, tabbed.CurrentPage, title, true);
                    break;
                default:
                    var header = titled ? parent : AddTitle(nodes, page, parent);
                    if (page is ContentPage content && content.Content != null)
                    {
                        Walk(nodes, content.Content, header, 1, false);
                    }

                    break;
            }
        }

        private Node AddTitle(List<Node> nodes, Page page, Node parent)
        {
            var node = Add(nodes, page, parent, 0, false);
            node.Keys.Add(page.Title);
            var text = page.Title;
            var titleView = NavigationPage.GetTitleView(page);
            if (titleView != null && titleView.IsVisible)
            {
                var start = nodes.Count;
                Walk(nodes, titleView, node, 0, true);
                text = Joined(nodes, start);
            }

            node.Line = $"== {text} ==" + (page.IsBusy ? " (busy)" : string.Empty);
            return node;
        }

        private Node Walk(List<Node> nodes, Element element, Node parent, int depth, bool inline)
        {
            if (element is VisualElement visual)
            {
                // An invisible or fully transparent element is left out of the text and can't be
                // named or tapped here; on Android a view at opacity zero keeps its place in the
                // layout and still takes touches.
                if (!visual.IsVisible || visual.Opacity <= 0)
                {
                    return null;
                }

                visual.IsPlatformEnabled = true;
            }

            var node = Add(nodes, element, parent, depth, inline);
            Describe(node);
            switch (element)
            {
                case ListView list:
                    AddRows(nodes, list, node, depth, inline);
                    break;
                case TableView table:
                    AddSections(nodes, table, node, depth, inline);
                    break;
                case ItemsView items:
                    AddItems(nodes, items, node, depth, inline);
                    break;
                case SwipeView swipe:
                    // What a swipe reveals follows the content, as if swiped open.
                    var swipeItems = new[] { swipe.LeftItems, swipe.RightItems, swipe.TopItems, swipe.BottomItems }.Where(i => i != null).SelectMany(i => i);
                    foreach (var child in new object[] { swipe.Content }.Concat(swipeItems).OfType<Element>())
                    {
                        Walk(nodes, child, node, depth, inline);
                    }

                    break;
                default:
                    var childDepth = node.Line != null ? depth + 1 : depth;
                    foreach (var child in ((IElementController)element).LogicalChildren.ToList())
                    {
                        Walk(nodes, child, node, childDepth, inline);
                    }

                    break;
            }

            return node;
        }

        private void AddRows(List<Node> nodes, ListView list, Node parent, int depth, bool inline)
        {
            var controller = (IListViewController)list;
            if (controller.HeaderElement != null)
            {
                Walk(nodes, controller.HeaderElement, parent, depth, inline);
            }

            // Every row of the ListView is realised and listed at once. The Android ListView
            // builds cells only for the rows scrolled into view.
            var rows = ((ITemplatedItemsView<Cell>)list).TemplatedItems;
            for (var i = 0; i < rows.Count; i++)
            {
                if (list.IsGroupingEnabled)
                {
                    var group = rows.GetGroup(i);
                    AddRow(nodes, group.HeaderContent, parent, depth, inline, "-- ", " --", null);
                    for (var j = 0; j < group.Count; j++)
                    {
                        int g = i, k = j;
                        var cell = group[j];
                        AddRow(nodes, cell, parent, depth + 1, inline, "- ", string.Empty, () => controller.NotifyRowTapped(g, k, cell));
                    }
                }
                else
                {
                    int k = i;
                    var cell = rows[i];
                    AddRow(nodes, cell, parent, depth, inline, "- ", string.Empty, () => controller.NotifyRowTapped(k, cell));
                }
            }

            if (controller.FooterElement != null)
            {
                Walk(nodes, controller.FooterElement, parent, depth, inline);
            }
        }

        // As the renderer does: an item's view is built from the ItemTemplate (or its selector) once
        // and kept while the item is in ItemsSource. A row answers to its texts; a tap on it
        // selects the item unless SelectionMode is None.
        private void AddItems(List<Node> nodes, ItemsView items, Node parent, int depth, bool inline)
        {
            // An item's view is built once and kept for as long as the item stays in ItemsSource,
            // with no scrolling or recycling. The Android CollectionView builds views only for the
            // visible items and reuses them as the list scrolls.
            var realised = _realised.GetOrCreateValue(items);
            var source = items.ItemsSource?.Cast<object>().ToList() ?? new List<object>();
            foreach (var gone in realised.Keys.Except(source).ToList())
            {
                items.RemoveLogicalChild(realised[gone]);
                realised.Remove(gone);
            }

            foreach (var item in source)
            {
                if (!realised.TryGetValue(item, out var view))
                {
                    var template = items.ItemTemplate is DataTemplateSelector selector ? selector.SelectTemplate(item, items) : items.ItemTemplate;
                    view = template?.CreateContent() as View ?? new Label { Text = item.ToString() };
                    view.BindingContext = item;
                    items.AddLogicalChild(view);
                    realised[item] = view;
                }

                var row = Add(nodes, view, parent, depth, inline);
                if (items is SelectableItemsView selectable && selectable.SelectionMode != SelectionMode.None)
                {
                    // In any selection mode other than None, a tap sets SelectedItem. On the
                    // platform, a tap in Multiple mode adds the item to SelectedItems instead.
                    row.Tap = () => selectable.SelectedItem = item;
                }

                var start = nodes.Count;
                Walk(nodes, view, row, depth + 1, true);
                row.Keys.AddRange(nodes.Skip(start).SelectMany(n => n.Keys));
                row.Line = inline ? null : "- " + Joined(nodes, start);
            }
        }

        private void AddSections(List<Node> nodes, TableView table, Node parent, int depth, bool inline)
        {
            var model = ((ITableViewController)table).Model;
            for (var s = 0; s < model.GetSectionCount(); s++)
            {
                var title = model.GetSectionTitle(s);
                var titled = !string.IsNullOrEmpty(title);
                if (titled)
                {
                    var header = Add(nodes, table, parent, depth, inline);
                    header.Line = $"-- {title} --";
                    header.Keys.Add(title);
                }

                for (var r = 0; r < model.GetRowCount(s); r++)
                {
                    int section = s, row = r;
                    AddRow(nodes, model.GetCell(s, r), parent, titled ? depth + 1 : depth, inline, "- ", string.Empty, () => model.RowSelected(section, row));
                }
            }
        }

        // A row shows its cell on one line; a ViewCell's view is walked so that its elements can be
        // named, and their texts joined.
        private void AddRow(List<Node> nodes, Cell cell, Node parent, int depth, bool inline, string prefix, string suffix, Action tap)
        {
            if (cell == null)
            {
                return;
            }

            var node = Add(nodes, cell, parent, depth, inline);
            node.Tap = tap;
            string text;
            switch (cell)
            {
                case TextCell textCell:
                    node.Keys.Add(textCell.Text);
                    node.Keys.Add(textCell.Detail);
                    text = string.IsNullOrEmpty(textCell.Detail) ? textCell.Text : $"{textCell.Text} | {textCell.Detail}";
                    break;
                case SwitchCell switchCell:
                    node.Keys.Add(switchCell.Text);
                    text = $"{switchCell.Text}: {(switchCell.On ? "on" : "off")}";
                    break;
                case EntryCell entryCell:
                    node.Keys.Add(entryCell.Label);
                    node.Keys.Add(entryCell.Text);
                    node.Keys.Add(entryCell.Placeholder);
                    text = $"{entryCell.Label}: \"{entryCell.Text}\"" + (string.IsNullOrEmpty(entryCell.Placeholder) ? string.Empty : $" ({entryCell.Placeholder})");
                    break;
                default:
                    text = null;
                    break;
            }

            var start = nodes.Count;
            if (cell is ViewCell viewCell && viewCell.View != null)
            {
                Walk(nodes, viewCell.View, node, depth + 1, true);
                text = Joined(nodes, start);
            }

            if (inline)
            {
                node.Line = cell is ViewCell ? null : text;
            }
            else if (!string.IsNullOrEmpty(text))
            {
                node.Line = prefix + text + suffix + (cell.IsEnabled ? string.Empty : " (disabled)");
            }
        }

        private static void Describe(Node node)
        {
            var element = node.Element;
            node.Keys.Add(element.AutomationId);
            node.Keys.Add(element.StyleId);
            string line = null;
            switch (element)
            {
                case Label label:
                    line = label.Text ?? label.FormattedText?.ToString();
                    line = string.IsNullOrEmpty(line) ? null : line;
                    node.Keys.Add(line);
                    break;
                case Button button:
                    line = $"[{button.Text ?? ImageName(button.ImageSource)}]";
                    node.Keys.Add(button.Text);
                    node.Tap = ((IButtonController)button).SendClicked;
                    break;
                case ImageButton imageButton:
                    line = $"[{ImageName(imageButton.Source)}]";
                    node.Keys.Add(ImageName(imageButton.Source));
                    node.Tap = ((IButtonController)imageButton).SendClicked;
                    break;
                case Image image:
                    var name = ImageName(image.Source);
                    line = name == null ? null : $"Image: {name}";
                    node.Keys.Add(name);
                    break;
                case SearchBar search:
                    line = Input("SearchBar", search.Text, search.Placeholder, node);
                    break;
                case Entry entry:
                    line = Input("Entry", entry.Text, entry.Placeholder, node);
                    break;
                case Editor editor:
                    line = Input("Editor", editor.Text, editor.Placeholder, node);
                    break;
                case Switch toggle:
                    line = $"Switch: {(toggle.IsToggled ? "on" : "off")}";
                    break;
                case CheckBox check:
                    line = $"CheckBox: {(check.IsChecked ? "on" : "off")}";
                    break;
                case Picker picker:
                    node.Keys.Add(picker.Title);
                    var items = picker.Items.Take(8).ToList();
                    line = (string.IsNullOrEmpty(picker.Title) ? "Picker: " : $"Picker \"{picker.Title}\": ")
                        + $"{(picker.SelectedIndex >= 0 && picker.SelectedIndex < picker.Items.Count ? picker.Items[picker.SelectedIndex] : "-")} v"
                        + $" ({string.Join(", ", items)}{(picker.Items.Count > items.Count ? ", ..." : string.Empty)})";
                    break;
                case ActivityIndicator spinner:
                    line = spinner.IsRunning ? "(spinner)" : null;
                    break;
                case SwipeItemView swipeItem:
                    node.Tap = swipeItem.OnInvoked;
                    break;
            }

            if (element is View view && view.GestureRecognizers.OfType<TapGestureRecognizer>().Any())
            {
                // A tap fires every TapGestureRecognizer on the view, whatever its
                // NumberOfTapsRequired. On the platform, a single tap fires only the recognizers
                // that require one tap.
                node.Tap = node.Tap ?? (() =>
                {
                    foreach (var gesture in view.GestureRecognizers.OfType<TapGestureRecognizer>().ToList())
                    {
                        gesture.SendTapped(view);
                    }
                });
                line = line == null ? null : line + " (tap)";
            }

            if (line != null && element is VisualElement visual && !visual.IsEnabled)
            {
                line += " (disabled)";
            }

            node.Line = line;
        }

        private static string Input(string kind, string text, string placeholder, Node node)
        {
            node.Keys.Add(text);
            node.Keys.Add(placeholder);
            return $"{kind}: \"{text}\"" + (string.IsNullOrEmpty(placeholder) ? string.Empty : $" ({placeholder})");
        }

        private static string ImageName(ImageSource source)
        {
            switch (source)
            {
                case null: return null;
                case FileImageSource file: return file.File;
                case UriImageSource uri: return uri.Uri?.OriginalString;
                case FontImageSource font: return font.Glyph;
                case StreamImageSource _: return "(embedded)";
                default: return $"({source.GetType().Name})";
            }
        }

        // The text a view draws, for the crude text metrics of GetNativeSize.
        private static string MeasuredText(VisualElement view)
        {
            switch (view)
            {
                case Label label: return label.Text ?? label.FormattedText?.ToString() ?? string.Empty;
                case Button button: return button.Text ?? string.Empty;
                case SearchBar search: return string.IsNullOrEmpty(search.Text) ? search.Placeholder ?? string.Empty : search.Text;
                case Entry entry: return string.IsNullOrEmpty(entry.Text) ? entry.Placeholder ?? string.Empty : entry.Text;
                case Editor editor: return editor.Text ?? string.Empty;
                case Picker picker: return picker.SelectedItem?.ToString() ?? picker.Title ?? string.Empty;
                default: return null;
            }
        }

        private static string Joined(List<Node> nodes, int start) =>
            string.Join(" | ", nodes.Skip(start).Select(n => n.Line).Where(l => !string.IsNullOrEmpty(l)));

        private static Node Add(List<Node> nodes, Element element, Node parent, int depth, bool inline)
        {
            var node = new Node { Element = element, Parent = parent, Depth = depth, Inline = inline, Menu = parent?.Menu };
            nodes.Add(node);
            return node;
        }

        /// <summary>An element on the screen: what it shows, the names it answers to and what a tap
        /// on it does.</summary>
        private sealed class Node
        {
            public Element Element;
            public Node Parent;
            public int Depth;
            public string Line;
            public bool Inline;
            public FlyoutPage Menu;
            public Action Tap;
            public List<string> Keys = new List<string>();

            public bool IsWithin(Node ancestor)
            {
                for (var node = Parent; node != null; node = node.Parent)
                {
                    if (node == ancestor)
                    {
                        return true;
                    }
                }

                return false;
            }
        }
    }
}
