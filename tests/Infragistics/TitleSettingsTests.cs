/*
 * Checks how TitleSettings.Position reports and applies a change. A PropertyUpdated listener logs
 * each change as name, old value and new value, and the name reported is AxisTitlePosition.
 * CountingAxis counts RenderAxis calls, so the tests can tell whether a change invalidated and
 * redrew the axis. That happens only when the settings have an Axis whose SeriesViewer is set.
 */
using System.Collections.Generic;
using Xunit;
using E = Infragistics.Controls.Charts;

namespace Tests.Infragistics
{
    public class TitleSettingsTests
    {
        /// <summary>
        /// RenderAxis only counts calls here, so a redraw can be seen without real drawing.
        /// </summary>
        private class CountingAxis : E.Axis
        {
            public int Renders;

            public override void RenderAxis() => Renders++;
        }

        private static List<string> Watch(E.TitleSettings settings)
        {
            var log = new List<string>();
            // Old and new values are written with their ToString, so an enum value appears as its
            // member name, such as "Auto".
            settings.PropertyUpdated += (sender, e) => log.Add($"{e.PropertyName} {e.OldValue} {e.NewValue}");
            return log;
        }

        [Fact]
        public void Position_raises_the_change_with_the_old_and_new_value()
        {
            var settings = new E.TitleSettings();
            var log = Watch(settings);

            settings.Position = E.AxisTitlePosition.Left;
            settings.Position = E.AxisTitlePosition.Right;

            Assert.Equal(E.AxisTitlePosition.Right, settings.Position);
            // The first entry shows that Position starts as Auto before it is set.
            Assert.Equal(new[] { "AxisTitlePosition Auto Left", "AxisTitlePosition Left Right" }, log);
        }

        [Fact]
        public void Position_invalidates_and_renders_the_labels_of_an_axis_in_a_chart()
        {
            var axis = new CountingAxis { SeriesViewer = new E.XamDataChart() };
            var settings = new E.TitleSettings { Axis = axis };

            settings.Position = E.AxisTitlePosition.Top;

            Assert.True(axis.MustInvalidateLabels);
            Assert.Equal(1, axis.Renders);
        }

        [Fact]
        public void Position_only_stores_the_value_without_an_axis_in_a_chart()
        {
            // This axis has no SeriesViewer, which is what keeps the change from invalidating or
            // rendering it.
            var loose = new CountingAxis();
            var withAxis = new E.TitleSettings { Axis = loose };
            var noAxis = new E.TitleSettings();

            withAxis.Position = E.AxisTitlePosition.Bottom;
            noAxis.Position = E.AxisTitlePosition.Bottom;

            Assert.Equal(E.AxisTitlePosition.Bottom, withAxis.Position);
            Assert.Equal(E.AxisTitlePosition.Bottom, noAxis.Position);
            Assert.False(loose.MustInvalidateLabels);
            Assert.Equal(0, loose.Renders);
        }
    }
}
