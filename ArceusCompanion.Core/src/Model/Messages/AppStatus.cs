using MvvmCross.Plugin.Messenger;

namespace ArceusCompanion.Core.Model.Messages
{
    /// <summary>
    /// The application started, went to sleep or resumed.
    /// </summary>
    public class AppStatus : MvxMessage
    {
        public enum StatusChange
        {
            Start,
            Sleep,
            Resume
        }

        public AppStatus(object sender, StatusChange status) : base(sender)
        {
            Status = status;
        }

        public StatusChange Status { get; }
    }
}
