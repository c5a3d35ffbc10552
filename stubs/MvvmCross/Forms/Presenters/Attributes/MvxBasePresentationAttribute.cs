// Stand-in for MvvmCross.Forms: the base of the attributes that tell the presenter where a page goes.
// Split pages repeat the attribute on their pieces, so it may appear more than once; the presenter uses the first.
using System;

namespace MvvmCross.Forms.Presenters.Attributes
{
    [AttributeUsage(AttributeTargets.Class, AllowMultiple = true)]
    public abstract class MvxBasePresentationAttribute : Attribute
    {
        public bool WrapInNavigationPage { get; set; }
    }
}
