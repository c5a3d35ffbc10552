// Stand-in for MvvmCross.Forms: the base of the attributes that tell the presenter where a page goes.
// A page may carry more than one; the presenter uses the first.
using System;

namespace MvvmCross.Forms.Presenters.Attributes
{
    [AttributeUsage(AttributeTargets.Class, AllowMultiple = true)]
    public abstract class MvxBasePresentationAttribute : Attribute
    {
        public bool WrapInNavigationPage { get; set; }
    }
}
