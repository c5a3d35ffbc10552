using Xamarin.Forms;

namespace ArceusCompanion.Core.Controls
{
    /// <summary>
    /// A settings row that runs its Command with CommandParameter when tapped.
    /// </summary>
    public class SettingsActionCell : TextCell
    {
    }
}
