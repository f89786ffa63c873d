/*
 * Equality comparer for int keys that uses the value itself as its hash. InMemoryDictionaryIndex
 * uses its shared Default instance.
 */
using System.Collections.Generic;

namespace DevExpress.Xpo.DB.Helpers {
	sealed class IntComparer : IEqualityComparer<int> {
		public static IntComparer Default = new IntComparer();
		#region IEqualityComparer<int> Members
		public bool Equals(int x, int y) {
			return x == y;
		}
		public int GetHashCode(int obj) {
			return obj;
		}
		#endregion
	}
}
