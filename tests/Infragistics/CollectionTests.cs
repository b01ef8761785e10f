/*
 * Checks that the wrapper collections keep an engine-side list in step. SeriesCollection and
 * StackedSeriesCollection must mirror each add, insert, replace, move and remove, null entries
 * included, into the engine list they were built on. They must also raise CollectionResetting,
 * with the wrapper as sender, when that engine list is cleared directly. IndexCollection pushes
 * its own changes into each target collection attached to it, until that target is detached.
 */
using System;
using System.Collections.Generic;
using Infragistics.Win.DataVisualization;
using Xunit;
using E = Infragistics.Controls.Charts;

namespace Tests.Infragistics
{
    public class CollectionTests
    {
        [Fact]
        public void SeriesCollection_mirrors_every_change_into_the_engine_list()
        {
            var chart = new E.XamDataChart();
            var series = new SeriesCollection(chart);
            // Three different layer kinds serve only as distinct items; their engine
            // Implementation objects are what the engine list is expected to hold.
            Series a = new CrosshairLayer(), b = new ItemToolTipLayer(), c = new CategoryToolTipLayer();

            series.Add(a);
            series.Add(null);
            // Trace: Add(a) gives [a], Add(null) gives [a, null], Insert(0, b) gives [b, a, null].
            // A null wrapper is mirrored as a null slot, so positions in both lists stay aligned.
            series.Insert(0, b);
            Assert.Equal(new[] { b.Implementation, a.Implementation, null }, chart.Series);

            // Trace: replacing index 2 gives [b, a, c], nulling index 0 gives [null, a, c], and
            // Move(2, 0) takes c to the front, giving [c, null, a].
            series[2] = c;
            series[0] = null;
            series.Move(2, 0);
            Assert.Equal(new[] { c.Implementation, null, a.Implementation }, chart.Series);

            // Removing index 1 drops the null slot, which shows removal works by position and not
            // by value.
            series.RemoveAt(1);
            Assert.Equal(new[] { c.Implementation, a.Implementation }, chart.Series);

            series.Clear();
            Assert.Empty(chart.Series);
        }

        [Fact]
        public void SeriesCollection_forwards_CollectionResetting_only_while_a_handler_is_attached()
        {
            var chart = new E.XamDataChart();
            var series = new SeriesCollection(chart) { new CrosshairLayer() };
            var senders = new List<object>();
            // The first handler records the sender and the second records a marker, so the result
            // shows both whether the event fired and in what order the handlers ran.
            EventHandler handler = (sender, e) => senders.Add(sender);
            EventHandler second = (sender, e) => senders.Add("second");

            series.CollectionResetting += handler;
            series.CollectionResetting += second;
            // Only this first Clear, made on the engine list itself, may reach the handlers. The
            // second Clear comes after both handlers are detached, so the expected list is exactly
            // [series, "second"].
            chart.Series.Clear();
            series.CollectionResetting -= handler;
            series.CollectionResetting -= second;
            chart.Series.Clear();

            Assert.Equal(new object[] { series, "second" }, senders);
        }

        [Fact]
        public void StackedSeriesCollection_mirrors_every_change_into_the_engine_list()
        {
            // Repeats the SeriesCollection trace on a stacked series, with fragments wrapped
            // around engine fragment objects; the expected orders are the same.
            var stacked = new E.StackedSeriesBase();
            var fragments = new StackedSeriesCollection(stacked);
            var a = new StackedFragmentSeries(new E.StackedFragmentSeries());
            var b = new StackedFragmentSeries(new E.StackedFragmentSeries());
            var c = new StackedFragmentSeries(new E.StackedFragmentSeries());

            fragments.Add(a);
            fragments.Add(null);
            fragments.Insert(0, b);
            Assert.Equal(new[] { b.Implementation, a.Implementation, null }, stacked.Series);

            fragments[2] = c;
            fragments[0] = null;
            fragments.Move(2, 0);
            Assert.Equal(new[] { c.Implementation, null, a.Implementation }, stacked.Series);

            fragments.RemoveAt(1);
            Assert.Equal(new[] { c.Implementation, a.Implementation }, stacked.Series);

            fragments.Clear();
            Assert.Empty(stacked.Series);
        }

        [Fact]
        public void StackedSeriesCollection_forwards_CollectionResetting_only_while_a_handler_is_attached()
        {
            var stacked = new E.StackedSeriesBase();
            var fragments = new StackedSeriesCollection(stacked);
            var senders = new List<object>();
            EventHandler handler = (sender, e) => senders.Add(sender);
            EventHandler second = (sender, e) => senders.Add("second");

            fragments.CollectionResetting += handler;
            fragments.CollectionResetting += second;
            // Clearing the engine fragment list directly must raise CollectionResetting once, with
            // the wrapper collection as sender.
            stacked.Series.Clear();
            fragments.CollectionResetting -= handler;
            fragments.CollectionResetting -= second;
            stacked.Series.Clear();

            Assert.Equal(new object[] { fragments, "second" }, senders);
        }

        [Fact]
        public void IndexCollection_syncs_into_its_target_until_that_target_is_removed()
        {
            var indexes = new IndexCollection();
            var target = new E.IndexCollection();
            // Once attached, the target receives every later change made to the wrapper.
            indexes.AddTargetCollection(target);

            indexes.Add(3);
            indexes.Add(5);
            indexes.Add(8);
            // Remove(5) removes the value 5 and not the item at index 5, so the target drops from
            // [3, 5, 8] to [3, 8].
            indexes.Remove(5);
            Assert.Equal(new[] { 3, 8 }, target);

            // Clear must reach the target too; otherwise the target would read [3, 8, 1].
            indexes.Clear();
            indexes.Add(1);
            Assert.Equal(new[] { 1 }, target);

            // Detaching a collection that was never attached leaves the real link in place, so
            // Add(2) still reaches the target.
            indexes.RemoveTargetCollection(new E.IndexCollection());
            indexes.Add(2);
            Assert.Equal(new[] { 1, 2 }, target);

            // After the real target is detached, Add(4) no longer reaches it, and it stays at [1,
            // 2].
            indexes.RemoveTargetCollection(target);
            indexes.Add(4);
            Assert.Equal(new[] { 1, 2 }, target);
        }
    }
}
