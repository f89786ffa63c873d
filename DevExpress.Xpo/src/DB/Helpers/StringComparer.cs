/*
 * Case-sensitive equality comparer for strings that uses == and the string's own hash code.
 * InMemoryComplexSet keys its table aliases with the shared Default instance.
 */
using System;
using System.Collections.Generic;

namespace DevExpress.Xpo.DB.Helpers {
	sealed class StringComparer : IEqualityComparer<String> {
		public static StringComparer Default = new StringComparer();
		#region IEqualityComparer<String> Members
		public bool Equals(String x, String y) {
			return x == y;
		}
		public int GetHashCode(String obj) {
			return obj.GetHashCode();
		}
		#endregion
	}
}
