/*
 * Messenger message that carries an error text from its sender to whichever parts subscribe to it.
 */
using MvvmCross.Plugin.Messenger;

namespace ArceusCompanion.Core.Model.Messages
{
    public class ErrorMessage : MvxMessage
    {
        public ErrorMessage(object sender, string message) : base(sender)
        {
            Message = message;
        }

        public string Message { get; }
    }
}
