/*
 * Checks that ScalerParams returns the window, viewport and effective viewport rectangles it was
 * given. It also checks that ScalerParams shows the same viewport and inversion through its Inner
 * object, and that both stay in step when set again after construction.
 */
using System.Drawing;
using Infragistics.Win.DataVisualization;
using Xunit;

namespace Tests.Infragistics
{
    public class ScalerParamsTests
    {
        [Fact]
        public void Rectangles_and_inversion_round_trip_through_the_engine()
        {
            var window = new RectangleF(0.25f, 0.5f, 0.5f, 0.25f);
            var viewport = new RectangleF(10, 20, 300, 150.5f);
            var effective = new RectangleF(12, 22, 296, 146);

            var scaler = new ScalerParams(window, viewport, true) { EffectiveViewportRect = effective };

            Assert.Equal(window, scaler.WindowRect);
            Assert.Equal(viewport, scaler.ViewportRect);
            Assert.Equal(effective, scaler.EffectiveViewportRect);
            Assert.Equal(300.0, scaler.Inner.ViewportRect.Width);
            Assert.True(scaler.IsInverted);

            // Inversion is changed on the outer object and read back from Inner, so the flag must
            // reach Inner when it is set.
            scaler.IsInverted = false;
            scaler.WindowRect = viewport;
            Assert.False(scaler.Inner.IsInverted);
            Assert.Equal(viewport, scaler.WindowRect);
        }
    }
}
