using Xamarin.Forms;

namespace ArceusCompanion.Core.Effects
{
    /// <summary>
    /// A drop shadow behind a label's text, Radius wide and offset by DistanceX/DistanceY; drawn
    /// by the platform's "ArceusCompanion.ShadowEffect", where there is one.
    /// </summary>
    public class ShadowEffect : RoutingEffect
    {
        public ShadowEffect() : base("ArceusCompanion.ShadowEffect")
        {
        }

        public double Radius { get; set; }

        public double DistanceX { get; set; }

        public double DistanceY { get; set; }
    }
}
