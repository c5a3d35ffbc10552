// Stand-in for MvvmCross.Forms: places a page on the modal stack.
namespace MvvmCross.Forms.Presenters.Attributes
{
    public class MvxModalPresentationAttribute : MvxBasePresentationAttribute
    {
    }
}
