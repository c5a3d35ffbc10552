using System.Windows.Input;
using Xamarin.Forms;

namespace ArceusCompanion.Core.ViewModels
{
    /// <summary>
    /// A tile of the help page: one way to get help, opened by its command.
    /// </summary>
    public class HelpEntry
    {
        public HelpEntry(string title, string icon, Color color, ICommand command)
        {
            Title = title;
            Icon = icon;
            Color = color;
            Command = command;
        }

        public string Title { get; }

        public string Icon { get; }

        public Color Color { get; }

        public Color Foreground => Color.White;

        public ICommand Command { get; }
    }
}
