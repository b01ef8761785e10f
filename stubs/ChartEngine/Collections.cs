// Stand-in for the chart engine: holds state only; no drawing, layout or hit testing.
using System;
using System.Collections.ObjectModel;
using Infragistics.Portable.Controls;
using Infragistics.Portable.Graphics.Media;

namespace Infragistics.Controls.Charts
{
    /// <summary>
    /// An engine list that raises CollectionResetting before it is cleared.
    /// </summary>
    internal class ChartCollection<T> : ObservableCollection<T>
    {
        public event EventHandler CollectionResetting;

        protected override void ClearItems()
        {
            if (this.CollectionResetting != null)
                this.CollectionResetting(this, EventArgs.Empty);
            base.ClearItems();
        }
    }

    internal class BrushCollection : ObservableCollection<Brush>
    {
    }

    /// <summary>
    /// An engine index list that raises CollectionResetting before it is cleared.
    /// </summary>
    internal class IndexCollection : SyncableObservableCollection<int>
    {
        public event EventHandler CollectionResetting;

        protected override void ClearItems()
        {
            if (this.CollectionResetting != null)
                this.CollectionResetting(this, EventArgs.Empty);
            base.ClearItems();
        }
    }
}
