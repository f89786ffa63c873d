/*
 * Holds the result of combining rows from several in-memory tables: a list of aliased tables, each
 * with a position, and a list of complex rows that store an InMemoryRow at each table's position.
 * Tables are registered first through AddTable or AddTableIfNotExists, which give each new alias
 * the next index. Rows created with AddNewRow then fill the slot for that index. Rows can be
 * sorted, shuffled, removed or enumerated in place. As a data elector, the set hands back itself
 * unchanged.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Collections.ObjectModel;

namespace DevExpress.Xpo.DB.Helpers {
	public class InMemoryComplexSet : IInMemoryDataElector, IEnumerable<InMemoryComplexRow> {
		/// <summary>
		/// Maps each alias to its position. aliasList and tableList hold the alias and table at
		/// that same position, so the three collections change only together, as AddTable does.
		/// </summary>
		Dictionary<String, int> complexDict = new Dictionary<string, int>(StringComparer.Default);
		List<String> aliasList = new List<String>();
		List<InMemoryTable> tableList = new List<InMemoryTable>();
		List<InMemoryComplexRow> rows;
		public InMemoryComplexRow this[int rowIndex] {
			get { return this.rows[rowIndex]; }
		}
		public int TableCount {
			get { return this.complexDict.Count; }
		}
		public int Count {
			get { return this.rows.Count; }
		}
		public InMemoryComplexSet() {
			this.rows = new List<InMemoryComplexRow>();
		}
		public InMemoryComplexSet(int capacity) {
			this.rows = new List<InMemoryComplexRow>(capacity);
		}
		public ReadOnlyCollection<InMemoryTable> GetTableList() {
			return new ReadOnlyCollection<InMemoryTable>(tableList);
		}
		public ReadOnlyCollection<String> GetAliasList() {
			return new ReadOnlyCollection<String>(aliasList);
		}
		/// <summary>
		/// An alias already bound to this same table instance returns its existing index. An alias
		/// bound to a different table throws InMemoryDuplicateNameException.
		/// </summary>
		public int AddTableIfNotExists(String alias, InMemoryTable table) {
			int index;
			if(!this.complexDict.TryGetValue(alias, out index)) {
				return this.AddTable(alias, table);
			}
			if(Object.ReferenceEquals(this.tableList[index], table)) return index;
			throw new InMemoryDuplicateNameException(alias);
		}
		public int AddTable(String alias, InMemoryTable table) {
			try {
				// The new index is the current table count, so the first table gets 0, the second
				// 1, and so on. The dictionary is updated before the lists, so a duplicate alias
				// throws before either list changes, and that failure is rethrown as
				// InMemoryDuplicateNameException.
				int index = this.complexDict.Count;
				this.complexDict.Add(alias, index);
				this.aliasList.Add(alias);
				this.tableList.Add(table);
				return index;
			} catch(Exception e) {
				throw new InMemoryDuplicateNameException(alias, e);
			}
		}
		public int GetTableIndex(String alias) {
			int index;
			if(this.complexDict.TryGetValue(alias, out index)) {
				return index;
			}
			return -1;
		}
		public InMemoryTable GetTable(int index) {
			return this.tableList[index];
		}
		public InMemoryTable GetTable(String alias) {
			int index;
			if(this.complexDict.TryGetValue(alias, out index)) {
				return this.tableList[index];
			}
			return null;
		}
		public void AddRows(IEnumerable<InMemoryComplexRow> collection) {
			this.rows.AddRange(collection);
		}
		public void AddRow(InMemoryComplexRow row) {
			// Rows belong to the set they were created with, and a row made for another set is
			// rejected.
			if(!Object.ReferenceEquals(row.ComplexSet, this)) {
				throw new InMemorySetException("Different complex set.");
			}
			this.rows.Add(row);
		}
		public InMemoryComplexRow AddNewRow() {
			InMemoryComplexRow row = new InMemoryComplexRow(this);
			this.rows.Add(row);
			return row;
		}
		public InMemoryComplexRow AddNewRow(int tableIndex, InMemoryRow row) {
			InMemoryComplexRow complexRow = this.AddNewRow();
			complexRow[tableIndex] = row;
			return complexRow;
		}
		public InMemoryComplexRow AddNewRow(String tableAlias, InMemoryRow row) {
			// An unknown alias makes GetTableIndex return -1, which is passed on unchanged as the
			// table index.
			return this.AddNewRow(this.GetTableIndex(tableAlias), row);
		}
		public void RemoveAt(int rowIndex) {
			this.rows.RemoveAt(rowIndex);
		}
		public void RemoveRange(int rowIndex, int rowCount) {
			this.rows.RemoveRange(rowIndex, rowCount);
		}
		public void Sort() {
			this.rows.Sort();
		}
		public void Sort(IComparer<InMemoryComplexRow> comparer) {
			this.rows.Sort(comparer);
		}
		public void Clear() {
			this.rows.Clear();
		}
		/// <summary>
		/// Fisher–Yates shuffle with a new Random per call: position i swaps with a random position
		/// from i to the end. For three rows, i takes only 0 and 1, since the last position has
		/// nothing left to swap with.
		/// </summary>
		public void Randomize() {
			Random rnd = new Random();
			for(int i = 0; i < this.rows.Count - 1; i++) {
				int swapIndex = rnd.Next(i, this.rows.Count);
				InMemoryComplexRow temp = this.rows[swapIndex];
				this.rows[swapIndex] = this.rows[i];
				this.rows[i] = temp;
			}
		}
		/// <summary>
		/// As a data elector, the set is already its own result, so the descriptor is ignored and
		/// the same instance is returned.
		/// </summary>
		public InMemoryComplexSet Process(InMemoryDataElectorContextDescriptor descriptor) {
			return this;
		}
		#region IEnumerable Members
		IEnumerator IEnumerable.GetEnumerator() {
			return this.rows.GetEnumerator();
		}
		#endregion
		#region IEnumerable<InMemoryComplexRow> Members
		public IEnumerator<InMemoryComplexRow> GetEnumerator() {
			return this.rows.GetEnumerator();
		}
		#endregion
	}
}
