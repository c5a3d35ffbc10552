// Stand-in for MvvmCross.Forms: places a page as a tabbed page (Root) or as a tab of the tabbed page shown.
namespace MvvmCross.Forms.Presenters.Attributes
{
    public class MvxTabbedPagePresentationAttribute : MvxBasePresentationAttribute
    {
        public MvxTabbedPagePresentationAttribute(TabbedPosition position = TabbedPosition.Tab)
        {
            Position = position;
        }

        public TabbedPosition Position { get; set; }
    }

    public enum TabbedPosition
    {
        Root,
        Tab
    }
}
