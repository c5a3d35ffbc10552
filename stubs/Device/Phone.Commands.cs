// Stand-in for the user's hands on the phone: taps, typing, picking, toggling, the back button,
// answering dialogs, push messages and sending the app to the background, named by what the
// screen shows. RunCommands reads them as typed lines (the start's command loop); tests call the
// same methods. Each settles the loop before it returns.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using Xamarin.Forms;

namespace HeadlessDevice
{
    public sealed partial class Phone
    {
        private const string Usage = "commands: screen, tap TEXT, type TARGET TEXT, pick TARGET ITEM, toggle TARGET, back, answer BUTTON, push TITLE MESSAGE, sleep, resume, quit";

        /// <summary>Taps an element: a button, anything with a tap gesture (or inside one), a list
        /// or table row, a tab, or an entry of the Flyout menu (which is opened first).</summary>
        public void Tap(string target)
        {
            RequireInput();
            var node = Find(target, "tapped", (_, n) => Tappable(n));
            Reach(node);
            node.Tap();
            Settle();
        }

        /// <summary>Types text into an entry, editor, search bar or entry cell and completes it.</summary>
        public void Type(string target, string text)
        {
            RequireInput();
            var node = Find(target, "typed into", (nodes, n) => Near(nodes, n, m => m.Element is Entry || m.Element is Editor || m.Element is SearchBar || m.Element is EntryCell));
            Reach(node);
            switch (node.Element)
            {
                case EntryCell cell:
                    cell.Text = text;
                    ((IEntryCellController)cell).SendCompleted();
                    break;
                case SearchBar search:
                    SetFocus(search, true);
                    search.Text = text;
                    ((ISearchBarController)search).OnSearchButtonPressed();
                    SetFocus(search, false);
                    break;
                case InputView input:
                    SetFocus(input, true);
                    input.Text = text;
                    if (input is Entry entry)
                    {
                        ((IEntryController)entry).SendCompleted();
                    }

                    SetFocus(input, false);
                    if (input is Editor editor)
                    {
                        ((IEditorController)editor).SendCompleted();
                    }

                    break;
            }

            Settle();
        }

        /// <summary>Picks an item of a picker; in any other view, taps the item inside it.</summary>
        public void Pick(string target, string item)
        {
            RequireInput();
            var nodes = Nodes();
            var pickerNode = TryFind(nodes, target, n => Near(nodes, n, m => m.Element is Picker), out var named);
            if (pickerNode != null)
            {
                Reach(pickerNode);
                var picker = (Picker)pickerNode.Element;
                var choice = Match(picker.Items, i => new[] { i }, item, 2)
                    ?? throw new DeviceException($"'{target}' has no item '{item}'; its items: {string.Join(", ", picker.Items)}.");
                picker.SelectedIndex = picker.Items.IndexOf(choice);
            }
            else
            {
                var owner = named ? TryFind(nodes, target, n => n, out _) : throw new DeviceException($"There is no '{target}' on the screen.");
                var node = TryFind(nodes.Where(n => n.IsWithin(owner)).ToList(), item, Tappable, out _)
                    ?? throw new DeviceException($"'{target}' has no item '{item}' to pick.");
                Reach(node);
                node.Tap();
            }

            Settle();
        }

        /// <summary>Toggles a switch, check box or switch cell.</summary>
        public void Toggle(string target)
        {
            RequireInput();
            var node = Find(target, "toggled", (nodes, n) => Near(nodes, n, m => m.Element is Switch || m.Element is CheckBox || m.Element is SwitchCell));
            Reach(node);
            switch (node.Element)
            {
                case Switch toggle:
                    toggle.IsToggled = !toggle.IsToggled;
                    break;
                case CheckBox check:
                    check.IsChecked = !check.IsChecked;
                    break;
                case SwitchCell cell:
                    cell.On = !cell.On;
                    break;
            }

            Settle();
        }

        /// <summary>The back button: dismisses a waiting dialog, else lets the top page handle it
        /// (a menu closes, a navigation stack pops), else pops the top modal page.</summary>
        public void Back()
        {
            RequireAwake();
            if (HasDialog)
            {
                CancelDialog();
            }
            else if (TopPage?.SendBackButtonPressed() != true && ModalStack.Count > 0)
            {
                _app.NavigationProxy.PopModalAsync();
            }

            Settle();
        }

