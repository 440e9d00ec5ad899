/*
 * Keeps key and value pairs in one list in insertion order, so every member just reads, adds or
 * removes list entries by position. Keys are never looked up or compared, so the same key can be
 * added twice and each copy stays a separate entry.
 */
using System;
using System.Collections;
using System.Collections.Generic;

namespace ObFontGen.Collections.Generic
{
	/// <summary>
	/// Key and value pairs kept in the order they were added, reached by index.
	/// </summary>
	[Serializable()]
	[System.Diagnostics.DebuggerDisplay("Count = {Count}")]
	public class OrderedDictionary<TKey, TValue> : IEnumerable<KeyValuePair<TKey, TValue>>
	{
		private readonly List<KeyValuePair<TKey, TValue>> _entries = new List<KeyValuePair<TKey, TValue>>();

		public int Count
		{
			get { return _entries.Count; }
		}

		public TValue this[int index]
		{
			get { return _entries[index].Value; }
			// A KeyValuePair cannot be changed in place, so the setter builds a new pair that
			// keeps the old key; an index outside 0..Count-1 throws from the list.
			set { _entries[index] = new KeyValuePair<TKey, TValue>(_entries[index].Key, value); }
		}

		public void Add(TKey key, TValue value)
		{
			_entries.Add(new KeyValuePair<TKey, TValue>(key, value));
		}

		public TKey GetKey(int index)
		{
			return _entries[index].Key;
		}

		public void RemoveAt(int index)
		{
			_entries.RemoveAt(index);
		}

		public IEnumerator<KeyValuePair<TKey, TValue>> GetEnumerator()
		{
			return _entries.GetEnumerator();
		}

		IEnumerator IEnumerable.GetEnumerator()
		{
			return GetEnumerator();
		}
	}
}
