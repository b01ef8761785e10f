using System;
using System.Collections.Generic;

internal interface IProvidesViewport
{
    /// <summary>
    /// Both rectangles are returned together so a caller never pairs a viewport from one layout
    /// with a window from another.
    /// </summary>
    void GetViewInfo(out Infragistics.Portable.Rect viewportRect, out Infragistics.Portable.Rect windowRect);
    /// <summary>
    /// The effective viewport is the area actually used for content, which can be smaller than the
    /// viewport rectangle.
    /// </summary>
    Infragistics.Portable.Rect GetEffectiveViewport();
}

internal interface ISupportsErrorBars
{
    Infragistics.Controls.Charts.Axis XAxis { get; }
    Infragistics.Controls.Charts.Axis YAxis { get; }
}

internal interface ISupportsMarkers
{
    bool ShouldDisplayMarkers { get; }

    /// <summary>
    /// markerCount is the total number of markers the series will show, set before templates are
    /// assigned per item.
    /// </summary>
    void UpdateMarkerCount(int markerCount);

    /// <summary>
    /// This function is overriden by the storage implementation. Internally it tells the storage
    /// to strore which marker template does the item at position <paramref name="itemIndex"/> use.
    /// </summary>
    /// <example>If we have 26 items and we have a category series showing markers with four templates
    /// that are all dispatched equally along one covering 25% of the items then calling 
    /// <code>
    ///     series.UpdateMarkerTemplate(25, 5, 2);
    /// </code>
    /// Means that the series needs to store that item with index <b>5</b> in marker bucket with index <b>2</b>
    /// due to the total number of items being <b>25</b>.
    /// </example>
    /// <remarks>
    ///	<para>The details: Providing there are four templates the first template is used to show markers for items
    ///	in <i>bucket</i> <b>0</b> which has items with indicies in range [<b>0</b>, <b>ceil(25/4)-1</b>].
    ///	The second template is used for showing markers in bucket <b>1</b> which has items with indicies 
    ///	in range [<b>6</b>, <b>ceil(2*25/4)-1</b>] and so on for the other buckets (third and fourth):
    ///		<list type="bullet">
    ///			<item>
    ///				<description>
    ///				[<b>0</b>, <b>ceil(25/4)-1</b>] is (0) <= x <= (6)
    ///				</description>
    ///			</item>
    ///			<item>
    ///				<description>
    ///				[<b>6</b>, <b>ceil(2*25/4)-1</b>] is (6) <= x <= (12)
    ///				</description>
    ///			</item>
    ///			<item>
    ///				<description>
    ///				[<b>12</b>, <b>ceil(3*25/4)-1</b>] is (12) <= x <= (18)
    ///				</description>
    ///			</item>
    ///			<item>
    ///				<description>
    ///				[<b>18</b>, <b>ceil(4*25/4)-1</b>] is (18) <= x <= (24)
    ///				</description>
    ///			</item>
    ///		</list>
    ///	<para>This way each template is used to create markers for roughly equal number of items, providing we're always
    ///	using the same template for each bucket. It would be wierd to use a different template for the same bucket 
    ///	depending on the total item count.</para>
    ///	<para>The tests we have that test the storage check for storing the buckets of each marker each bucket is uniquelly
    ///	defined, but we also have a test that generates a <b>5</b> items collection with <b>3</b> templates thus testing the
    ///	storage for correctness when there are less items requested than actually exist.</para></para>
    /// </remarks>
    void UpdateMarkerTemplate(int markerCount, int itemIndex, int markerBucket);
}

namespace Infragistics.Controls
{
    [Infragistics.Portable.Runtime.XamWidgetAttribute]
    internal delegate void RefreshCompletedEventHandler(object sender, EventArgs e);

    /// <summary>
    /// Specifies the surface usage for main surface area. 
    /// </summary>
    [Infragistics.Portable.Runtime.XamWidgetAttribute]
    [Infragistics.Portable.Runtime.DontHideAttribute]
    internal enum ViewerSurfaceUsage
    {
        /// <summary>
        /// This is the default, and it is how up until now other possibly bigger components (XamMap/XamMaps/XamPivotGrid) have been using the surface area - 
        /// the overlay property changer uses a grid that spans the whole surface and its z-index is above everything - this to me seems hacky so another solution was needed.
        /// </summary>
        Normal,

        /// <summary>
        /// Main surface area does not fill theirs control area and has no other content that might be overlaping it. 
        /// There could be a transparent border/empty area around it if specified by the user but the intention is code to not use this area.
        /// In this mode there needs to be no overlay grid on top and events are raised on the main surface, not root surface, which is used to implement other functionality for the other mode.
        /// </summary>
        Minimal
    }
}

namespace Infragistics.Controls.Charts
{
    /// <summary>
    /// Represents the method that will handle the definition of where height extent starts from
    /// the min or max value of the axis.
    /// </summary>
    /// <param name="p">AxisRenderingParametersBase holding current rendering state.</param>
    internal delegate void DetermineCrossingValueHandler(AxisRenderingParametersBase p);

    /// <summary>
    /// Represents the method that takes a globalIndex and returns true or false to indicate
    /// if it should be rendered.
    /// </summary>
    /// <param name="p">AxisRenderingParametersBase holding current rendering state.</param>
    /// <param name="value">Current value.</param>
    internal delegate bool ShouldRenderContentHandler(AxisRenderingParametersBase p, double value);
        
