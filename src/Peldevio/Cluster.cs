/*
 * Keeps string keys and values in two parallel lists matched by position, with key lookups
 * ignoring case under invariant culture. Indexers and Rank locate a key's position, and Append
 * adds or overwrites pairs. Reading a missing key or an out-of-range index gives default(T), and
 * writing to one does nothing.
 */
using System;
using System.Collections.Generic;

namespace Peldevio
{
	class Cluster<T>
	{
		protected List<string> k = new List<string>();
		protected List<T> v = new List<T>();

        public List<string> Names { get { return k; } }
        public List<T> Values { get { return v; } }

        public T this[int index] { get { if (v.Count > index) return v[index]; else return default(T); } set { if (v.Count > index) v[index] = value; } }
        public T this[string key] { get { if (Has(key)) return v[Rank(key)]; else return default(T); } set { if (Has(key)) v[Rank(key)] = value; } }

		/// <summary>
		/// Arguments alternate key and value, so Append("a", 1, "A", 2) leaves one entry "a"
		/// holding 2, because the second key matches. An odd argument count throws when it reaches
		/// the missing last value.
		/// </summary>
		public void Append(params object[] keythenvalue) { for (int i = 0; i < keythenvalue.Length; i += 2) { if (Has(keythenvalue[i] as string)) this[keythenvalue[i] as string] = (T)keythenvalue[i + 1]; else { k.Add(keythenvalue[i] as string); v.Add((T)keythenvalue[i + 1]); } } }

		public void Remove(int index) { if (v.Count > index) { k.RemoveAt(index); v.RemoveAt(index); } }
		public void Remove(string clef) { if (Has(clef)) { int i = Rank(clef); v.RemoveAt(i); k.RemoveAt(i); } }
		public void Clear() { k = new List<string>(); v = new List<T>(); }
		
		public bool Has() { return k.Count > 0; }
		public bool Has(string key) { return k.Exists(s => (s.Equals(key, StringComparison.InvariantCultureIgnoreCase))); }
		public int Rank(string key) { return k.FindIndex(s => (s.Equals(key, StringComparison.InvariantCultureIgnoreCase))); }
		public string Name(string value) { int i = v.FindIndex(t => (t.Equals(value))); if (i >= 0) return k[i]; else return ""; }
		public int Count { get { return k.Count; } }
		public bool IsEmpty { get { return k.Count == 0; } }
		
		/// <summary>
		/// Takes that's lists themselves rather than copies, so later changes through either
		/// cluster show in both.
		/// </summary>
		public void Clone(Cluster<T> that) { k = that.k; v = that.v; }

		public string Statements
		{
			get
			{
				string s = "";
				for (int i = 0; i < k.Count; i++) s += (k[i].ToString() + "=" + v[i].ToString() + "\r\n");
				return s;
			}
		}
	}
}
