/*
 * Checks that each annotation layer wrapper passes its property values to its engine
 * Implementation and reads them back unchanged. Enums are compared by numeric value because the
 * wrapper and engine enums are separate types. A table-driven theory then sets each non-default
 * value and checks that the matching ShouldSerialize method turns true. It then calls Reset and
 * checks that every one of those methods turns false again. Target id properties are not set
 * directly: they are expected to become serializable because their target was set just before
 * them.
 */
using System.Collections.Generic;
using System.Drawing;
using System.Reflection;
using Infragistics.Portable.Components.UI;
using Infragistics.Win.DataVisualization;
using Xunit;
using E = Infragistics.Controls.Charts;

namespace Tests.Infragistics
{
    public class LayerTests
    {
        [Fact]
        public void AnnotationLayer_values_reach_the_engine_layer()
        {
            var layer = new ItemToolTipLayer();
            // The layer is used through its AnnotationLayer base type, so these properties are the
            // ones shared by all annotation layers.
            AnnotationLayer annotation = layer;

            annotation.UseIndex = true;
            annotation.UseLegend = true;
            // The System.Drawing.Point has integer coordinates, while the engine holds doubles: 12
            // and -7 arrive as 12.0 and -7.0 and convert back to the same Point when read.
            annotation.CursorPosition = new Point(12, -7);
            // False is a change here: the Layers table lists it as a non-default value, whose
            // ShouldSerialize is false when new.
            annotation.IsDefaultCrosshairDisabled = false;
            annotation.ShouldRenderAsOverlay = true;

            E.AnnotationLayer engine = annotation.Implementation;
            Assert.True(engine.UseIndex && engine.UseLegend && engine.ShouldRenderAsOverlay);
            Assert.False(engine.IsDefaultCrosshairDisabled);
            Assert.Equal(12.0, engine.CursorPosition.X);
            Assert.Equal(-7.0, engine.CursorPosition.Y);
            Assert.Equal(new Point(12, -7), annotation.CursorPosition);
            Assert.True(annotation.IsAnnotationLayer);
            // The flag reads true through the Series base as well.
            Assert.True(((Series)layer).IsAnnotationLayer);
        }

        [Fact]
        public void CrosshairLayer_values_reach_the_engine_layer()
        {
            var layer = new CrosshairLayer
            {
                UseInterpolation = false,
                VerticalLineVisibility = Visibility.Collapsed,
                HorizontalLineVisibility = Visibility.Collapsed,
                SkipUnknownValues = false,
            };

            var engine = layer.Implementation;
            Assert.False(engine.UseInterpolation || engine.SkipUnknownValues);
            Assert.Equal(Visibility.Collapsed, engine.VerticalLineVisibility);
            Assert.Equal(Visibility.Collapsed, engine.HorizontalLineVisibility);
            Assert.Equal(Visibility.Collapsed, layer.VerticalLineVisibility);
            Assert.False(layer.UseInterpolation || layer.SkipUnknownValues);
        }

        [Fact]
        public void CategoryHighlightLayer_values_reach_the_engine_layer()
        {
            var layer = new CategoryHighlightLayer { UseInterpolation = true, BandHighlightWidth = 3.5 };

            Assert.True(layer.Implementation.UseInterpolation);
            Assert.Equal(3.5, layer.Implementation.BandHighlightWidth);
            Assert.Equal(3.5, layer.BandHighlightWidth);
        }

        [Fact]
        public void CategoryItemHighlightLayer_values_reach_the_engine_layer()
        {
            var type = CategoryItemHighlightType.Shape;
            var layer = new CategoryItemHighlightLayer
            {
                UseInterpolation = true,
                HighlightType = type,
                BandHighlightWidth = 4,
                SkipUnknownValues = false,
            };

            var engine = layer.Implementation;
            // The wrapper and engine enums are distinct types, so they are matched by their
            // integer values; Shape must map to the engine member with the same number.
            Assert.Equal((int)type, (int)engine.HighlightType);
            Assert.Equal(type, layer.HighlightType);
            Assert.True(engine.UseInterpolation);
            Assert.False(engine.SkipUnknownValues);
            Assert.Equal(4.0, engine.BandHighlightWidth);
        }

        [Fact]
        public void CategoryToolTipLayer_values_reach_the_engine_layer()
        {
            var position = CategoryTooltipLayerPosition.InsideEnd;
            var layer = new CategoryToolTipLayer { UseInterpolation = true, ToolTipPosition = position };

            // The tooltip position is matched by numeric value too; InsideEnd on the wrapper must
            // give the same number on the engine.
            Assert.Equal((int)position, (int)layer.Implementation.ToolTipPosition);
            Assert.Equal(position, layer.ToolTipPosition);
            Assert.True(layer.Implementation.UseInterpolation);
        }

