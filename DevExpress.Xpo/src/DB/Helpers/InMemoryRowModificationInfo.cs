/*
 * Snapshots a row's values into a separate OldData array, with a parallel Modified flag for each
 * value, all starting false.
 */
using System;
using System.Collections.Generic;

namespace DevExpress.Xpo.DB.Helpers {
	public class InMemoryRowModificationInfo {
		public object[] OldData;
		public bool[] Modified;
		public InMemoryRowModificationInfo() { }
		public InMemoryRowModificationInfo(object[] data) {
			this.OldData = new object[data.Length];
			data.CopyTo(this.OldData, 0);
			this.Modified = new bool[data.Length];
		}
	}
}
