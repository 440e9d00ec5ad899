/*
 * A sorted set of T keyed by one field or property of T, named at construction and found by
 * reflection. A private comparer reads that member from each element and compares the values with
 * a TKey comparer, so the base class orders its items by key. Key lookups run a binary search over
 * the base's first _size items with the non-generic form of that comparer, which also accepts a
 * bare TKey on either side of a comparison.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Reflection;

namespace ObFontGen.Collections.Generic
{
	[Serializable()]
	[System.Diagnostics.DebuggerDisplay("Count = {Count}")]
	public class KeySet<TKey, T> : Set<T>
	{
		/// <summary>
		/// The field or property of T that supplies each element's key; set once in every
		/// constructor.
		/// </summary>
		MemberInfo _KeyInfo;
		/// <summary>
		/// Comparer&lt;TKey&gt;.Default unless the constructor that takes an IComparer&lt;TKey&gt;
		/// replaces it.
		/// </summary>
		readonly IComparer<TKey> _TKeyComparer = _TKeyComparerDefault;
		static readonly IComparer<TKey> _TKeyComparerDefault = System.Collections.Generic.Comparer<TKey>.Default;


		/// <summary>
		/// Private class that represents the comparison method for the base SortedSet=SortedList(T)
		/// </summary>
		private class TComparer : IComparer<T>, IComparer
		{
			KeySet<TKey, T> _Parent;

			public TComparer(KeySet<TKey, T> Parent)
				: base()
			{
				_Parent = Parent;
			}

			#region <Comparison Methods>
			/// <summary>
			/// Reads the key from both elements and compares the two keys; if _KeyInfo is neither a
			/// field nor a property, the elements themselves go to the non-generic default
			/// comparer.
			/// </summary>
			int IComparer<T>.Compare(T x, T y)
			{
				if (_Parent._KeyInfo is FieldInfo)
				{
					TKey ix = (TKey)((FieldInfo)_Parent._KeyInfo).GetValue(x);
					TKey iy = (TKey)((FieldInfo)_Parent._KeyInfo).GetValue(y);
					return _Parent._TKeyComparer.Compare(ix, iy);
				}
				else if (_Parent._KeyInfo is PropertyInfo)
				{
					// The property is read with an empty index list.
					object[] ArgVoid = new object[0];
					TKey ix = (TKey)((PropertyInfo)_Parent._KeyInfo).GetValue(x, ArgVoid);
					TKey iy = (TKey)((PropertyInfo)_Parent._KeyInfo).GetValue(y, ArgVoid);
					return _Parent._TKeyComparer.Compare(ix, iy);
				}
				return System.Collections.Comparer.Default.Compare(x,y);
			}

			/// <summary>
			/// Lets Array.BinarySearch compare a stored element with a search key: the T-and-T case
			/// is checked first, then key-versus-element in either order; anything else falls to
			/// Comparer.Default.
			/// </summary>
			int IComparer.Compare(object x, object y)
			{
 				if(x is T && y is T)
					return ((IComparer<T>)this).Compare((T)x,(T)y);
				else if(x is TKey && y is T)
				{
					if (_Parent._KeyInfo is FieldInfo)
					{
						TKey iy = (TKey)((FieldInfo)_Parent._KeyInfo).GetValue(y);
						return _Parent._TKeyComparer.Compare((TKey)x, iy);
					}
					else if (_Parent._KeyInfo is PropertyInfo)
					{
						object[] ArgVoid = new object[0];
						TKey iy = (TKey)((PropertyInfo)_Parent._KeyInfo).GetValue(y, ArgVoid);
						return _Parent._TKeyComparer.Compare((TKey)x, iy);
					}
				}
				else if(x is T && y is TKey)
				{
					if (_Parent._KeyInfo is FieldInfo)
					{
						TKey ix = (TKey)((FieldInfo)_Parent._KeyInfo).GetValue(x);
						return _Parent._TKeyComparer.Compare(ix, (TKey)y);
					}
					else if (_Parent._KeyInfo is PropertyInfo)
					{
						object[] ArgVoid = new object[0];
						TKey ix = (TKey)((PropertyInfo)_Parent._KeyInfo).GetValue(x, ArgVoid);
						return _Parent._TKeyComparer.Compare(ix, (TKey)y);
					}
				}
				return System.Collections.Comparer.Default.Compare(x, y);
			}
			#endregion
		}


		/// <summary>
		/// Corresponding index of the parameter key
		/// </summary>
		private int FindKey(TKey key)
		{
			// Returns the match's index, or a negative number when absent (the bitwise complement
			// of the insertion point, as Array.BinarySearch defines), and it only holds while the
			// items stay in key order.
			return Array.BinarySearch(_items, 0, _size, key, (IComparer)Comparer);
		}


		/// <summary>
		/// Initialize object internal key information
		/// </summary>
		private MemberInfo GetKeyInfo(string KeyMemberName)
		{
			// IgnoreCase lets "width" find "Width", and NonPublic lets private members serve as
			// keys.
			BindingFlags SearchFlags = BindingFlags.IgnoreCase|BindingFlags.Instance|BindingFlags.Public|BindingFlags.NonPublic|BindingFlags.GetField|BindingFlags.GetProperty;
			MemberInfo[] SearchResult = typeof(T).GetMember(KeyMemberName, SearchFlags);
			// Exactly one member must match and its type must accept a TKey; no match, several
			// matches (say a field and a property differing only in case) or a wrong type all
			// throw.
			if (SearchResult.Length == 1)
			{
				MemberInfo tmp = SearchResult[0];
				if ((tmp is FieldInfo) && ((FieldInfo)tmp).FieldType.IsAssignableFrom(typeof(TKey)))
					return tmp;
				if ((tmp is PropertyInfo) && ((PropertyInfo)tmp).PropertyType.IsAssignableFrom(typeof(TKey)))
					return tmp;
			}
			throw new System.ArgumentException("Invalid KeyName", KeyMemberName);
		}

		public KeySet(string KeyMemberName) 
			: base()
		{
			_KeyInfo = GetKeyInfo(KeyMemberName);
			// The comparer must be set before any item goes in, so that items are placed by key.
			comparer = new TComparer(this);
		}
		public KeySet(string KeyMemberName, IComparer<TKey> comparer) 
			: base()
		{
			_KeyInfo = GetKeyInfo(KeyMemberName);
			this._TKeyComparer = comparer;
			this.comparer = new TComparer(this);
		}
		public KeySet(string KeyMemberName, IEnumerable<T> collection) 
			: base()
		{
			_KeyInfo = GetKeyInfo(KeyMemberName);
			comparer = new TComparer(this);
			// Items are added only after the comparer exists, so each is placed by its key.
			this.AddRange(collection);
		}
		public KeySet(KeySet<TKey, T> collection)
			: base()
		{
			_KeyInfo = collection._KeyInfo;
			comparer = new TComparer(this);
			this.AddRange(collection);
		}

		public bool ContainsKey(TKey key)
		{
			// For a value type TKey this test is never true.
			if(key == null) throw new ArgumentNullException("key");
			return FindKey(key) >= 0;
		}

		public bool Remove(TKey key)
		{
			if(key == null) throw new ArgumentNullException("key");
			int index = FindKey(key);
			if(index >= 0)
			{
				RemoveAt(index);
				return true;
			}
			return false;
		}

		public T this[TKey key]
		{
			get
			{
				if(key == null) throw new ArgumentNullException("key");
				int i = FindKey(key);
				if(i >= 0)
				{
					return base[i];
				}
				else
					throw new KeyNotFoundException();
			}
		}

		/// <summary>
		/// Returns FindKey's raw result without a null check, so a missing key gives a negative
		/// number rather than an exception.
		/// </summary>
		public int FindIndex(TKey match)
		{
			return FindKey(match);
		}

		public bool TryGetValue (TKey key, out T value)
		{
			if(key == null) throw new ArgumentNullException("key");
			int i = FindKey(key);
			if(i >= 0)
			{
				value = base[i];
				return true;
			}
			value = default(T);
			return false;
		}
	}
}
