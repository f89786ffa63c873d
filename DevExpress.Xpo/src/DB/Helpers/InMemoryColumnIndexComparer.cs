/*
 * Orders columns by ColumnIndex. Two references to the same object, including two nulls, compare
 * equal. A single null argument throws ArgumentNullException.
 */
using System;
using System.Collections.Generic;

namespace DevExpress.Xpo.DB.Helpers {
	public class InMemoryColumnIndexComparer : IComparer<InMemoryColumn> {
		#region IComparer<InMemoryColumn> Members

		public int Compare(InMemoryColumn x, InMemoryColumn y) {
			if(Object.ReferenceEquals(x, y)) return 0;
			if(x == null || y == null) {
				throw new ArgumentNullException();
			}
			return x.ColumnIndex.CompareTo(y.ColumnIndex);
		}

		#endregion
	}
}
