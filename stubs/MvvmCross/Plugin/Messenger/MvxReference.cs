// Stand-in for MvvmCross's Messenger plugin: how a subscription holds its handler.
namespace MvvmCross.Plugin.Messenger
{
    public enum MvxReference
    {
        /// <summary>The handler's target is held weakly; the token keeps the handler itself alive.</summary>
        Weak,

        /// <summary>The subscription lives until it is unsubscribed, whether or not the token is kept.</summary>
        Strong
    }
}
