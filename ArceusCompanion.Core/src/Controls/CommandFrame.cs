/*
 * Makes a frame act as a button: the constructor adds one tap recognizer whose Command and
 * CommandParameter are bound to the frame's own properties, so whatever a page binds to the frame
 * reaches the recognizer and runs on tap.
 */
using System.Windows.Input;
using Xamarin.Forms;

namespace ArceusCompanion.Core.Controls
{
    /// <summary>
    /// A frame that runs Command with CommandParameter when tapped.
    /// </summary>
    public class CommandFrame : Frame
    {
        public static readonly BindableProperty CommandProperty = BindableProperty.Create(
            nameof(Command), typeof(ICommand), typeof(CommandFrame));

        public static readonly BindableProperty CommandParameterProperty = BindableProperty.Create(
            nameof(CommandParameter), typeof(object), typeof(CommandFrame));

        public CommandFrame()
        {
            var tap = new TapGestureRecognizer();
            // The binding source is the frame itself rather than its BindingContext, so a later
            // change of Command reaches the recognizer without building a new one.
            tap.SetBinding(TapGestureRecognizer.CommandProperty, new Binding(nameof(Command), source: this));
            tap.SetBinding(TapGestureRecognizer.CommandParameterProperty, new Binding(nameof(CommandParameter), source: this));
            GestureRecognizers.Add(tap);
        }

        public ICommand Command
        {
            get => (ICommand)GetValue(CommandProperty);
            set => SetValue(CommandProperty, value);
        }

        public object CommandParameter
        {
            get => GetValue(CommandParameterProperty);
            set => SetValue(CommandParameterProperty, value);
        }
    }
}