        /// <summary>
        /// The command loop of the start: prints the screen, then runs one command a line and
        /// prints what the phone opened or shared and the screen after each, until quit or the end
        /// of the input. Meanwhile the virtual clock follows the wall clock.
        /// </summary>
        public void RunCommands(TextReader input, TextWriter output)
        {
            _wallStart = _now;
            _wallClock = System.Diagnostics.Stopwatch.StartNew();
            try
            {
                Settle();
                Print(output);
                string line;
                while (!_quit && (line = input.ReadLine()) != null)
                {
                    line = line.Trim();
                    if (line.Length == 0)
                    {
                        continue;
                    }

                    try
                    {
                        // Timers that came due while the user was idle fire before the command.
                        RunPending();
                        if (!Run(line))
                        {
                            break;
                        }
                    }
                    catch (DeviceException e)
                    {
                        output.WriteLine($"error: {e.Message}");
                        continue;
                    }
                    catch (Exception e)
                    {
                        output.WriteLine($"crash: {e}");
                    }

                    Print(output);
                }
            }
            finally
            {
                _wallClock = null;
            }
        }

        private void Print(TextWriter output)
        {
            foreach (var notice in TakeNotices())
            {
                output.WriteLine(notice);
            }

            output.WriteLine();
            output.Write(Screen());
            output.Flush();
        }

        private bool Run(string line)
        {
            var space = line.IndexOf(' ');
            var verb = (space < 0 ? line : line.Substring(0, space)).ToLowerInvariant();
            var rest = space < 0 ? string.Empty : line.Substring(space + 1).Trim();
            string[] args;
            switch (verb)
            {
                case "screen":
                    RunPending();
                    break;
                case "tap":
                    Tap(Arguments(rest, 1, "tap TEXT")[0]);
                    break;
                case "type":
                    args = Arguments(rest, 2, "type TARGET TEXT");
                    Type(args[0], args[1]);
                    break;
                case "pick":
                    args = Arguments(rest, 2, "pick TARGET ITEM");
                    Pick(args[0], args[1]);
                    break;
                case "toggle":
                    Toggle(Arguments(rest, 1, "toggle TARGET")[0]);
                    break;
                case "back":
                    Back();
                    break;
                case "answer":
                    Answer(Arguments(rest, 1, "answer BUTTON")[0]);
                    break;
                case "push":
                    args = Arguments(rest, 2, "push TITLE MESSAGE");
                    Push(args[0], args[1]);
                    break;
                case "sleep":
                    Sleep();
                    break;
                case "resume":
                    Resume();
                    break;
                case "quit":
                    return false;
                default:
                    throw new DeviceException($"Unknown command '{verb}'; {Usage}.");
            }

            return true;
        }

        // Arguments are words or "quoted text"; the last may also be the rest of the line.
        private static string[] Arguments(string text, int count, string usage)
        {
            var args = new List<string>();
            var i = 0;
            while (args.Count < count)
            {
                while (i < text.Length && text[i] == ' ')
                {
                    i++;
                }

                if (i >= text.Length)
                {
                    throw new DeviceException($"Usage: {usage}");
                }

                var last = args.Count == count - 1;
                if (text[i] == '"')
                {
                    var end = text.IndexOf('"', i + 1);
                    if (end < 0)
                    {
                        throw new DeviceException("A quote is not closed.");
                    }

                    args.Add(text.Substring(i + 1, end - i - 1));
                    i = end + 1;
                }
                else
                {
                    var end = last ? text.Length : text.IndexOf(' ', i);
                    end = end < 0 ? text.Length : end;
                    args.Add(text.Substring(i, end - i).TrimEnd());
                    i = end;
                }
            }

            return args.ToArray();
        }

        // The user opens the menu to reach an element in it; touching anything else closes it.
        private void Reach(Node node)
        {
            if (node.Menu != null)
            {
                node.Menu.IsPresented = true;
            }
            else if (TopPage is FlyoutPage flyout && flyout.IsPresented)
            {
                flyout.IsPresented = false;
            }
        }