    /// <summary>
    /// Represents the method that will handle creation of AxisRenderingParametersBase for axis layout and rendering.
    /// </summary>
    /// <param name="viewportRect">A rectangle for the viewport.</param>
    /// <param name="windowRect">A rectangle for the window.</param>
    /// <param name="effectiveViewportRect">A rectangle for the effective viewport.</param>
    /// <param name="contentViewport">Content viewport rectangle.</param>
    internal delegate AxisRenderingParametersBase CreateRenderingParamsHandler(Portable.Rect viewportRect, Portable.Rect windowRect, Portable.Rect effectiveViewportRect, Portable.Rect contentViewport);
        
    /// <summary>
    /// Represents the method that will handle formatting adjustment for first and last item which property is set by user.
    /// </summary>
    /// <param name="p">AxisRenderingParametersBase holding current rendering state.</param>
    /// <param name="value">Current value.</param>
    /// <param name="absolueIndex">Index of current item.</param>
    /// <param name="interval">Current interval.</param>
    internal delegate double AdjustMajorValueHandler(AxisRenderingParametersBase p, double value, int absolueIndex, double interval);

    /// <summary>
    /// A method that renders major ticks.
    /// </summary>
    /// <param name="p">AxisRenderingParametersBase holding current rendering state.</param>
    /// <param name="geometry">GeometryCollection for output geometry.</param>
    /// <param name="value">Current value.</param>
    internal delegate void RenderLineHandler(AxisRenderingParametersBase p, Portable.Graphics.Media.GeometryCollection geometry, double value);

    /// <summary>
    /// Represents the method that renders strips.
    /// </summary>
    /// <param name="p">AxisRenderingParametersBase holding current rendering state.</param>
    /// <param name="geometry">GeometryCollection for output geometry.</param>
    /// <param name="startValue">Start value for strip.</param>
    /// <param name="endValue">End value for strip.</param>
    internal delegate void RenderStripHandler(AxisRenderingParametersBase p, Portable.Graphics.Media.GeometryCollection geometry, double startValue, double endValue);

    /// <summary>
    /// Represents the method that takes a value and transforms it to label value.
    /// </summary>
    /// <param name="p">AxisRenderingParametersBase holding current rendering state.</param>
    /// <param name="value">Current value.</param>
    internal delegate double TransformToLabelValueHandler(AxisRenderingParametersBase p, double value);

    /// <summary>
    /// Represents the method that checks if value should be rendered.
    /// </summary>
    /// <param name="p">AxisRenderingParametersBase holding current rendering state.</param>
    /// <param name="value">Current value.</param>
    internal delegate bool ShouldRenderLinesHandler(AxisRenderingParametersBase p, double value);

    /// <summary>
    /// Represents the method that scales the value.
    /// </summary>
    /// <param name="p">AxisRenderingParametersBase holding current rendering state.</param>
    /// <param name="value">Value to be scaled.</param>
    internal delegate double ScaleValueHandler(AxisRenderingParametersBase p, double value);

    /// <summary>
    /// Represents the method that computes the snapper info.
    /// </summary>
    /// <param name="renderingParams">AxisRenderingParametersBase holding current rendering state.</param>
    /// <param name="interval">interval.</param>
    /// <param name="minorCount">minorCount.</param>
    /// <param name="first">first.</param>
    /// <param name="last">last.</param>
    internal delegate void GetSnapperInfoStrategy(Infragistics.Controls.Charts.AxisRenderingParametersBase renderingParams, out double interval, out int minorCount, out int first, out int last);
        
    /// <summary>
    /// Represents the method that provides the label for the given item.
    /// </summary>
    /// <param name="item">The item object for which to return the label.</param>
    /// <returns>
    /// Returns the label for the given item object.
    /// </returns>
    internal delegate object GetLabelForItemHandler(object item);
    
    /// <summary>
    /// Represents the method that checks if labels should be rendered.
    /// </summary>
    /// <param name="p">AxisRenderingParametersBase holding current rendering state.</param>
    /// <param name="position">Position of label.</param>
    /// <param name="isLastLabel">Indicates whether it's last label.</param>
    /// <returns>
    /// Returns true or false depending on if the labels should be rendered or not.
    /// </returns>
    internal delegate bool ShouldRenderLabelHandler(AxisRenderingParametersBase p, double position, bool isLastLabel);
    
    /// <summary>
    /// Initialize method for axis that render at specified location.
    /// </summary>
    /// <param name="p">AxisRenderingParametersBase holding current rendering state.</param>
    /// <param name="value">Current value.</param>
    internal delegate LabelPosition GetLabelLocationHandler(AxisRenderingParametersBase p, double value);

    /// <summary>
    /// Returns true to indicate if the feature should be rendered.
    /// </summary>
    /// <param name="viewportRect">A rectangle for the viewport.</param>
    /// <param name="windowRect">A rectangle for the window.</param>
    internal delegate bool ShouldRenderHandler(Infragistics.Portable.Rect viewportRect, Infragistics.Portable.Rect windowRect);

    [Infragistics.Portable.Runtime.WidgetIgnoreDependsAttribute("CaetegoryAxisBase")]
    internal interface IHasCategoryAxis
    {
        CategoryAxisBase CategoryAxis { get; }
        /// <summary>
        /// Offset and category width are read together to place an item within its category slot.
        /// </summary>
        double GetOffsetValue();
        double GetCategoryWidth();
    }

    internal interface IPreparesCategoryTrendline
    {
        /// <summary>
        /// flattenedPoints is filled with the trend line, period is the window for trend types that
        /// average over several items, and the two functions map data values to pixel positions.
        /// </summary>
        void PrepareLine(
            System.Collections.Generic.List<Infragistics.Portable.Point> flattenedPoints,
            TrendLineType trendLineType,
            System.Collections.Generic.IList<double> valueColumn,
            int period,
            System.Func<double, double> getScaledXValue,
            System.Func<double, double> getScaledYValue,
            TrendResolutionParams trendResolutionParams
            );
    }

