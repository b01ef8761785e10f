/*
 * Drives the Windows Forms chart wrappers from a console: it builds a crosshair layer and a
 * category item highlight layer, links the highlight to the crosshair, sets a few properties on
 * each and prints them back. It then calls Reset on the highlight and prints its values again.
 * Next it builds a ScalerParams with a narrowed effective viewport. Last, it tries to construct an
 * UltraDataChart and prints a license failure instead of stopping.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using Infragistics.Portable.Components.UI;
using Infragistics.Win.DataVisualization;

namespace DataVisualizationExample
{
    public static class Program
    {
        public static void Main()
        {
            var crosshair = new CrosshairLayer();
            var highlight = new CategoryItemHighlightLayer();

            // The crosshair layer itself is the highlight's target series, so the Id comparison
            // printed below is made against it.
            highlight.TargetSeries = crosshair;
            highlight.HighlightType = CategoryItemHighlightType.Shape;
            highlight.BandHighlightWidth = 25;
            crosshair.HorizontalLineVisibility = Visibility.Collapsed;
            crosshair.UseInterpolation = false;
            crosshair.CursorPosition = new Point(40, 60);

            Console.WriteLine("highlight targets the crosshair: " + (highlight.TargetSeriesId == crosshair.Id));
            Console.WriteLine("highlight: HighlightType={0} BandHighlightWidth={1}", highlight.HighlightType, highlight.BandHighlightWidth);
            Console.WriteLine("crosshair: HorizontalLineVisibility={0} UseInterpolation={1} CursorPosition={2}",
                crosshair.HorizontalLineVisibility, crosshair.UseInterpolation, crosshair.CursorPosition);

            // The values are printed again after Reset so they can be set against those assigned
            // above; TargetSeries is shown only as "none" or "set".
            highlight.Reset();
            Console.WriteLine("highlight after Reset: HighlightType={0} BandHighlightWidth={1} UseInterpolation={2} SkipUnknownValues={3} TargetSeries={4}",
                highlight.HighlightType, highlight.BandHighlightWidth, highlight.UseInterpolation, highlight.SkipUnknownValues,
                highlight.TargetSeries == null ? "none" : "set");

            var scaler = new ScalerParams(new RectangleF(0, 0, 1, 1), new RectangleF(10, 20, 300, 200), true);
            // The effective viewport lies 2 units inside the viewport on every side: 10+2=12,
            // 20+2=22, 300-4=296, 200-4=196.
            scaler.EffectiveViewportRect = new RectangleF(12, 22, 296, 196);
            Console.WriteLine("ScalerParams: window={0} viewport={1} effective={2} inverted={3}",
                scaler.WindowRect, scaler.ViewportRect, scaler.EffectiveViewportRect, scaler.IsInverted);

            // Only a LicenseException is caught here; any other exception from the constructor
            // ends Main.
            try
            {
                new UltraDataChart();
            }
            catch (LicenseException e)
            {
                Console.WriteLine("new UltraDataChart(): " + e.GetType().FullName + ": " + e.Message);
            }
        }
    }
}
