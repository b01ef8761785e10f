/*
 * Mirrors a stacked series' internal fragment list with this observable collection of public
 * StackedFragmentSeries wrappers. Each change runs on the base list first and is then copied to
 * Target.Series at the same index, using the fragment's Implementation or null. The two lists stay
 * the same length and order. CollectionResetting subscriptions are forwarded to the target list's
 * own event, and that event's sender is replaced with this collection.
 */
using System;
using System.Collections.ObjectModel;
using Infragistics.Controls.Charts;
using System.ComponentModel;

namespace Infragistics.Win.DataVisualization {
	[Editor("Infragistics.Win.DataVisualization.SeriesCollectionEditor, Fensarix.Win.v17.1.Design, Version=17.1.20171.2043, Culture=neutral, PublicKeyToken=7dd5c3163f2cd0cb", typeof(System.Drawing.Design.UITypeEditor))]
	public class StackedSeriesCollection : ObservableCollection<StackedFragmentSeries> {
		internal StackedSeriesCollection(Infragistics.Controls.Charts.StackedSeriesBase stackedSeries) { this.Target = stackedSeries; }
		internal Infragistics.Controls.Charts.StackedSeriesBase Target { get; set; }

		/// <summary>
		/// The target is cleared before the base list, which raises this collection's change
		/// notification.
		/// </summary>
		protected override void ClearItems() {
			this.Target.Series.Clear();
			base.ClearItems();
		}
		protected override void InsertItem(int index, StackedFragmentSeries item) {
			base.InsertItem(index, item);
			if (item == null) {
				this.Target.Series.Insert(index, null);
				return;
			}
			this.Target.Series.Insert(index, item.Implementation);
		}
		protected override void RemoveItem(int index) {
			base.RemoveItem(index);
			this.Target.Series.RemoveAt(index);
		}
		protected override void SetItem(int index, StackedFragmentSeries item) {
			base.SetItem(index, item);
			if (item == null) {
				this.Target.Series[index] = null;
				return;
			}
			this.Target.Series[index] = item.Implementation;
		}
		protected override void MoveItem(int oldIndex, int newIndex) {
			base.MoveItem(oldIndex, newIndex);
			// The target still has the pre-move order, so oldIndex names the moved fragment there;
			// remove then insert at newIndex matches the base move.
			var item = this.Target.Series[oldIndex];
			this.Target.Series.RemoveAt(oldIndex);
			this.Target.Series.Insert(newIndex, item);
		}

		/// <summary>
		/// Re-raises the target's event with this collection as sender, passing the original
		/// arguments through.
		/// </summary>
		private void RaiseSeriesCollectionResetting(object sender, EventArgs args) {
			if (_seriesCollectionResetting != null) {
				_seriesCollectionResetting(this, args);
			}
		}
		#region CollectionResetting

		public EventHandler _seriesCollectionResetting;
		public event EventHandler CollectionResetting {
			add {
				EventHandler previous = _seriesCollectionResetting;
				_seriesCollectionResetting += value;
				if (previous == null && _seriesCollectionResetting != null)
					this.Target.Series.CollectionResetting += this.RaiseSeriesCollectionResetting;
			}
			remove {
				_seriesCollectionResetting -= value;
				// Unhooks from the target once the last handler is removed, so the target holds no
				// reference back to this collection.
				if (_seriesCollectionResetting == null)
					this.Target.Series.CollectionResetting -= this.RaiseSeriesCollectionResetting;
			}
		}

		#endregion // CollectionResetting
	}
}