    internal interface IHasHighLowValueCategory
    {
        System.Collections.Generic.IList<double> HighColumn { get; }
        System.Collections.Generic.IList<double> LowColumn { get; }
    }

    internal interface IHasSingleValueCategory
    {
        System.Collections.Generic.IList<double> ValueColumn { get; }
    }
}

namespace Infragistics.Controls.Charts.Util
{
    internal interface IDetectsCollisions
    {
        /// <summary>
        /// Returns false when rc overlaps a rectangle already added; Clear empties the set so the
        /// next layout pass starts from nothing.
        /// </summary>
        bool TryAdd(Portable.Rect rc);
        void Clear();
    }
}

namespace Infragistics.Portable.Charts
{
    /// <summary>
    /// Delegate providing the signature for methods to calculate indicator values.
    /// </summary>
    /// <param name="dataSource">Provides for cached data availability awareness.</param>
    /// <returns>Returns an enumerable of double values corresponding to the indicator values for each point in the data source.</returns>
    public delegate System.Collections.Generic.IEnumerable<double> ProvideColumnValuesStrategy(FinancialCalculationDataSource dataSource);

    /// <summary>
    /// Delegate providing the signature for methods to calculate indicator values.
    /// </summary>
    /// <param name="source">The source values.</param>
    /// <param name="period">The period used by the calculation.</param>
    /// <returns>Returns an enumerable of double values corresponding to the indicator values for each point in the data source.</returns>
	public delegate System.Collections.Generic.IEnumerable<double> SupportingCalculationStrategy(System.Collections.Generic.IEnumerable<double> source, int period);
}

namespace Infragistics.Win.DataVisualization
{
    public delegate void AssigningCategoryMarkerStyleEventHandler(object sender, AssigningCategoryMarkerStyleEventArgs e);

    public delegate void AssigningCategoryStyleEventHandler(object sender, AssigningCategoryStyleEventArgs e);

    public delegate string AxisFormatLabelHandler(AxisLabelInfo info);

    /// <summary>
    /// Inside values place labels within the plot area and Outside values place them beside it.
    /// </summary>
    public enum AxisLabelsLocation
    {
        OutsideTop,
        OutsideBottom,
        OutsideLeft,
        OutsideRight,
        InsideTop,
        InsideBottom,
        InsideLeft,
        InsideRight
    }

    public enum AxisOrientation
    {
        Horizontal,
        Vertical,
        Angular,
        Radial
    }

    public delegate void AxisRangeChangedEventHandler(object sender, AxisRangeChangedEventArgs e);

    public enum AxisTitlePosition
    {
        Auto,
        Left,
        Right,
        Top,
        Bottom
    }

    public enum BrushSelectionMode
    {
        Select,
        Interpolate
    }

    public enum CategoryItemHighlightType
    {
        Auto,
        Marker,
        Shape
    }

    public enum CategorySeriesMarkerCollisionAvoidance
    {
        None,
        Omit
    }

    public enum CategoryTooltipLayerPosition
    {
        Auto,
        OutsideStart,
        InsideStart,
        InsideEnd,
        OutsideEnd
    }

    public enum CategoryTransitionInMode
    {
        Auto,
        FromZero,
        SweepFromLeft,
        SweepFromRight,
        SweepFromTop,
        SweepFromBottom,
        SweepFromCenter,
        AccordionFromLeft,
        AccordionFromRight,
        AccordionFromTop,
        AccordionFromBottom,
        Expand,
        SweepFromCategoryAxisMinimum,
        SweepFromCategoryAxisMaximum,
        SweepFromValueAxisMinimum,
        SweepFromValueAxisMaximum,
        AccordionFromCategoryAxisMinimum,
        AccordionFromCategoryAxisMaximum,
        AccordionFromValueAxisMinimum,
        AccordionFromValueAxisMaximum
    }

    /// <summary>
    /// The Mixed modes combine computational and color encoded hit testing;
    /// MixedFavoringComputational prefers the computational result when both apply.
    /// </summary>
    public enum ChartHitTestMode
    {
        Auto,
        Computational,
        ColorEncoded,
        Mixed,
        MixedFavoringComputational
    }

    public delegate System.Windows.Forms.Control ChartTooltipContentHandler(object sender, ChartTooltipContentEventArgs e);

    /// <summary>
    /// The Shift values move a label before omitting or fading it.
    /// </summary>
    public enum CollisionAvoidanceType
    {
        None,
        Omit,
        Fade,
        OmitAndShift,
        FadeAndShift
    }

    public delegate void CursorEventHandler(object sender, ChartCursorEventArgs e);

    public delegate void DataChartLegendMouseButtonEventHandler(object sender, DataChartLegendMouseButtonEventArgs e);

    public delegate void DataChartLegendMouseEventHandler(object sender, DataChartLegendMouseEventArgs e);

    public delegate void DoughnutChartTooltipContentHandler(object sender, DoughnutChartTooltipContentEventArgs e);

    public delegate void DoughnutSliceClickEventHandler(object sender, DoughnutSliceClickEventArgs e);

    /// <summary>
    /// Positive and Negative draw the error bar on one side of the value only.
    /// </summary>
    public enum EnableErrorBars
    {
        None,
        Both,
        Positive,
        Negative
    }

    public enum ErrorBarCalculatorReference
    {
        X,
        Y
    }

    /// <summary>
    /// Data reads error amounts from the items; the other types derive them from the values.
    /// </summary>
    public enum ErrorBarCalculatorType
    {
        Fixed,
        Percentage,
        Data,
        StandardDeviation,
        StandardError
    }

