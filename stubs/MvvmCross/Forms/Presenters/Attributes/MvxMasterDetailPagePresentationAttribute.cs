// Stand-in for MvvmCross.Forms: places a page as the root flyout page, its menu (Master) or its Detail.
namespace MvvmCross.Forms.Presenters.Attributes
{
    public class MvxMasterDetailPagePresentationAttribute : MvxBasePresentationAttribute
    {
        public MvxMasterDetailPagePresentationAttribute(MasterDetailPosition position = MasterDetailPosition.Detail)
        {
            Position = position;
        }

        public MasterDetailPosition Position { get; set; }
    }

    public enum MasterDetailPosition
    {
        Root,
        Master,
        Detail
    }
}
