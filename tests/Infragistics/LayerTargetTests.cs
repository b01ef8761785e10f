/*
 * Runs every layer that targets a series through one shared set of cases, and every layer that
 * targets an axis through another. The layer types are passed in as Type values, so properties are
 * read and written through reflection. Each case checks three things: that the wrapper target and
 * the engine Implementation's target move together, how the stored Guid relates to the live
 * target's Id, and that the Fixup and Set…Property methods resolve a target from an id or a
 * property name.
 */
using System;
using System.Reflection;
using Infragistics.Win.DataVisualization;
using Xunit;
using E = Infragistics.Controls.Charts;

namespace Tests.Infragistics
{
    /// <summary>
    /// The series layers (TargetSeries) and the axis layers (TargetAxis) each hold their own copy of
    /// the target logic, so every layer is run through the same cases.
    /// </summary>
    public class LayerTargetTests
    {
        /// <summary>
        /// DeclaredOnly limits the lookup to properties declared on the layer's own runtime type,
        /// so every property a case names must be declared on each layer type tested. NonPublic
        /// lets the read reach such a property even when it is not public.
        /// </summary>
        private static object Get(object o, string property)
        {
            return o.GetType().GetProperty(property, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.DeclaredOnly).GetValue(o);
        }

        /// <summary>
        /// Writes need a public property declared on the type itself. A missing one makes
        /// GetProperty return null, so the SetValue call throws.
        /// </summary>
        private static void Set(object o, string property, object value)
        {
            o.GetType().GetProperty(property, BindingFlags.Instance | BindingFlags.Public | BindingFlags.DeclaredOnly).SetValue(o, value);
        }

        /// <summary>
        /// The engine object is taken from the layer's declared Implementation property. The target
        /// is then read from it by a plain public lookup on the engine's type.
        /// </summary>
        private static object EngineTarget(Series layer, string property)
        {
            var engine = Get(layer, "Implementation");
            return engine.GetType().GetProperty(property).GetValue(engine);
        }

        /// <summary>
        /// Each type tested needs a public parameterless constructor.
        /// </summary>
        private static Series NewLayer(Type type)
        {
            return (Series)Activator.CreateInstance(type);
        }

        [Theory]
        [InlineData(typeof(CrosshairLayer))]
        [InlineData(typeof(CategoryItemHighlightLayer))]
        [InlineData(typeof(ItemToolTipLayer))]
        public void TargetSeries_hands_the_engine_its_Implementation_and_gives_the_id(Type type)
        {
            var layer = NewLayer(type);
            var target = new CrosshairLayer();
            var stored = Guid.NewGuid();
            // A random id is stored first so the later reads can tell the stored id apart from the
            // live target's id.
            Set(layer, "TargetSeriesId", stored);

            Set(layer, "TargetSeries", target);
            Assert.Same(target, Get(layer, "TargetSeries"));
            Assert.Same(target.Implementation, EngineTarget(layer, "TargetSeries"));
            // While a target is set, the id read back is the target's own Id and not the stored
            // Guid.
            Assert.Equal(target.Id, Get(layer, "TargetSeriesId"));

            // Clearing the target clears the engine's target as well. The id then reads back as
            // the Guid stored at the start, so assigning TargetSeries did not overwrite the stored
            // id.
            Set(layer, "TargetSeries", null);
            Assert.Null(EngineTarget(layer, "TargetSeries"));
            Assert.Equal(stored, Get(layer, "TargetSeriesId"));
        }

        [Theory]
        [InlineData(typeof(CategoryHighlightLayer))]
        [InlineData(typeof(CategoryToolTipLayer))]
        public void TargetAxis_hands_the_engine_its_Implementation_and_gives_the_id(Type type)
        {
            var layer = NewLayer(type);
            var target = new CategoryAxisBase(new E.CategoryAxisBase());
            var stored = Guid.NewGuid();
            Set(layer, "TargetAxisId", stored);

            Set(layer, "TargetAxis", target);
            Assert.Same(target, Get(layer, "TargetAxis"));
            Assert.Same(target.Implementation, EngineTarget(layer, "TargetAxis"));
            // The axis layers keep the same rule: the live axis's Id is reported while a target is
            // set, and the stored Guid after the target is cleared.
            Assert.Equal(target.Id, Get(layer, "TargetAxisId"));

            Set(layer, "TargetAxis", null);
            Assert.Null(EngineTarget(layer, "TargetAxis"));
            Assert.Equal(stored, Get(layer, "TargetAxisId"));
        }