    public delegate void FinancialEventHandler(object sender, FinancialEventArgs e);

    public delegate void FormatLabelHandler(object sender, FormatLabelEventArgs e);

    /// <summary>
    /// Both indices refer to the axis's ordered items, and the range is inclusive of the start
    /// index.
    /// </summary>
    public delegate object[] GetCategoryItemsHandler(int orderedStartIndex, int orderedEndIndex);

    public enum GradientDirection
    {
        TopBottom,
        BottomTop,
        LeftRight,
        RightLeft,
        Radial
    }

    public enum GridMode
    {
        None,
        BeforeSeries,
        BehindSeries
    }

    public enum HighlightingMode
    {
        Closest,
        DirectlyOver
    }

    public enum HighlightingState
    {
        Out,
        In,
        Static
    }

    public delegate void HoleDimensionsChangedEventHandler(object sender, HoleDimensionsChangedEventArgs e);

    public enum IndicatorDisplayType
    {
        Line,
        Area,
        Column
    }

    public enum InteractionState
    {
        None,
        DragZoom,
        DragPan,
        Auto
    }

    public enum InterpolationMode
    {
        RGB,
        HSV
    }

    public enum LabelsPosition
    {
        None,
        Center,
        InsideEnd,
        OutsideEnd,
        BestFit
    }

    public enum LeaderLineType
    {
        Straight,
        Arc,
        Spline
    }

    /// <summary>
    /// Unset differs from None: None turns markers off, while Unset leaves the choice to a default.
    /// </summary>
    public enum MarkerType
    {
        Unset,
        None,
        Automatic,
        Circle,
        Triangle,
        Pyramid,
        Square,
        Diamond,
        Pentagon,
        Hexagon,
        Tetragram,
        Pentagram,
        Hexagram
    }

    public delegate void MouseButtonEventHandler(object sender, ChartMouseButtonEventArgs e);

    public delegate void MouseEventHandler(object sender, ChartMouseEventArgs e);

    public enum NumericScaleMode
    {
        Linear,
        Logarithmic
    }

    public enum OthersCategoryType
    {
        Number,
        Percent
    }

    public delegate void PieChartTooltipContentHandler(object sender, PieChartTooltipContentEventArgs e);

    public enum PriceDisplayType
    {
        Candlestick,
        OHLC
    }

    public delegate void PropertyChangedEventHandler(object sender, System.ComponentModel.PropertyChangedEventArgs e);

    public delegate void PropertyUpdatedEventHandler(object sender, PropertyUpdatedEventArgs e);

    public delegate void RectChangedEventHandler(object sender, RectChangedEventArgs e);

    public delegate void RenderRequestedEventHandler(object sender, RenderRequestedEventArgs e);

    /// <summary>
    /// Chooses which index collection of a ring series is being referred to.
    /// </summary>
    internal enum RingSeriesIndexCollectionType
    {
        SelectedSlices,
        ExplodedSlices
    }

    public delegate void SelectedItemChangedEventHandler(object sender, SelectedItemChangedEventArgs e);

    public delegate void SelectedItemChangingEventHandler(object sender, SelectedItemChangingEventArgs e);

    public delegate void SelectedItemsChangedEventHandler(object sender, SelectedItemsChangedEventArgs e);

    public delegate void SelectedItemsChangingEventHandler(object sender, SelectedItemsChangingEventArgs e);

    public enum SeriesHitTestMode
    {
        Auto,
        Computational,
        ColorEncoded
    }

    public delegate void SliceClickEventHandler(object sender, SliceClickEventArgs e);

    public enum SliceSelectionMode
    {
        Manual,
        Single,
        Multiple
    }

    public enum SplineType
    {
        Natural,
        Clamped
    }
}

namespace Infragistics.Controls.Charts
{
    internal interface IIsCategoryBased
    {
        CategoryMode CurrentCategoryMode { get; }
        ICategoryScaler Scaler { get; }
        IScaler YScaler { get; }
        IBucketizer Bucketizer { get; }
        /// <summary>
        /// Only has meaning when CurrentCategoryMode is Mode2; it selects which group center a
        /// scaler's GetGroupCenter returns.
        /// </summary>
        int CurrentMode2Index { get; }
        /// <summary>
        /// When true, markers are meant to follow individual items closely instead of one per
        /// summarised bucket.
        /// </summary>
        bool UseHighMarkerFidelity { get; }
        bool MayContainUnknowns { get; }
        /// <summary>
        /// A fresh detector is requested per use, so collision state from one pass is not carried
        /// into the next.
        /// </summary>
        Charts.Util.IDetectsCollisions ProvideCollisionDetector();
    }

    internal enum CategoryMode
    {
        /// <summary>
        /// Mode0 keeps one item per bucket, so bucket index and item index coincide and no
        /// summarising is done.
        /// </summary>
        Mode0, // no summary -> need a 1-item bucket for each item. This is the default mode that series reside in by default.
        /// <summary>
        /// Mode1 buckets have a fixed size, so the bucket that holds an item does not depend on the
        /// zoom level.
        /// </summary>
        Mode1, // O(x) summary -> need fixed-size buckets of same items
        /// <summary>
        /// Mode2 buckets are rebuilt as the zoom level changes, so a bucket index is only
        /// meaningful for the bucketing that produced it.
        /// </summary>
        Mode2  // O(1) summary -> need dynamic buckets based on zooming level
    }

    internal interface IBarSeries
    {
        NumericXAxis XAxis { get; set; }
        CategoryYAxis YAxis { get; set; }

        /// <summary>
        /// Gets the preferred category mode.
        /// </summary>
        Charts.CategoryMode GetPreferredCategoryMode();
    }