        [Fact]
        public void ItemToolTipLayer_values_reach_the_engine_layer()
        {
            var layer = new ItemToolTipLayer { UseInterpolation = true, SkipUnknownValues = false };

            Assert.True(layer.Implementation.UseInterpolation);
            Assert.False(layer.Implementation.SkipUnknownValues);
            Assert.True(layer.UseInterpolation);
        }

        /// <summary>
        /// Each case holds the type name used in failure messages, a fresh layer, a Reset action
        /// bound to that layer, and alternating property names and values. Every value differs from
        /// its default. Each Id entry follows its target entry and carries that target's Id,
        /// because the theory sets only the target.
        /// </summary>
        public static IEnumerable<object[]> Layers()
        {
            var series = new CrosshairLayer();
            var axis = new CategoryAxisBase(new E.CategoryAxisBase());
            // The AnnotationLayer case uses an ItemToolTipLayer instance but calls Reset and names
            // the case through the base type.
            yield return Case<AnnotationLayer>(new ItemToolTipLayer(), l => l.Reset(),
                "UseIndex", true, "UseLegend", true, "CursorPosition", new Point(3, 4),
                "IsDefaultCrosshairDisabled", false, "ShouldRenderAsOverlay", true);
            yield return Case<CrosshairLayer>(new CrosshairLayer(), l => l.Reset(),
                "UseInterpolation", false, "VerticalLineVisibility", Visibility.Collapsed,
                "HorizontalLineVisibility", Visibility.Collapsed, "SkipUnknownValues", false,
                "TargetSeries", series, "TargetSeriesId", series.Id);
            yield return Case<CategoryHighlightLayer>(new CategoryHighlightLayer(), l => l.Reset(),
                "UseInterpolation", true, "BandHighlightWidth", 2.0, "TargetAxis", axis, "TargetAxisId", axis.Id);
            yield return Case<CategoryItemHighlightLayer>(new CategoryItemHighlightLayer(), l => l.Reset(),
                "UseInterpolation", true, "HighlightType", CategoryItemHighlightType.Marker,
                "BandHighlightWidth", 2.0, "SkipUnknownValues", false,
                "TargetSeries", series, "TargetSeriesId", series.Id);
            yield return Case<CategoryToolTipLayer>(new CategoryToolTipLayer(), l => l.Reset(),
                "UseInterpolation", true, "ToolTipPosition", CategoryTooltipLayerPosition.InsideStart,
                "TargetAxis", axis, "TargetAxisId", axis.Id);
            yield return Case<ItemToolTipLayer>(new ItemToolTipLayer(), l => l.Reset(),
                "UseInterpolation", true, "SkipUnknownValues", false,
                "TargetSeries", series, "TargetSeriesId", series.Id);
        }

        /// <summary>
        /// T fixes the type through which Reset is called, and typeof(T).Name labels the case. The
        /// reset is wrapped in a parameterless Action that captures this layer, so the theory can
        /// call it without knowing T.
        /// </summary>
        private static object[] Case<T>(T layer, System.Action<T> reset, params object[] changes)
        {
            return new object[] { typeof(T).Name, layer, (System.Action)(() => reset(layer)), changes };
        }

        /// <summary>
        /// The method is found by name and may be non-public or inherited. If a property has no
        /// ShouldSerialize method, method is null and Invoke throws.
        /// </summary>
        private static bool ShouldSerialize(object layer, string property)
        {
            var method = layer.GetType().GetMethod("ShouldSerialize" + property,
                BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic);
            return (bool)method.Invoke(layer, null);
        }

        [Theory]
        [MemberData(nameof(Layers))]
        public void Reset_restores_every_default_and_ShouldSerialize_follows(string name, object layer, System.Action reset, object[] changes)
        {
            // The index steps by 2 over the name and value pairs. Id properties are neither set
            // nor checked as new: they must turn serializable only because the target named just
            // before them was set.
            for (int i = 0; i < changes.Length; i += 2)
            {
                var property = (string)changes[i];
                if (!property.EndsWith("Id"))
                {
                    Assert.False(ShouldSerialize(layer, property), name + "." + property + " is serialized when new");
                    layer.GetType().GetProperty(property).SetValue(layer, changes[i + 1]);
                }
                // Every property must now serialize, and it must read back the value set. For an
                // Id entry, that value is the target's Id.
                Assert.True(ShouldSerialize(layer, property), name + "." + property + " is not serialized once changed");
                Assert.Equal(changes[i + 1], layer.GetType().GetProperty(property).GetValue(layer));
            }

            // After Reset, no property in the case may serialize, the Id entries included.
            reset();

            // The loop covers every name in the case, the Id entries included.
            for (int i = 0; i < changes.Length; i += 2)
                Assert.False(ShouldSerialize(layer, (string)changes[i]), name + "." + changes[i] + " is serialized after Reset");
        }
    }
}
