// Stand-in for the chart engine: holds state only; no drawing, layout or hit testing.
using System;
using System.Collections.Generic;

namespace Infragistics
{
    internal class RenderingContext
    {
        /// <summary>
        /// Renders a polygon; the stand-in draws nothing.
        /// </summary>
        public void RenderPolygon(Infragistics.Portable.Graphics.Shapes.Polygon polygon)
        {
        }
    }
}

namespace Infragistics.Portable
{
    internal delegate void RectChangedEventHandler(object sender, RectChangedEventArgs e);

    internal delegate void SizeChangedHandler(double width, double height);

    internal delegate CompositeCustomContent CreateCompositeContentHandler();

    internal delegate CustomRenderingContainer CreateCustomRenderingContainerHandler();

    internal class RectChangedEventArgs : EventArgs
    {
    }

    internal interface IFastItemColumn<T>
    {
    }

    internal class PointCollection : List<Point>
    {
    }

    internal class FontInfo
    {
        public string FontFamily { get; set; }
        public double FontSize { get; set; }
        public System.Drawing.FontStyle FontStyle { get; set; }
    }

    internal class CustomContent
    {
    }

    internal class CompositeCustomContent : CustomContent
    {
        public List<CustomContent> Children { get; } = new List<CustomContent>();
        public System.Windows.Forms.Orientation Orientation { get; private set; }

        public void InsertChildContentAtIndex(CustomContent content, int index)
        {
            this.Children.Insert(index, content);
        }

        public void RemoveChildContent(CustomContent content)
        {
            this.Children.Remove(content);
        }

        public void SetOrientation(System.Windows.Forms.Orientation orientation)
        {
            this.Orientation = orientation;
        }

        public void NotifyBeginUpdate()
        {
        }

        public void NotifyEndUpdate()
        {
        }
    }

    internal class CustomRenderingContainer : CustomContent
    {
        public int Width { get; private set; }
        public int Height { get; private set; }

        public void SetSize(int width, int height)
        {
            this.Width = width;
            this.Height = height;
        }

        public RenderingContext GetRenderingContext()
        {
            return new RenderingContext();
        }

        /// <summary>
        /// Runs the action at once: the stand-in has no render pass to wait for.
        /// </summary>
        public void DeferAction(Action action)
        {
            action();
        }
    }

    internal class ComponentContainer
    {
        public event SizeChangedHandler SizeChanged;

        public double Width { get; private set; }
        public double Height { get; private set; }

        /// <summary>
        /// Runs the action at once: the stand-in has no render pass to wait for.
        /// </summary>
        public void MakePending(Action action)
        {
            action();
        }

        protected void OnSizeChanged(double width, double height)
        {
            this.Width = width;
            this.Height = height;
            if (this.SizeChanged != null)
                this.SizeChanged(width, height);
        }
    }
}

namespace Infragistics.Portable.Charts
{
    public class FinancialCalculationDataSource
    {
    }
}

namespace Infragistics.Portable.Charts.VisualData
{
    public class ChartVisualData
    {
    }

    public class DoughnutChartVisualData
    {
    }
}

namespace Infragistics.Portable.Components.UI
{
    public enum Visibility
    {
        Visible,
        Collapsed
    }

    public enum HorizontalAlignment
    {
        Left,
        Center,
        Right,
        Stretch
    }

    internal class ContentControl
    {
        public object Content { get; set; }
        public DataTemplate ContentTemplate { get; set; }
    }

    internal class DataTemplate
    {
        public Action<Infragistics.Portable.Components.Data.DataTemplateMeasureInfo> Measure { get; set; }
        public Action<Infragistics.Portable.Components.Data.DataTemplateRenderInfo> Render { get; set; }
    }
}

namespace Infragistics.Portable.Components.Data
{
    internal class DataTemplatePassInfo
    {
        public object Context { get; set; }
        public string PassID { get; set; }
    }

    internal class DataTemplateMeasureInfo
    {
        public DataTemplatePassInfo PassInfo { get; set; }
        public double Width { get; set; }
        public double Height { get; set; }
        public object Data { get; set; }
        public object Context { get; set; }
    }

    internal class DataTemplateRenderInfo
    {
        public DataTemplatePassInfo PassInfo { get; set; }
        public object Context { get; set; }
        public double AvailableWidth { get; set; }
        public double AvailableHeight { get; set; }
        public object Data { get; set; }
        public double XPosition { get; set; }
        public double YPosition { get; set; }
    }
}

namespace Infragistics.Portable.Graphics.Media
{
    internal class Brush
    {
    }

    internal class SolidColorBrush : Brush
    {
        public System.Drawing.Color Color { get; set; }
    }

    internal class GradientStop
    {
        public System.Drawing.Color Color { get; set; }
        public double Offset { get; set; }
    }

    internal class LinearGradientBrush : Brush
    {
        public GradientStop[] GradientStops { get; set; }
        public bool UseCustomDirection { get; set; }
        public double StartX { get; set; }
        public double StartY { get; set; }
        public double EndX { get; set; }
        public double EndY { get; set; }
    }

    internal class GeometryCollection
    {
    }
}

namespace Infragistics.Portable.Graphics.Shapes
{
    internal class Polygon
    {
        public double CanvasLeft { get; set; }
        public double CanvasTop { get; set; }
        public double Width { get; set; }
        public double Height { get; set; }
        public Infragistics.Portable.Graphics.Media.Brush Fill { get; set; }
    }
}