    internal interface IFlattener
    {
        /// <summary>
        /// resolution is the tolerance used when reducing points; a larger value allows more points
        /// to be dropped.
        /// </summary>
        System.Collections.Generic.IList<Infragistics.Portable.Point> Flatten(System.Collections.Generic.IList<Infragistics.Portable.Point> points, double resolution);
    }

    internal interface IBucketizer
    {
        /// <summary>
        /// Each bucket is returned as a float array rather than one value, so a single bucket can
        /// carry several summary numbers for its items.
        /// </summary>
        float[] GetBucket(int index);
        /// <summary>
        /// Same bucket as GetBucket, but built with unknown values left out, for series whose
        /// MayContainUnknowns is true.
        /// </summary>
        float[] GetBucketWithoutUnknowns(int index);
        float GetErrorBucket(int index, Infragistics.Portable.IFastItemColumn<double> column);
        /// <summary>
        /// All four values come back together so that callers iterate firstBucket to lastBucket
        /// with one consistent bucketSize and resolution.
        /// </summary>
        void GetBucketInfo(out int firstBucket, out int lastBucket, out int bucketSize, out double resolution);
        /// <summary>
        /// CacheValues and UnCacheValues are a pair; callers that cache before reading buckets are
        /// expected to uncache afterwards.
        /// </summary>
        void CacheValues();
        void UnCacheValues();
    }

    [Infragistics.Portable.Runtime.WidgetIgnoreDependsAttribute("CategoryAxisBase")]
    internal interface IHasCategoryModePreference : IHasCategoryAxis
    {
        CategoryMode PreferredCategoryMode(CategoryAxisBase axis);
    }

    internal interface ICategoryScaler : IScaler
    {
        CategoryMode CategoryMode { get; }
        /// <summary>
        /// Size of one category in pixels for the given window and viewport; it changes as the
        /// window zooms.
        /// </summary>
        double GetCategorySize(Portable.Rect windowRect, Portable.Rect viewportRect, Portable.Rect effectiveViewportRect);
        /// <summary>
        /// mode2Index picks one group among the dynamic Mode2 buckets, and the result is a position
        /// in the same space as the three rectangles passed in.
        /// </summary>
        double GetGroupCenter(int mode2Index, Portable.Rect windowRect, Portable.Rect viewportRect, Portable.Rect effectiveViewportRect);
        bool IsVertical { get; }
    }

    internal interface IDateTimeAxis
    {
        string DateTimeMemberPath { get; }
    }

    internal interface ISortingAxis
    {
        int GetFirstVisibleIndex(Portable.Rect windowRect, Portable.Rect viewportRect, Portable.Rect effectiveViewport, Portable.Rect contentViewport);
        int GetLastVisibleIndex(Portable.Rect windowRect, Portable.Rect viewportRect, Portable.Rect effectiveViewport, Portable.Rect contentViewport);
        /// <summary>
        /// index is a position in the original data; SortedIndices gives the order in which those
        /// positions appear along the axis.
        /// </summary>
        double GetUnscaledValueAt(int index);
        /// <summary>
        /// Unlike GetExactUnsortedIndexClosestToUnscaledValue, this returns a whole index, the
        /// nearest item.
        /// </summary>
        int GetIndexClosestToUnscaledValue(double unscaledValue);
        /// <summary>
        /// Returns a fractional index so a position that falls between two data items can be placed
        /// between them rather than snapped to either one.
        /// </summary>
        double GetExactUnsortedIndexClosestToUnscaledValue(double unscaledValue);
        /// <summary>
        /// Call when the underlying items change so the sorted order is built again before the next
        /// lookup.
        /// </summary>
        void NotifyDataChanged();

        System.Collections.Generic.List<int> SortedIndices { get; }
        bool IsDateTime { get; }
        /// <summary>
        /// Call before reading values that depend on the axis range, since the actual minimum and
        /// maximum may not yet be computed.
        /// </summary>
        void EnsureActualMinimumAndMaximum();
    }

    internal interface IScaler
    {
        /// <summary>
        /// scaledValue is a pixel position, and GetScaledValue is its inverse for the same
        /// ScalerParams.
        /// </summary>
        double GetUnscaledValue(
            [Infragistics.Portable.Runtime.TreatAsPXAttribute()]
            double scaledValue, ScalerParams p);

        [Infragistics.Portable.Runtime.TreatAsPXAttribute()]
        double GetScaledValue(double unscaledValue, ScalerParams p);

        /// <summary>
        /// bucketIndices runs parallel to unscaledValues: entry i of each describes the same
        /// bucket, and only count entries from startIndex are scaled.
        /// </summary>
        void GetScaledBucketValueList(System.Collections.Generic.IList<float[]> unscaledValues, System.Collections.Generic.IList<int> bucketIndices, int startIndex, int count, ScalerParams p);

        /// <summary>
        /// Scales count entries in place starting at startIndex; entries outside that range are
        /// left as they are.
        /// </summary>
        void GetScaledValueList(System.Collections.Generic.IList<double> unscaledValues, int startIndex, int count, ScalerParams p);

        /// <summary>
        /// Reverse of GetScaledValueList over the same startIndex and count range.
        /// </summary>
        void GetUnscaledValueList(System.Collections.Generic.IList<double> scaledValues, int startIndex, int count, ScalerParams p);


        /// <summary>
        /// When true, larger unscaled values map to smaller scaled positions, so callers cannot
        /// assume scaled order follows data order.
        /// </summary>
        bool IsInverted { get; }
    }

    internal interface IAngleScaler
    {
        /// <summary>
        /// GetUnscaledAngle is the inverse of this method.
        /// </summary>
        double GetScaledAngle(double unscaledAngle);
        double GetUnscaledAngle(double scaledAngle);

