/*
 * Keeps a chart viewer's internal series list in step with this observable collection of public
 * Series wrappers, index for index. Each insert, replace, remove and move runs on the base list
 * first and is then repeated on Target.Series. That list gets each item's Implementation, or null.
 * CollectionResetting is relayed from the target list only while someone is subscribed.
 */
using System;
using System.Collections.ObjectModel;
using Infragistics.Controls;
using System.ComponentModel;

namespace Infragistics.Win.DataVisualization {
	[Editor("Infragistics.Win.DataVisualization.SeriesCollectionEditor, Fensarix.Win.v17.1.Design, Version=17.1.20171.2043, Culture=neutral, PublicKeyToken=7dd5c3163f2cd0cb", typeof(System.Drawing.Design.UITypeEditor))]
	public class SeriesCollection : ObservableCollection<Series> {
		internal SeriesCollection(Infragistics.Controls.SeriesViewer viewer) { this.Target = viewer; }
		internal Infragistics.Controls.SeriesViewer Target { get; set; }

		protected override void ClearItems() {
			this.Target.Series.Clear();
			base.ClearItems();
		}
		protected override void InsertItem(int index, Series item) {
			base.InsertItem(index, item);
			if (item == null) {
				this.Target.Series.Insert(index, null);
				return;
			}
			// The target stores the Implementation object, not the wrapper, so positions match but
			// element types differ.
			this.Target.Series.Insert(index, item.Implementation);
		}
		protected override void RemoveItem(int index) {
			base.RemoveItem(index);
			this.Target.Series.RemoveAt(index);
		}
		protected override void SetItem(int index, Series item) {
			base.SetItem(index, item);
			if (item == null) {
				this.Target.Series[index] = null;
				return;
			}
			this.Target.Series[index] = item.Implementation;
		}
		protected override void MoveItem(int oldIndex, int newIndex) {
			base.MoveItem(oldIndex, newIndex);
			// The base list is already reordered while the target is not, so the item is read at
			// oldIndex; e.g. moving 0 to 2 in [A,B,C] removes A, leaving [B,C], then inserts it at
			// 2, giving [B,C,A].
			var item = this.Target.Series[oldIndex];
			this.Target.Series.RemoveAt(oldIndex);
			this.Target.Series.Insert(newIndex, item);
		}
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
				// Hooks the target only when going from no handlers to some, so the relay is
				// attached once however many handlers are added.
				if (previous == null && _seriesCollectionResetting != null)
					this.Target.Series.CollectionResetting += this.RaiseSeriesCollectionResetting;
			}
			remove {
				_seriesCollectionResetting -= value;
				if (_seriesCollectionResetting == null)
					this.Target.Series.CollectionResetting -= this.RaiseSeriesCollectionResetting;
			}
		}

		#endregion // CollectionResetting
	}
}
