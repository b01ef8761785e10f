/*
 * Gives each chart event here its own argument type, each deriving straight from EventArgs and
 * adding no members.
 */
using System;

namespace Infragistics.Win.DataVisualization
{
    // The event arguments of the chart events whose arguments carry nothing here.

    public class AssigningCategoryMarkerStyleEventArgs : EventArgs
    {
    }

    public class AssigningCategoryStyleEventArgs : EventArgs
    {
    }

    public class AxisRangeChangedEventArgs : EventArgs
    {
    }

    public class ChartTooltipContentEventArgs : EventArgs
    {
    }

    public class DataChartLegendMouseButtonEventArgs : EventArgs
    {
    }

    public class DataChartLegendMouseEventArgs : EventArgs
    {
    }

    public class DoughnutChartTooltipContentEventArgs : EventArgs
    {
    }

    public class FinancialEventArgs : EventArgs
    {
    }

    public class FormatLabelEventArgs : EventArgs
    {
    }

    public class PieChartTooltipContentEventArgs : EventArgs
    {
    }

    public class RenderRequestedEventArgs : EventArgs
    {
    }

    public class SelectedItemChangedEventArgs : EventArgs
    {
    }

    /// <summary>
    /// It has no Cancel member, so a handler of a changing event cannot veto the change through
    /// these arguments.
    /// </summary>
    public class SelectedItemChangingEventArgs : EventArgs
    {
    }

    public class SelectedItemsChangedEventArgs : EventArgs
    {
    }

    public class SelectedItemsChangingEventArgs : EventArgs
    {
    }

    /// <summary>
    /// Shares its name with the engine's SliceClickEventArgs, which DoughnutSliceClickEventArgs
    /// wraps; in this namespace the unqualified name means this empty class.
    /// </summary>
    public class SliceClickEventArgs : EventArgs
    {
    }

    public class TooltipShowingEventArgs : EventArgs
    {
    }
}