        /// <summary>
        /// Both angles come out for the given window in one call so the pair always describes the
        /// same window.
        /// </summary>
        void GetMinMaxAngle(Portable.Rect windowRect, out double minAngle, out double maxAngle);
    }

    /// <summary>
    /// Defines the modes of setting polar axes orientation.
    /// </summary>
    [Infragistics.Portable.Runtime.DontHideAttribute]
    internal enum AxisOrientation
    {
        /// <summary>
        /// Horizontal orientation that uses <see cref="XamDataChart.CrossingAngle"/>.
        /// </summary>
        Horizontal,

        /// <summary>
        /// Vertical orientation that uses <see cref="XamDataChart.CrossingAngle"/>.
        /// </summary>
        Vertical,

        /// <summary>
        /// An orientation used for angular features.
        /// </summary>
        Angular,

        /// <summary>
        /// An orientation used for radial features.
        /// </summary>
        Radial
    }

    internal interface IHasCategoryTrendline : IHasTrendline
    {
        IPreparesCategoryTrendline TrendlinePreparer { get; }
        int TrendLinePeriod { get; }
        bool IsVertical { get; }
    }

    internal interface IHasTrendline
    {
        TrendLineType TrendLineType { get; }
    }

	#region HighlightingMode
    [Infragistics.Portable.Runtime.DontHideAttribute]
    internal enum HighlightingMode
    {
        Closest,
        DirectlyOver
    }
	#endregion

	#region HighlightingState
    [Infragistics.Portable.Runtime.XamWidgetAttribute]
    [Infragistics.Portable.Runtime.DontObfuscateAttribute]
    [Infragistics.Portable.Runtime.DontHideAttribute]
    internal enum HighlightingState
    {
        /// <summary>
        /// The client name given here is used for this value instead of its member name.
        /// </summary>
        [Infragistics.Portable.Runtime.ClientNameAttribute("outward")]
        Out,
        [Infragistics.Portable.Runtime.ClientNameAttribute("inward")]
        In,
        Static
    }
	#endregion

    /// <summary>
    /// Holds the geometry shared by polar and radial axis rendering; MinLength and MaxLength are
    /// distances from Center.
    /// </summary>
    internal interface IPolarRadialRenderingParameters
    {
        double MinLength { get; set; }
        double MaxLength { get; set; }
        Portable.Point Center { get; set; }
        double MinAngle { get; set; }
        double MaxAngle { get; set; }
        /// <summary>
        /// Angles here are in radians, as the name states for this member.
        /// </summary>
        double CrossingAngleRadians { get; set; }
        double EffectiveMaximum { get; set; }
    }

    /// <summary>
    /// Describes the general type of content.
    /// This distinction is necessary because certain operations (such as hit testing) 
    /// operate differently for different <see cref="ChartContentType"/>s.
    /// </summary>
    internal enum ChartContentType
    {
        /// <summary>
        /// Indicates that the content is a <see cref="Series"/>.
        /// </summary>
        Series,

        /// <summary>
        /// Indicates that the content is an <see cref="Axis"/>.
        /// </summary>
        Axis,

        /// <summary>
        /// Indicates that the content is the <see cref="XamDataChart.Background"/> or the <see cref="XamDataChart.Background"/>.
        /// </summary>
        Background
    }

    [Infragistics.Portable.Runtime.XamWidgetAttribute]
    internal delegate void AssigningCategoryMarkerStyleEventHandler(object sender, AssigningCategoryMarkerStyleEventArgs args);

    [Infragistics.Portable.Runtime.XamWidgetAttribute]
    internal delegate void AssigningCategoryStyleEventHandler(object sender, AssigningCategoryStyleEventArgs args);

    [Infragistics.Portable.Runtime.DontHideAttribute]
    [Infragistics.Portable.Runtime.XamWidgetAttribute]
    internal enum AxisExtentType
    {
        Pixel,
        Percent
    }

    internal delegate string AxisFormatLabelHandler(object item);

    [Infragistics.Portable.Runtime.XamWidgetAttribute]
    [Infragistics.Portable.Runtime.DontHideAttribute]
    internal enum AxisLabelsLocation
    {
        OutsideTop,
        OutsideBottom,
        OutsideLeft,
        OutsideRight,
        InsideTop,
        InsideBottom,
        InsideLeft,
        InsideRight
    }