        private void RequireInput()
        {
            RequireAwake();
            if (HasDialog)
            {
                throw new DeviceException("A dialog is waiting; answer it first.");
            }
        }

        private Node Find(string target, string verb, Func<List<Node>, Node, Node> resolve)
        {
            var nodes = Nodes();
            return TryFind(nodes, target, n => resolve(nodes, n), out var named)
                ?? throw new DeviceException(named ? $"'{target}' cannot be {verb}." : $"There is no '{target}' on the screen.");
        }

        // Finds the element named (exactly, then ignoring case, then as part of a name) and
        // resolves it to the one that acts, preferring an element that acts itself and what the
        // page shows over an entry of a closed menu. A disabled element cannot act.
        private static Node TryFind(List<Node> nodes, string target, Func<Node, Node> resolve, out bool named)
        {
            named = false;
            // "TEXT#N" names the N-th of several elements showing the same TEXT, in screen order.
            var index = 0;
            var numbered = System.Text.RegularExpressions.Regex.Match(target, @"^(.+)#([1-9][0-9]*)$");
            if (numbered.Success && !nodes.Any(n => n.Keys.Contains(target)))
            {
                target = numbered.Groups[1].Value;
                index = int.Parse(numbered.Groups[2].Value) - 1;
            }

            for (var level = 0; level <= 2; level++)
            {
                var matched = nodes.Where(n => n.Keys.Any(k => Matches(k, target, level))).ToList();
                if (matched.Count == 0)
                {
                    continue;
                }

                named = true;
                var resolved = matched.Select(n => (Named: n, Acting: resolve(n))).Where(p => p.Acting != null)
                    .OrderBy(p => p.Named.Menu != null && !p.Named.Menu.IsPresented).ToList();
                var chosen = index > 0
                    ? matched.Select(resolve).Where(n => n != null).Distinct().ElementAtOrDefault(index)
                    : resolved.FirstOrDefault(p => p.Acting == p.Named).Acting ?? resolved.FirstOrDefault().Acting;
                if (chosen != null)
                {
                    if (chosen.Element is VisualElement visual && !visual.IsEnabled || chosen.Element is Cell cell && !cell.IsEnabled)
                    {
                        throw new DeviceException($"'{target}' is disabled.");
                    }

                    return chosen;
                }
            }

            return null;
        }

        private static T Match<T>(IEnumerable<T> items, Func<T, IEnumerable<string>> keys, string wanted, int maxLevel) where T : class
        {
            for (var level = 0; level <= maxLevel; level++)
            {
                var found = items.FirstOrDefault(i => keys(i).Any(k => Matches(k, wanted, level)));
                if (found != null)
                {
                    return found;
                }
            }

            return null;
        }

        private static bool Matches(string key, string wanted, int level)
        {
            if (string.IsNullOrEmpty(key))
            {
                return false;
            }

            switch (level)
            {
                case 0: return key == wanted;
                case 1: return string.Equals(key, wanted, StringComparison.OrdinalIgnoreCase);
                default: return key.IndexOf(wanted, StringComparison.OrdinalIgnoreCase) >= 0;
            }
        }

        private static IEnumerable<Node> Ancestors(Node node)
        {
            for (; node != null; node = node.Parent)
            {
                yield return node;
            }
        }

        private static Node Tappable(Node node) => Ancestors(node).FirstOrDefault(a => a.Tap != null);

        // The node itself if it is of the kind wanted; for a label, the first such node beside it,
        // in its layout or the one around that (the label names the switch next to it), the first
        // one after the label before one above it.
        private static Node Near(List<Node> nodes, Node node, Func<Node, bool> kind)
        {
            if (kind(node) || !(node.Element is Label))
            {
                return kind(node) ? node : null;
            }

            foreach (var around in Ancestors(node.Parent).Take(2))
            {
                var found = nodes.Skip(nodes.IndexOf(node)).FirstOrDefault(n => kind(n) && n.IsWithin(around))
                    ?? nodes.FirstOrDefault(n => kind(n) && n.IsWithin(around));
                if (found != null)
                {
                    return found;
                }
            }

            return null;
        }
    }
}
