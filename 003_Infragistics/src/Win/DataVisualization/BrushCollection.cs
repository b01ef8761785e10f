using System.Collections.ObjectModel;
using System.Collections.Specialized;

namespace Infragistics.Win.DataVisualization
{
    /// <summary>
    /// A list of brushes that is copied into an engine brush collection.
    /// </summary>
    public class BrushCollection : ObservableCollection<Brush>
    {
        private bool syncImmediately;

        internal BrushCollection(Infragistics.Controls.Charts.BrushCollection target)
            : this(target, true)
        {
        }

        /// <summary>
        /// Starts with the target's brushes. While syncImmediately is false, changes reach the
        /// target only when <see cref="SyncCachedBrushes"/> is called.
        /// </summary>
        internal BrushCollection(Infragistics.Controls.Charts.BrushCollection target, bool syncImmediately)
        {
            this.Target = target;
            this.syncImmediately = syncImmediately;
            foreach (var brush in target)
                this.Items.Add(Brush.FromBrush(brush));
        }

        internal Infragistics.Controls.Charts.BrushCollection Target { get; }

        protected override void OnCollectionChanged(NotifyCollectionChangedEventArgs e)
        {
            base.OnCollectionChanged(e);
            if (this.syncImmediately)
                this.SyncCachedBrushes();
        }

        /// <summary>
        /// Copies the brushes into the target; later changes are copied at once.
        /// </summary>
        internal void SyncCachedBrushes()
        {
            this.syncImmediately = true;
            this.Target.Clear();
            foreach (Brush brush in this)
                this.Target.Add(Brush.ToBrush(brush));
        }

        /// <summary>
        /// Returns a copy with its own engine collection.
        /// </summary>
        internal BrushCollection CloneInternal()
        {
            var clone = new BrushCollection(new Infragistics.Controls.Charts.BrushCollection());
            foreach (Brush brush in this)
                clone.Add(brush);
            return clone;
        }

        /// <summary>
        /// Returns whether both hold equal brushes in the same order; null holds none.
        /// </summary>
        internal static bool IsSameAs(BrushCollection a, BrushCollection b)
        {
            int count = a == null ? 0 : a.Count;
            if (count != (b == null ? 0 : b.Count))
                return false;
            for (int i = 0; i < count; i++)
            {
                if (!object.Equals(a[i], b[i]))
                    return false;
            }
            return true;
        }
    }
}
