/*
 * Drives the legend view manager against a real container proxy and checks what ends up among the
 * legend container's children. Each item is a ContentControl whose content names a series. The
 * manager asks that kind of series for its legend content and inserts it at the index given;
 * unusable items get a null child. The tests also cover duplicate and repeated removal,
 * orientation, template measure and render passes, context matching, and scale container sizing.
 * They include the forwarding of proxy resizes to the view.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using Infragistics.Controls.Charts;
using Infragistics.Portable;
using Infragistics.Portable.Components.Data;
using Infragistics.Portable.Components.UI;
using Infragistics.Portable.Graphics.Media;
using Infragistics.Portable.Graphics.Shapes;
using Xunit;
using W = Infragistics.Win.DataVisualization;

namespace Tests.Infragistics
{
    public class LegendViewManagerTests
    {
        /// <summary>
        /// Counts size-change notifications, so the tests can check which resizes reach the view.
        /// </summary>
        class CountingView : LegendBaseView
        {
            public int SizeChanges;

            public override void OnSizeChanged()
            {
                this.SizeChanges++;
            }
        }

        /// <summary>
        /// xUnit creates a new instance of the test class for each test, so every test starts with
        /// its own view, container and proxy.
        /// </summary>
        readonly CountingView view = new CountingView();
        readonly CompositeCustomContent container = new CompositeCustomContent();
        readonly W.GDIComponentProxy proxy = new W.GDIComponentProxy(new Control());

        /// <summary>
        /// The container factory is assigned before the proxy is provided, so the manager builds
        /// its legend container from this test's container.
        /// </summary>
        LegendBaseViewManager Provided()
        {
            var manager = this.view.ViewManager;
            manager.CreateLegendContainer = () => this.container;
            manager.OnContainerProvided(this.proxy);
            return manager;
        }

        /// <summary>
        /// Wraps a series in a DataContext inside a ContentControl, the shape of item the manager
        /// reads a series from.
        /// </summary>
        static ContentControl Item(object series)
        {
            return new ContentControl { Content = new DataContext { Series = series } };
        }

        [Fact]
        public void Rows_hold_each_series_kinds_legend_content_at_the_index_given()
        {
            var manager = this.Provided();
            var series = new Series();
            var pie = new PieChartBase();
            var ring = new RingSeriesBase();

            // The index is an insert position. Trace: series at 0 gives [s], pie at 0 gives [p,
            // s], ring at 1 gives [p, r, s], and series at 3 gives [p, r, s, s].
            manager.AddItemVisual(Item(series), 0);
            manager.AddItemVisual(Item(pie), 0);
            manager.AddItemVisual(Item(ring), 1);
            // Adding the same series again through a new item gives a second row with the same
            // content object.
            manager.AddItemVisual(Item(series), 3);

            Assert.NotNull(series.CurrentLegendItemContent);
            Assert.Equal(new[] { pie.CurrentLegendItemContent, ring.CurrentLegendItemContent, series.CurrentLegendItemContent, series.CurrentLegendItemContent }, this.container.Children);
            Assert.DoesNotContain(null, this.container.Children);
        }

        [Fact]
        public void A_discrete_legend_asks_the_series_for_a_discrete_item()
        {
            var manager = this.Provided();
            // The flag is set after the container is provided and still governs the add that
            // follows.
            this.view.IsDiscrete = true;
            var series = new Series();

            manager.AddItemVisual(Item(series), 0);

            // The discrete path leaves the series' current legend content unset, yet it still adds
            // one non-null child.
            Assert.Null(series.CurrentLegendItemContent);
            Assert.NotNull(Assert.Single(this.container.Children));
        }

        [Fact]
        public void Items_that_are_no_content_control_or_name_no_known_series_get_null_content()
        {
            var manager = this.Provided();

            // A plain object, a ContentControl naming a string instead of a series, and an empty
            // ContentControl each give a null child, so the later indexes still line up.
            manager.AddItemVisual(new object(), 0);
            manager.AddItemVisual(Item("not a series"), 1);
            manager.AddItemVisual(new ContentControl(), 2);

            Assert.Equal(new CustomContent[] { null, null, null }, this.container.Children);
        }

        [Fact]
        public void An_item_is_added_once_and_removed_once()
        {
            var manager = this.Provided();
            var item = Item(new Series());
            var pie = new PieChartBase();
            var other = Item(pie);
            manager.AddItemVisual(item, 0);
            manager.AddItemVisual(other, 1);

            // Adding an item already present throws and leaves the two children untouched.
            Assert.Throws<ArgumentException>(() => manager.AddItemVisual(item, 0));
            Assert.Equal(2, this.container.Children.Count);

            manager.RemoveItemVisual(item);
            // A second removal of the same item, and the removal of an item never added, change
            // nothing. A new ContentControl does not match, even one built the same way, so
            // removal goes by the item itself.
            manager.RemoveItemVisual(item);
            manager.RemoveItemVisual(Item(new Series()));
            Assert.Equal(new[] { pie.CurrentLegendItemContent }, this.container.Children);

            // The orientation is passed straight through to the legend container.
            manager.SetOrientation(Orientation.Vertical);
            Assert.Equal(Orientation.Vertical, this.container.Orientation);
        }

        [Fact]
        public void A_content_template_is_measured_then_rendered_at_the_measured_size()
        {
            var manager = this.Provided();
            var item = Item(new Series());
            var passes = new List<string>();
            DataTemplateRenderInfo rendered = null;
            item.ContentTemplate = new DataTemplate
            {
                Measure = info =>
                {
                    // Measure gets NaN for both sizes, which leaves the template to choose them;
                    // here it picks 40 by 12.
                    Assert.True(double.IsNaN(info.Width) && double.IsNaN(info.Height));
                    passes.Add(info.PassInfo.PassID);
                    info.Width = 40;
                    info.Height = 12;
                },
                Render = info => rendered = info,
            };

            manager.AddItemVisual(item, 0);

            // Measure runs once, in the pass named LegendItem.
            Assert.Equal(new[] { "LegendItem" }, passes);
            Assert.Equal(40.0, rendered.AvailableWidth);
            Assert.Equal(12.0, rendered.AvailableHeight);
            // Both coordinates are non-negative sizes set by the manager, so a zero sum means the
            // render is placed at 0, 0.
            Assert.Equal(0.0, rendered.XPosition + rendered.YPosition);
            Assert.Same(item.Content, rendered.Data);
            // The render receives the item's DataContext as data and the row's child as its
            // context.
            Assert.Same(this.container.Children[0], rendered.Context);
        }

        [Fact]
        public void A_content_template_without_Measure_is_only_rendered()
        {
            var manager = this.Provided();
            var item = Item(new Series());
            DataTemplateRenderInfo rendered = null;
            item.ContentTemplate = new DataTemplate { Render = info => rendered = info };

            manager.AddItemVisual(item, 0);

            // With no Measure, nothing sets a size, so Render gets NaN for both available
            // dimensions.
            Assert.True(double.IsNaN(rendered.AvailableWidth) && double.IsNaN(rendered.AvailableHeight));
        }

        [Fact]
        public void ContainsContext_needs_the_same_label_series_and_brush()
        {
            var manager = this.Provided();
            var series = new Series();
            var brush = new SolidColorBrush();
            manager.AddItemVisual(new ContentControl { Content = new DataContext { Series = series, ItemLabel = "Sales", ItemBrush = brush } }, 0);

            // All three fields match the stored context, so it is found.
            Assert.True(manager.ContainsContext(new DataContext { Series = series, ItemLabel = "Sales", ItemBrush = brush }));
            Assert.False(manager.ContainsContext(new DataContext { Series = series, ItemLabel = "Costs", ItemBrush = brush }));
            Assert.False(manager.ContainsContext(new DataContext { Series = new Series(), ItemLabel = "Sales", ItemBrush = brush }));
            // A different brush object fails the match even though both brushes are built the same
            // way; the brush counts as the same here only when it is the very object stored.
            Assert.False(manager.ContainsContext(new DataContext { Series = series, ItemLabel = "Sales", ItemBrush = new SolidColorBrush() }));
        }

        [Fact]
        public void The_scale_takes_the_containers_width_and_leaves_15_below_but_at_least_10()
        {
            var manager = this.view.ViewManager;
            manager.CreateLegendContainer = () => this.container;
            // A container that is not a GDIComponentProxy gives a scale size of 0 by 0.
            manager.OnContainerProvided(new object());
            Assert.Equal(0.0, manager.GetScaleContainerSize().Width + manager.GetScaleContainerSize().Height);

            manager.OnContainerProvided(this.proxy);
            this.proxy.OnResize(120, 100);
            // Width is taken as it is and height loses 15: 120 by 100 gives 120 by 85.
            Assert.Equal(new[] { 120.0, 85.0 }, new[] { manager.GetScaleContainerSize().Width, manager.GetScaleContainerSize().Height });
            this.proxy.OnResize(120, 20);
            // 20 - 15 = 5 is below the floor, so the height is raised to 10.
            Assert.Equal(10.0, manager.GetScaleContainerSize().Height);
        }

        [Fact]
        public void The_scale_container_comes_first_and_follows_later_resizes()
        {
            var manager = this.Provided();
            manager.AddItemVisual(Item(new Series()), 0);
            this.proxy.OnResize(120, 100);
            // The view hears of the resize even before any scale container exists.
            Assert.Equal(1, this.view.SizeChanges);

            // Asking for the scale context inserts a RenderingContainer ahead of the legend row
            // already present.
            manager.GetScaleContext(this.proxy);

            var scale = Assert.IsType<W.RenderingContainer>(this.container.Children[0]);
            // The new container is sized from the proxy's current size: 120 by 100 gives 120 by
            // 85.
            Assert.Equal(new[] { 120, 85 }, new[] { scale.Width, scale.Height });
            this.proxy.OnResize(300, 60);
            // A later resize to 300 by 60 reaches the scale container as 300 by 45, and the view
            // counts a second size change.
            Assert.Equal(new[] { 300, 45 }, new[] { scale.Width, scale.Height });
            Assert.Equal(2, this.view.SizeChanges);
        }

        [Fact]
        public void RenderGradientShape_fills_the_polygon_top_to_bottom_with_the_stops_in_order()
        {
            var manager = this.Provided();
            var gradient = new GradientData();
            gradient.GradientStops.Add(new GradientStopData { Brush = new SolidColorBrush { Color = Color.Red }, Offset = 0 });
            gradient.GradientStops.Add(new GradientStopData { Brush = new SolidColorBrush { Color = Color.Blue }, Offset = 0.75 });
            var polygon = new Polygon();

            // The rect gives the polygon's position and size. The stops are copied in their
            // original order, so red at 0 and blue at 0.75 stay as they are.
            manager.RenderGradientShape(new global::Infragistics.RenderingContext(), polygon, gradient, new Rect(5, 6, 70, 8));

            Assert.Equal(new[] { 5.0, 6.0, 70.0, 8.0 }, new[] { polygon.CanvasLeft, polygon.CanvasTop, polygon.Width, polygon.Height });
            var brush = Assert.IsType<LinearGradientBrush>(polygon.Fill);
            Assert.Equal(new[] { Color.Red, Color.Blue }, Array.ConvertAll(brush.GradientStops, s => s.Color));
            Assert.Equal(new[] { 0.0, 0.75 }, Array.ConvertAll(brush.GradientStops, s => s.Offset));
            Assert.True(brush.UseCustomDirection);
            // The custom direction runs from relative (0, 0) to (0, 1), a vertical blend from the
            // top edge to the bottom edge.
            Assert.Equal(new[] { 0.0, 0.0, 0.0, 1.0 }, new[] { brush.StartX, brush.StartY, brush.EndX, brush.EndY });
        }
    }
}
