using System;
using Xamarin.Forms;

namespace ArceusCompanion.Core.Controls
{
    /// <summary>
    /// A tinted image that raises Clicked when tapped.
    /// </summary>
    public class TintedImageButton : TintedImage
    {
        public event EventHandler Clicked;

        public TintedImageButton()
        {
            var tap = new TapGestureRecognizer();
            tap.Tapped += (sender, e) => Clicked?.Invoke(this, EventArgs.Empty);
            GestureRecognizers.Add(tap);
        }
    }
}
