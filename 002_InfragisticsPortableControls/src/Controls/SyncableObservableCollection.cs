/*
 * Mirrors each change of this observable collection into the collection in SyncTarget, at the same
 * index, after this collection's own listeners are notified. While SyncTarget is null nothing is
 * mirrored, so the two stay aligned only if they held the same items when syncing began.
 */
using System.Collections.ObjectModel;
using System.Collections.Specialized;

namespace Infragistics.Portable.Controls
{
    /// <summary>
    /// An observable collection whose changes are mirrored into a sync target collection, at the
    /// same indices, while one is set.
    /// </summary>
    public class SyncableObservableCollection<T> : ObservableCollection<T>
    {
        protected internal SyncableObservableCollection<T> SyncTarget { get; set; }

        protected override void OnCollectionChanged(NotifyCollectionChangedEventArgs e)
        {
            base.OnCollectionChanged(e);

            var target = SyncTarget;
            if (target == null)
                return;

            switch (e.Action)
            {
                case NotifyCollectionChangedAction.Add:
                    // Only the first item is read, since ObservableCollection raises one event per
                    // single-item change; inserting x at index 2 here inserts x at index 2 in the
                    // target.
                    target.Insert(e.NewStartingIndex, (T)e.NewItems[0]);
                    break;
                case NotifyCollectionChangedAction.Remove:
                    target.RemoveAt(e.OldStartingIndex);
                    break;
                case NotifyCollectionChangedAction.Replace:
                    target[e.NewStartingIndex] = (T)e.NewItems[0];
                    break;
                case NotifyCollectionChangedAction.Move:
                    target.Move(e.OldStartingIndex, e.NewStartingIndex);
                    break;
                case NotifyCollectionChangedAction.Reset:
                    target.Clear();
                    break;
            }
        }
    }
}
