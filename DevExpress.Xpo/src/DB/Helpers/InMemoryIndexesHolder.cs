/*
 * Fans row changes out to a table's indexes: AddRow, RemoveRow and Clear call the same method on
 * each index in list order. An exception from one index therefore leaves the earlier ones already
 * changed. Count, HasIndexes and the indexer accept a null list, but the other methods need a
 * non-null one. GetIndex returns the first index matching the columns, else null.
 */
using System;
using System.Collections.Generic;

namespace DevExpress.Xpo.DB.Helpers {
	internal class InMemoryIndexesHolder {
		List<IInMemoryIndex> indexes;
		public bool HasIndexes {
			get { return this.indexes != null && this.indexes.Count != 0; }
		}
		public int Count {
			get { return this.indexes == null ? 0 : indexes.Count; }
		}
		public IInMemoryIndex this[int i] {
			get {
				if(this.indexes == null) {
					throw new IndexOutOfRangeException();
				}
				return this.indexes[i];
			}
		}
		public InMemoryIndexesHolder(List<IInMemoryIndex> indexes) {
			this.indexes = indexes;
		}
		public void AddRow(InMemoryRow row) {
			for(int i = 0; i < this.indexes.Count; i++) {
				this.indexes[i].AddRow(row);
			}
		}
		public void RemoveRow(InMemoryRow row) {
			for(int i = 0; i < this.indexes.Count; i++) {
				this.indexes[i].RemoveRow(row);
			}
		}
		public void Clear() {
			for(int indexIndex = 0; indexIndex < this.indexes.Count; indexIndex++) {
				this.indexes[indexIndex].Clear();
			}
		}
		public IInMemoryIndex GetIndex(InMemoryColumn[] columns) {
			for(int i = 0; i < this.indexes.Count; i++) {
				if(this.indexes[i].EqualsColumns(columns)) {
					return this.indexes[i];
				}
			}
			return null;
		}
	}
}
