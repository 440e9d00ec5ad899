/*
 * Keeps items in a growable array whose first _size slots stay sorted by comparer. Add finds the
 * place by binary search, shifts the tail right and raises ItemAdded with that index. RemoveAt
 * shifts the tail left and raises ItemDeleted. The explicit IList and IBindingList members let a
 * bound control read, remove and clear items, while setting or inserting at a chosen index throws,
 * so Add is the only way an item is placed.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;

namespace ObFontGen.Collections.Generic
{
	/// <summary>
	/// A list that keeps its items sorted by <see cref="comparer"/>. It tells a bound control
	/// when an item is added or removed, as a binding list does.
	/// </summary>
	[Serializable()]
	[System.Diagnostics.DebuggerDisplay("Count = {Count}")]
	public class Set<T> : IEnumerable<T>, IBindingList
	{
		/// <summary>
		/// Starts with 4 slots and doubles when full; slots from _size on hold default(T).
		/// </summary>
		protected T[] _items = new T[4];
		protected int _size;
		protected IComparer<T> comparer = System.Collections.Generic.Comparer<T>.Default;

		public IComparer<T> Comparer
		{
			get { return comparer; }
		}

		public int Count
		{
			get { return _size; }
		}

		public T this[int index]
		{
			get
			{
				if (index < 0 || index >= _size) throw new ArgumentOutOfRangeException("index");
				return _items[index];
			}
		}

		/// <summary>
		/// Inserts the item at its sorted place; an equal item goes after the ones already there.
		/// </summary>
		public int Add(T item)
		{
			// BinarySearch gives a match's index or the complement of the insertion point: with
			// {1,3,5}, adding 4 gives ~2, so index 2. A match may be any of several equal items,
			// so the loop walks past them all: adding 3 finds 1, steps to 2, and inserts before 5.
			int index = Array.BinarySearch(_items, 0, _size, item, comparer);
			if (index < 0)
				index = ~index;
			else
				while (index < _size && comparer.Compare(_items[index], item) == 0) index++;
			// Growing comes before the shift, so the copy to index+1 has room.
			if (_size == _items.Length)
				Array.Resize(ref _items, _items.Length * 2);
			// When index equals _size the count is zero and nothing moves.
			Array.Copy(_items, index, _items, index + 1, _size - index);
			_items[index] = item;
			_size++;
			OnListChanged(new ListChangedEventArgs(ListChangedType.ItemAdded, index));
			return index;
		}

		public void AddRange(IEnumerable<T> collection)
		{
			foreach (T item in collection)
				Add(item);
		}

		public void RemoveAt(int index)
		{
			if (index < 0 || index >= _size) throw new ArgumentOutOfRangeException("index");
			// Decrementing first makes _size - index the number of items after the removed one;
			// the vacated last slot is then reset.
			_size--;
			Array.Copy(_items, index + 1, _items, index, _size - index);
			_items[_size] = default(T);
			OnListChanged(new ListChangedEventArgs(ListChangedType.ItemDeleted, index));
		}

		public IEnumerator<T> GetEnumerator()
		{
			for (int i = 0; i < _size; i++)
				yield return _items[i];
		}

		IEnumerator IEnumerable.GetEnumerator()
		{
			return GetEnumerator();
		}

		/// <summary>
		/// The backing field is left out of serialization, so handlers are not saved with the list.
		/// </summary>
		[field: NonSerialized]
		public event ListChangedEventHandler ListChanged;

		protected virtual void OnListChanged(ListChangedEventArgs e)
		{
			if (ListChanged != null)
				ListChanged(this, e);
		}

		#region IList, read through by bound controls
		object IList.this[int index]
		{
			get { return this[index]; }
			set { throw new NotSupportedException(); }
		}
		bool IList.IsReadOnly { get { return false; } }
		bool IList.IsFixedSize { get { return false; } }
		int IList.Add(object value) { return Add((T)value); }
		void IList.Clear()
		{
			// Only used slots are cleared; capacity stays, and Reset is raised with -1.
			Array.Clear(_items, 0, _size);
			_size = 0;
			OnListChanged(new ListChangedEventArgs(ListChangedType.Reset, -1));
		}
		bool IList.Contains(object value) { return ((IList)this).IndexOf(value) >= 0; }
		/// <summary>
		/// Uses default equality, not comparer, and null or a non-T value gives -1.
		/// </summary>
		int IList.IndexOf(object value) { return value is T ? Array.IndexOf(_items, (T)value, 0, _size) : -1; }
		void IList.Insert(int index, object value) { throw new NotSupportedException(); }
		void IList.Remove(object value)
		{
			int index = ((IList)this).IndexOf(value);
			if (index >= 0) RemoveAt(index);
		}
		bool ICollection.IsSynchronized { get { return false; } }
		object ICollection.SyncRoot { get { return this; } }
		/// <summary>
		/// Copies only the _size used items.
		/// </summary>
		void ICollection.CopyTo(Array array, int index) { Array.Copy(_items, 0, array, index, _size); }
		#endregion

		#region IBindingList: change notification only
		bool IBindingList.AllowEdit { get { return false; } }
		bool IBindingList.AllowNew { get { return false; } }
		bool IBindingList.AllowRemove { get { return true; } }
		bool IBindingList.IsSorted { get { return false; } }
		ListSortDirection IBindingList.SortDirection { get { return ListSortDirection.Ascending; } }
		PropertyDescriptor IBindingList.SortProperty { get { return null; } }
		bool IBindingList.SupportsChangeNotification { get { return true; } }
		bool IBindingList.SupportsSearching { get { return false; } }
		bool IBindingList.SupportsSorting { get { return false; } }
		void IBindingList.AddIndex(PropertyDescriptor property) { }
		object IBindingList.AddNew() { throw new NotSupportedException(); }
		void IBindingList.ApplySort(PropertyDescriptor property, ListSortDirection direction) { throw new NotSupportedException(); }
		int IBindingList.Find(PropertyDescriptor property, object key) { throw new NotSupportedException(); }
		void IBindingList.RemoveIndex(PropertyDescriptor property) { }
		void IBindingList.RemoveSort() { throw new NotSupportedException(); }
		#endregion
	}
}
