using DLToolkit.Forms.Controls;

namespace ArceusCompanion.Core.Controls
{
    /// <summary>
    /// The flow list the pages use: rows of columns, optionally grouped, with FlowScrollTo.
    /// </summary>
    public class ExtendedFlowListView : FlowListView
    {
    }
}
