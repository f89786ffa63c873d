/*
 * Orders relation pairs by the ColumnIndex of their FKey column. The same reference compares
 * equal, and a single null argument throws ArgumentNullException.
 */
using System;
using System.Collections.Generic;

namespace DevExpress.Xpo.DB.Helpers {
	public class InMemoryRelationPairFIndexComparer : IComparer<InMemoryRelationPair> {
		#region IComparer<InMemoryRelationPair> Members

		public int Compare(InMemoryRelationPair x, InMemoryRelationPair y) {
			if(Object.ReferenceEquals(x, y)) return 0;
			if(x == null || y == null) {
				throw new ArgumentNullException();
			}
			return x.FKey.ColumnIndex.CompareTo(y.FKey.ColumnIndex);
		}

		#endregion
	}
}
