using MvvmCross.Plugin.Messenger;

namespace ArceusCompanion.Core.Model.Messages
{
    /// <summary>
    /// Something in the app changed that other parts react to.
    /// </summary>
    public class AppEvent : MvxMessage
    {
        public enum OccuredEvent
        {
            UnlocksChanged,
            RemoveAds,
            PushDataChanged,
            DownloadedMapsChanged,
            PokemonProgressChanged
        }

        public AppEvent(object sender, OccuredEvent occuredEvent) : base(sender)
        {
            Event = occuredEvent;
        }

        public OccuredEvent Event { get; }
    }
}