    [Infragistics.Portable.Runtime.XamWidgetAttribute]
    [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
    internal delegate void AxisRangeChangedEventHandler(object sender, AxisRangeChangedEventArgs e);

    [Infragistics.Portable.Runtime.XamWidgetAttribute]
    [Infragistics.Portable.Runtime.DontHideAttribute]
    internal enum AxisTitlePosition
    {
        Auto,
        Left,
        Right,
        Top,
        Bottom
    }

    [Infragistics.Portable.Runtime.DontHideAttribute]
    [Infragistics.Portable.Runtime.XamWidgetAttribute]
    internal enum BrushSelectionMode
    {
        Select,
        Interpolate
    }

    [Infragistics.Portable.Runtime.DontHideAttribute]
    [Infragistics.Portable.Runtime.XamWidgetAttribute]
    internal enum CategoryItemHighlightType
    {
        Auto,
        Marker,
        Shape
    }

    [Infragistics.Portable.Runtime.DontHideAttribute]
    [Infragistics.Portable.Runtime.XamWidgetAttribute]
    internal enum CategorySeriesMarkerCollisionAvoidance
    {
        None,
        Omit
    }

    [Infragistics.Portable.Runtime.DontHideAttribute]
    [Infragistics.Portable.Runtime.XamWidgetAttribute]
    internal enum CategoryTooltipLayerPosition
    {
        Auto,
        OutsideStart,
        InsideStart,
        InsideEnd,
        OutsideEnd
    }

    [Infragistics.Portable.Runtime.XamWidgetAttribute]
    [Infragistics.Portable.Runtime.DontHideAttribute]
    internal enum CategoryTransitionInMode
    {
        Auto,
        FromZero,
        SweepFromLeft,
        SweepFromRight,
        SweepFromTop,
        SweepFromBottom,
        SweepFromCenter,
        AccordionFromLeft,
        AccordionFromRight,
        AccordionFromTop,
        AccordionFromBottom,
        Expand,
        SweepFromCategoryAxisMinimum,
        SweepFromCategoryAxisMaximum,
        SweepFromValueAxisMinimum,
        SweepFromValueAxisMaximum,
        AccordionFromCategoryAxisMinimum,
        AccordionFromCategoryAxisMaximum,
        AccordionFromValueAxisMinimum,
        AccordionFromValueAxisMaximum
    }

    [Infragistics.Portable.Runtime.DontHideAttribute]
    [Infragistics.Portable.Runtime.XamWidgetAttribute]
    internal enum ChartHitTestMode
    {
        Auto,
        Computational,
        ColorEncoded,
        Mixed,
        MixedFavoringComputational
    }

    [Infragistics.Portable.Runtime.DontHideAttribute]
    [Infragistics.Portable.Runtime.XamWidgetAttribute]
    internal enum CollisionAvoidanceType
    {
        None,
        Omit,
        Fade,
        OmitAndShift,
        FadeAndShift
    }

    [Infragistics.Portable.Runtime.XamWidgetAttribute]
    internal enum ConsolidatedItemHitTestBehavior
    {
        Basic,
        /// <summary>
        /// NearestY picks among consolidated items by vertical distance instead of the basic hit
        /// test.
        /// </summary>
        NearestY
    }

    [Infragistics.Portable.Runtime.XamWidgetAttribute]
    internal enum ConsolidatedItemsPosition
    {
        /// <summary>
        /// RelativeMinimum and RelativeMaximum differ from Minimum and Maximum only in what the
        /// extreme is measured against.
        /// </summary>
        Minimum,
        Maximum,
        Median,
        RelativeMinimum,
        RelativeMaximum
    }

    [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
    internal delegate void DataChartAxisRangeChangedEventHandler(object sender, ChartAxisRangeChangedEventArgs e);

    [Infragistics.Portable.Runtime.XamWidgetAttribute]
    internal delegate void DataChartCursorEventHandler(object sender, ChartCursorEventArgs e);

    [Infragistics.Portable.Runtime.XamWidgetAttribute]
    internal delegate void DataChartMouseButtonEventHandler(object sender, DataChartMouseButtonEventArgs e);

    [Infragistics.Portable.Runtime.XamWidgetAttribute]
    internal delegate void DataChartMouseEventHandler(object sender, ChartMouseEventArgs e);

    [Infragistics.Portable.Runtime.DontHideAttribute]
    internal enum EnableErrorBars
    {
        None,
        Both,
        Positive,
        Negative
    }

    [Infragistics.Portable.Runtime.XamWidgetAttribute]
    [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
    internal delegate void FinancialEventHandler(object sender, FinancialEventArgs e);

    /// <summary>
    /// Indices are positions in the ordered items, not in the unsorted data.
    /// </summary>
    [Infragistics.Portable.Runtime.XamWidgetAttribute]
    internal delegate object[] GetCategoryItemsHandler(int orderedStartIndex, int orderedEndIndex);

    /// <summary>
    /// Same contract as ICategoryScaler.GetGroupCenter, passed as a delegate.
    /// </summary>
    [Infragistics.Portable.Runtime.XamWidgetAttribute]
    internal delegate double GetGroupCenterHandler(int index, Portable.Rect window, Portable.Rect viewport, Portable.Rect effectiveViewport);

    internal delegate PointerTooltipStyle GetPointerTooltipStyleHandler();

    /// <summary>
    /// Returns the group center as an axis value rather than a pixel position.
    /// </summary>
    [Infragistics.Portable.Runtime.XamWidgetAttribute]
    internal delegate double GetUnscaledGroupCenterHandler(int index);

    [Infragistics.Portable.Runtime.DontHideAttribute]
    [Infragistics.Portable.Runtime.XamWidgetAttribute]
    internal enum GridMode
    {
        None,
        BeforeSeries,
        BehindSeries
    }

    [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
    internal delegate void HoleDimensionsChangedEventHandler(object sender, HoleDimensionsChangedEventArgs e);

    [Infragistics.Portable.Runtime.DontHideAttribute]
    [Infragistics.Portable.Runtime.XamWidgetAttribute]
    internal enum IndicatorDisplayType
    {
        Line,
        Area,
        Column
    }

    [Infragistics.Portable.Runtime.XamWidgetAttribute]
    [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
    internal delegate void LabelClickEventHandler(object sender, LabelClickEventArgs e);

    [Infragistics.Portable.Runtime.DontHideAttribute]
    [Infragistics.Portable.Runtime.XamWidgetAttribute]
    [Infragistics.WinMDTypeAttribute]
    internal enum LabelsPosition
    {
        None,
        Center,
        InsideEnd,
        OutsideEnd,
        BestFit
    }

    [Infragistics.WinMDTypeAttribute]
    [Infragistics.Portable.Runtime.DontHideAttribute]
    [Infragistics.Portable.Runtime.XamWidgetAttribute]
    internal enum LeaderLineType
    {
        Straight,
        Arc,
        Spline
    }

    [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
    [Infragistics.Portable.Runtime.XamWidgetAttribute]
    internal delegate void LegendMouseButtonEventHandler(object sender, LegendMouseButtonEventArgs e);

    [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
    [Infragistics.Portable.Runtime.XamWidgetAttribute]
    internal delegate void LegendMouseEventHandler(object sender, LegendMouseEventArgs e);

    [Infragistics.Portable.Runtime.XamWidgetAttribute]
    [Infragistics.Portable.Runtime.DontHideAttribute]
    internal enum MarkerType
    {
        Unset,
        None,
        Automatic,
        Circle,
        Triangle,
        Pyramid,
        Square,
        Diamond,
        Pentagon,
        Hexagon,
        Tetragram,
        Pentagram,
        Hexagram
    }

    [Infragistics.Portable.Runtime.DontHideAttribute]
    [Infragistics.Portable.Runtime.XamWidgetAttribute]
    internal enum NumericScaleMode
    {
        Linear,
        Logarithmic
    }

    [Infragistics.Portable.Runtime.DontHideAttribute]
    [Infragistics.Portable.Runtime.XamWidgetAttribute]
    [Infragistics.WinMDTypeAttribute]
    internal enum OthersCategoryType
    {
        Number,
        Percent
    }

    [Infragistics.Portable.Runtime.XamWidgetAttribute]
    internal delegate string PieChartFormatLabelHandler(object obj);

    /// <summary>
    /// Auto lets the tooltip choose a side; the rest name the side first and then the position
    /// along that side.
    /// </summary>
    internal enum PointerTooltipPointerLocation
    {
        Auto,
        TopLeft,
        TopMiddle,
        TopRight,
        RightTop,
        RightMiddle,
        RightBottom,
        BottomRight,
        BottomMiddle,
        BottomLeft,
        LeftBottom,
        LeftMiddle,
        LeftTop
    }

    [Infragistics.Portable.Runtime.DontHideAttribute]
    [Infragistics.Portable.Runtime.XamWidgetAttribute]
    internal enum PriceDisplayType
    {
        Candlestick,
        OHLC
    }

    internal delegate void RenderAxisLineHandler(AxisRenderingParametersBase p);

    [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
    [Infragistics.Portable.Runtime.XamWidgetAttribute]
    internal delegate void SelectedItemChangedEventHandler(object sender, SelectedItemChangedEventArgs e);

    [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
    [Infragistics.Portable.Runtime.XamWidgetAttribute]
    internal delegate void SelectedItemChangingEventHandler(object sender, SelectedItemChangingEventArgs e);

    [Infragistics.Portable.Runtime.XamWidgetAttribute]
    [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
    internal delegate void SelectedItemsChangedEventHandler(object sender, SelectedItemsChangedEventArgs e);

    [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
    [Infragistics.Portable.Runtime.XamWidgetAttribute]
    internal delegate void SelectedItemsChangingEventHandler(object sender, SelectedItemsChangingEventArgs e);

    [Infragistics.Portable.Runtime.XamWidgetAttribute]
    [Infragistics.Portable.Runtime.DontHideAttribute]
    internal enum SeriesHitTestMode
    {
        Auto,
        Computational,
        ColorEncoded
    }

    [Infragistics.Portable.Runtime.XamWidgetAttribute]
    [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
    internal delegate void SliceClickEventHandler(object sender, SliceClickEventArgs e);

    [Infragistics.Portable.Runtime.DontHideAttribute]
    [Infragistics.Portable.Runtime.XamWidgetAttribute]
    [Infragistics.WinMDTypeAttribute]
    internal enum SliceSelectionMode
    {
        Manual,
        Single,
        Multiple
    }

    /// <summary>
    /// Has the same signature as AdjustMajorValueHandler, so a method can be used for either.
    /// </summary>
    internal delegate double SnapMajorValueHandler(AxisRenderingParametersBase p, double value, int absoluteIndex, double interval);

    [Infragistics.Portable.Runtime.XamWidgetAttribute]
    [Infragistics.Portable.Runtime.DontHideAttribute]
    internal enum SplineType
    {
        Natural,
        Clamped
    }

    [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
    [Infragistics.Portable.Runtime.XamWidgetAttribute]
    internal delegate void StackedSeriesCreatedEventHandler(object sender, StackedSeriesCreatedEventArgs e);

    /// <summary>
    /// Receives four point collections for the polygon being closed and a flag from the caller.
    /// </summary>
    internal delegate void TerminatePolygonHandler(Portable.PointCollection pc1, Portable.PointCollection pc2, Portable.PointCollection pc3, Portable.PointCollection pc4, bool b);

    [Infragistics.Portable.Runtime.DontHideAttribute]
    [Infragistics.Portable.Runtime.XamWidgetAttribute]
    internal enum TimeAxisDisplayType
    {
        /// <summary>
        /// Discrete spaces items evenly; Continuous places them by their time value.
        /// </summary>
        Continuous,
        Discrete
    }

    [Infragistics.Portable.Runtime.DontHideAttribute]
    [Infragistics.Portable.Runtime.XamWidgetAttribute]
    internal enum TransitionInSpeedType
    {
        /// <summary>
        /// ValueScaled and IndexScaled vary each item's speed by its value or index.
        /// </summary>
        Auto,
        Normal,
        ValueScaled,
        IndexScaled,
        Random
    }

    [Infragistics.Portable.Runtime.XamWidgetAttribute]
    [Infragistics.Portable.Runtime.DontHideAttribute]
    internal enum WindowResponse
    {
        /// <summary>
        /// Deferred applies a window change once the interaction ends; Immediate applies it while
        /// it happens.
        /// </summary>
        Deferred,
        Immediate
    }
}
