// Stand-in for what the phone shows and hands on outside the app's pages: alerts, action sheets,
// prompts and the system file picker (they wait for the user's answer), the share sheet, the
// browser and other apps opened by address, the apps installed beside this one, the window's
// keep-screen-on flag, and push messages arriving; the app's progress dialogs are told among the
// notices.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Threading.Tasks;
using Xamarin.Forms.Internals;

namespace HeadlessDevice
{
    public sealed partial class Phone
    {
        private readonly List<Dialog> _dialogs = new List<Dialog>();
        private readonly List<string> _opened = new List<string>();
        private readonly List<string> _shared = new List<string>();
        private readonly List<string> _notices = new List<string>();

        /// <summary>A push message arrives: (title, message).</summary>
        public event Action<string, string> PushReceived;

        /// <summary>Addresses opened in the browser or handed to other apps, oldest first.</summary>
        public IReadOnlyList<string> Opened => _opened;

        /// <summary>Texts and file paths handed to the share sheet, oldest first.</summary>
        public IReadOnlyList<string> Shared => _shared;

        /// <summary>Package ids and URL schemes of the apps installed beside this one.</summary>
        public ISet<string> InstalledApps { get; } = new HashSet<string>();

        private bool _keepScreenOn;

        /// <summary>The window's keep-screen-on flag; a change is told among the notices.</summary>
        public bool KeepScreenOn
        {
            get => _keepScreenOn;
            set
            {
                if (_keepScreenOn == value)
                {
                    return;
                }

                _keepScreenOn = value;
                Notice($"screen kept on: {(value ? "on" : "off")}");
            }
        }

        private bool HasDialog
        {
            get
            {
                lock (_dialogs)
                {
                    return _dialogs.Count > 0;
                }
            }
        }

        /// <summary>Answers the oldest waiting dialog with one of its buttons or, for a prompt or a
        /// file request, with the text or path typed.</summary>
        public void Answer(string answer)
        {
            RequireStarted();
            Dialog dialog;
            lock (_dialogs)
            {
                dialog = _dialogs.FirstOrDefault() ?? throw new DeviceException("No dialog is waiting.");
            }

            var button = Match(dialog.Buttons, b => new[] { b }, answer, dialog.FreeText ? 1 : 2);
            if (button == null && !dialog.FreeText)
            {
                throw new DeviceException($"The dialog has no button '{answer}'; its buttons: {string.Join(", ", dialog.Buttons)}.");
            }

            var complete = dialog.Complete(button, answer);
            lock (_dialogs)
            {
                _dialogs.Remove(dialog);
            }

            complete();
            Settle();
        }

        /// <summary>The system file picker: the screen asks for a path; the task gets the file's
        /// full path, or null when cancelled.</summary>
        public Task<string> RequestFileAsync(string title)
        {
            var result = new TaskCompletionSource<string>();
            AddDialog(new Dialog
            {
                Kind = "File",
                Title = title,
                Hint = "answer PATH",
                Buttons = { "Cancel" },
                FreeText = true,
                Complete = (button, path) =>
                {
                    if (button != null)
                    {
                        return () => result.SetResult(null);
                    }

                    var full = Path.GetFullPath(path);
                    if (!File.Exists(full))
                    {
                        throw new DeviceException($"There is no file {full}.");
                    }

                    return () => result.SetResult(full);
                },
                Cancel = () => result.SetResult(null),
            });
            return result.Task;
        }

        /// <summary>The share sheet: records what is shared.</summary>
        public void Share(string title, string textOrFilePath)
        {
            lock (_notices)
            {
                _shared.Add(textOrFilePath);
            }

            Notice(string.IsNullOrEmpty(title) ? $"shared: {textOrFilePath}" : $"shared ({title}): {textOrFilePath}");
        }

        /// <summary>An address handed to the browser or to the app that handles it.</summary>
        public void Open(string address)
        {
            lock (_notices)
            {
                _opened.Add(address);
            }

            Notice($"opened: {address}");
        }

        /// <summary>A progress dialog shows its title and percentage; a null percentage hides it.</summary>
        public void ShowProgress(string title, int? percent)
        {
            Notice(percent == null ? $"progress hidden: {title}" : $"progress ({title}): {percent}%");
        }

        /// <summary>A push message arrives and is handed to the app's receiver.</summary>
        public void Push(string title, string message)
        {
            RequireStarted();
            var receiver = PushReceived;
            if (receiver == null)
            {
                Notice($"nothing receives pushes: {title}");
            }
            else
            {
                receiver(title, message);
            }

            Settle();
        }

        private void Notice(string text)
        {
            lock (_notices)
            {
                _notices.Add(text);
            }
        }

        private List<string> TakeNotices()
        {
            lock (_notices)
            {
                var notices = _notices.ToList();
                _notices.Clear();
                return notices;
            }
        }

        private void ShowAlert(AlertArguments alert) => AddDialog(new Dialog
        {
            Kind = "Alert",
            Title = alert.Title,
            Message = alert.Message,
            Buttons = { alert.Accept, alert.Cancel },
            Complete = (button, _) => () => alert.SetResult(button == alert.Accept),
            Cancel = () => alert.SetResult(false),
        });

        private void ShowActionSheet(ActionSheetArguments sheet) => AddDialog(new Dialog
        {
            Kind = "Choose",
            Title = sheet.Title,
            Buttons = new[] { sheet.Destruction }.Concat(sheet.Buttons ?? Enumerable.Empty<string>()).Concat(new[] { sheet.Cancel }).ToList(),
            Complete = (button, _) => () => sheet.SetResult(button),
            Cancel = () => sheet.SetResult(sheet.Cancel),
        });

        private void ShowPrompt(PromptArguments prompt) => AddDialog(new Dialog
        {
            Kind = "Prompt",
            Title = prompt.Title,
            Message = prompt.Message,
            Hint = prompt.Placeholder == null ? "answer TEXT" : $"answer TEXT ({prompt.Placeholder})",
            Buttons = { prompt.Accept, prompt.Cancel },
            FreeText = true,
            Complete = (button, text) => () => prompt.SetResult(
                button == null ? text : button == prompt.Accept ? prompt.InitialValue ?? string.Empty : null),
            Cancel = () => prompt.SetResult(null),
        });

        private void AddDialog(Dialog dialog)
        {
            dialog.Buttons.RemoveAll(b => b == null);
            lock (_dialogs)
            {
                _dialogs.Add(dialog);
            }

            _signal.Set();
        }

        private void CancelDialog()
        {
            Dialog dialog;
            lock (_dialogs)
            {
                dialog = _dialogs[0];
                _dialogs.RemoveAt(0);
            }

            dialog.Cancel();
        }

        private sealed class Dialog
        {
            public string Kind;
            public string Title;
            public string Message;
            public string Hint;
            public List<string> Buttons = new List<string>();
            public bool FreeText;

            /// <summary>Checks an answer (the button it names, or null, and the text) and returns
            /// what completes the dialog with it.</summary>
            public Func<string, string, Action> Complete;
            public Action Cancel;
        }
    }
}
