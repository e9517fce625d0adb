/*
 * Rejects duplicate inserts and clears item by item, so each removal raises its own notification.
 */
using System.Collections.Generic;
using System.Collections.ObjectModel;

namespace GarraRex.Data {
    public class FixupCollection<T> : ObservableCollection<T>
    {
        protected override void ClearItems() {
            // Iterates a copy, since Remove changes the collection being enumerated.
            new List<T>(this).ForEach(t => Remove(t));
        }

        protected override void InsertItem(int index, T item) {
            if(!Contains(item))
                base.InsertItem(index, item);
        }
    }
}
