// Stand-in for the chart engine: holds state only; no drawing, layout or hit testing.
using System;

namespace Infragistics.Controls.Charts
{
    internal delegate void PropertyUpdatedEventHandler(object sender, PropertyUpdatedEventArgs e);

    internal class PropertyUpdatedEventArgs : EventArgs
    {
        public PropertyUpdatedEventArgs(string propertyName, object oldValue, object newValue)
        {
            this.PropertyName = propertyName;
            this.OldValue = oldValue;
            this.NewValue = newValue;
        }

        public string PropertyName { get; }
        public object OldValue { get; }
        public object NewValue { get; }
    }

    internal class AssigningCategoryMarkerStyleEventArgs : EventArgs
    {
    }

    internal class AssigningCategoryStyleEventArgs : EventArgs
    {
    }

    internal class AxisRangeChangedEventArgs : EventArgs
    {
    }

    internal class ChartAxisRangeChangedEventArgs : EventArgs
    {
    }

    internal class ChartCursorEventArgs : EventArgs
    {
    }

    internal class ChartMouseEventArgs : EventArgs
    {
    }

    internal class DataChartMouseButtonEventArgs : EventArgs
    {
    }

    internal class FinancialEventArgs : EventArgs
    {
    }

    internal class HoleDimensionsChangedEventArgs : EventArgs
    {
    }

    internal class LabelClickEventArgs : EventArgs
    {
    }

    internal class LegendMouseButtonEventArgs : EventArgs
    {
    }

    internal class LegendMouseEventArgs : EventArgs
    {
    }

    internal class SelectedItemChangedEventArgs : EventArgs
    {
    }

    internal class SelectedItemChangingEventArgs : EventArgs
    {
    }

    internal class SelectedItemsChangedEventArgs : EventArgs
    {
    }

    internal class SelectedItemsChangingEventArgs : EventArgs
    {
    }

    internal class SliceClickEventArgs : EventArgs
    {
    }

    internal class StackedSeriesCreatedEventArgs : EventArgs
    {
    }
}