        [Theory]
        [InlineData(typeof(CrosshairLayer))]
        [InlineData(typeof(CategoryItemHighlightLayer))]
        [InlineData(typeof(ItemToolTipLayer))]
        public void FixupSeriesReferences_finds_the_target_by_its_stored_id(Type type)
        {
            var target = new ItemToolTipLayer();
            var series = new SeriesCollection(new E.XamDataChart()) { new CrosshairLayer(), target };
            var layer = NewLayer(type);

            // No id has been stored yet, so the lookup matches nothing and the target stays null.
            layer.FixupSeriesReferences(series);
            Assert.Null(Get(layer, "TargetSeries"));

            Set(layer, "TargetSeriesId", target.Id);
            // The lookup matches the second series by Id, and the engine target is set to that
            // series' Implementation.
            layer.FixupSeriesReferences(series);
            Assert.Same(target, Get(layer, "TargetSeries"));
            Assert.Same(target.Implementation, EngineTarget(layer, "TargetSeries"));

            series.Remove(target);
            // Once the series is gone from the collection, fixup clears a target it had already
            // resolved instead of keeping the stale one.
            layer.FixupSeriesReferences(series);
            Assert.Null(Get(layer, "TargetSeries"));
        }

        [Theory]
        [InlineData(typeof(CategoryHighlightLayer))]
        [InlineData(typeof(CategoryToolTipLayer))]
        public void FixupAxisReferences_finds_the_target_by_its_stored_id(Type type)
        {
            var target = new CategoryAxisBase(new E.CategoryAxisBase());
            // A plain axis sits ahead of the target, so a match on the first entry would fail the
            // check.
            var axes = new AxesCollection(new E.XamDataChart()) { new Axis(new E.Axis()), target };
            var layer = NewLayer(type);

            layer.FixupAxisReferences(axes);
            Assert.Null(Get(layer, "TargetAxis"));

            Set(layer, "TargetAxisId", target.Id);
            layer.FixupAxisReferences(axes);
            Assert.Same(target, Get(layer, "TargetAxis"));
            Assert.Same(target.Implementation, EngineTarget(layer, "TargetAxis"));
        }

        [Fact]
        public void CategoryHighlightLayer_drops_an_axis_that_is_not_a_category_axis()
        {
            var plain = new Axis(new E.Axis());
            var layer = new CategoryHighlightLayer { TargetAxisId = plain.Id };

            // The stored id does match the plain axis, yet the target stays null, because this
            // layer accepts only category axes.
            layer.FixupAxisReferences(new AxesCollection(new E.XamDataChart()) { plain });
            Assert.Null(layer.TargetAxis);

            // A non-category axis is refused here too: the wrapper and engine targets stay null,
            // and the id stored by the initializer is left as it was.
            layer.SetAxisProperty("TargetAxis", plain);
            Assert.Null(layer.TargetAxis);
            Assert.Null(layer.Implementation.TargetAxis);
            Assert.Equal(plain.Id, layer.TargetAxisId);
        }

        [Theory]
        [InlineData(typeof(CrosshairLayer))]
        [InlineData(typeof(CategoryItemHighlightLayer))]
        [InlineData(typeof(ItemToolTipLayer))]
        public void SetSeriesProperty_sets_the_target_and_its_id(Type type)
        {
            var layer = NewLayer(type);
            var target = new CrosshairLayer();

            // An unknown property name is ignored and sets nothing.
            layer.SetSeriesProperty("OtherSeries", target);
            Assert.Null(Get(layer, "TargetSeries"));

            layer.SetSeriesProperty("TargetSeries", target);
            Assert.Same(target, Get(layer, "TargetSeries"));
            // With the target cleared, the id falls back to the stored value. That value now
            // equals target.Id, so SetSeriesProperty stored the id as well, unlike a plain
            // TargetSeries assignment.
            Set(layer, "TargetSeries", null);
            Assert.Equal(target.Id, Get(layer, "TargetSeriesId"));
        }

        [Theory]
        [InlineData(typeof(CategoryHighlightLayer))]
        [InlineData(typeof(CategoryToolTipLayer))]
        public void SetAxisProperty_sets_the_target_and_its_id(Type type)
        {
            var layer = NewLayer(type);
            var target = new CategoryAxisBase(new E.CategoryAxisBase());

            layer.SetAxisProperty("OtherAxis", target);
            Assert.Null(Get(layer, "TargetAxis"));

            layer.SetAxisProperty("TargetAxis", target);
            Assert.Same(target, Get(layer, "TargetAxis"));
            // As with series, clearing TargetAxis exposes the stored id. It equals target.Id,
            // which shows SetAxisProperty stored it.
            Set(layer, "TargetAxis", null);
            Assert.Equal(target.Id, Get(layer, "TargetAxisId"));
        }
    }
}
