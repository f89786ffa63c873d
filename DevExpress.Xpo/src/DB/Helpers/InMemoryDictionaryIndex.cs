/*
 * Indexes a table's rows by the values in a fixed set of columns, so rows can be found by value
 * without scanning the table. Each row goes into a bucket keyed by InMemoryHelper.GetRowHashCode
 * over those columns, or into a separate null list when every indexed column is null. A bucket
 * holds a single row until a second row with the same hash arrives, then becomes a list, and
 * shrinks back on removal. Unique indexes refuse a second non-deleted row with equal values. Find
 * hashes the search values the same way to reach the bucket.
 */
using System;
using System.Collections.Generic;
using System.Text;
using System.Collections.ObjectModel;

namespace DevExpress.Xpo.DB.Helpers {
	public class InMemoryDictionaryIndex : IInMemoryIndex {
		String name;
		bool unique;
		InMemoryTable table;
		InMemoryColumn[] columns;
		/// <summary>
		/// Each value is one InMemoryRow, a List of rows whose hashes collide, or null after its
		/// only row was removed. Any other type makes the methods throw InvalidOperationException.
		/// </summary>
		Dictionary<int, Object> dictionary = new Dictionary<int, object>(IntComparer.Default);
		/// <summary>
		/// Rows whose indexed columns are all null; these never enter the dictionary.
		/// </summary>
		List<InMemoryRow> nullList = new List<InMemoryRow>();
		InMemoryIndexWrapper wrapper;
		ReadOnlyCollection<InMemoryColumn> columnsReadOnly;
		public String Name {
			get { return this.name; }
		}
		public bool Unique {
			get { return this.unique; }
		}
		public ReadOnlyCollection<InMemoryColumn> Columns {
			get { return this.columnsReadOnly; }
		}
		public InMemoryDictionaryIndex(InMemoryTable table, InMemoryColumn[] columns, bool unique) {
			if(columns == null || columns.Length == 0)
				throw new ArgumentException();
			this.table = table;
			this.columns = columns;
			this.columnsReadOnly = new System.Collections.ObjectModel.ReadOnlyCollection<InMemoryColumn>(columns);
			// Sorts the caller's array in place by ColumnIndex. columnsReadOnly wraps that same
			// array, so it shows the sorted order too. Find and EqualsColumns expect values and
			// columns in this order.
			this.FixColumnsOrder();
			this.unique = unique;
			this.wrapper = new InMemoryIndexWrapper(this);
			this.name = InMemoryDictionaryIndex.GetName(columns);
		}
		/// <summary>
		/// Builds the name from the column names sorted alphabetically, so column order does not
		/// matter: columns B and A give Idx_A_B.
		/// </summary>
		static String GetName(InMemoryColumn[] columns) {
			StringBuilder s = new StringBuilder();
			s.Append("Idx");
			List<String> names = new List<string>();
			for(int i = 0; i < columns.Length; i++) {
				names.Add(columns[i].Name);
			}
			names.Sort();
			for(int i = 0; i < names.Count; i++) {
				s.Append("_");
				s.Append(names[i]);
			}
			return s.ToString();
		}
		public void AddRow(InMemoryRow row) {
			if(InMemoryHelper.IsNullRow(row, this.columns)) {
				if(this.nullList.Contains(row)) return;
				// A unique index allows only one all-null row. A second distinct one throws, while
				// re-adding the same row was already ignored just above.
				if(this.unique && this.nullList.Count > 0) {
					throw new InMemoryConstraintException("Unique index");
				}
				this.nullList.Add(row);
				return;
			}
			int hash = InMemoryHelper.GetRowHashCode(row, this.columns);
			object obj;
			// A missing or emptied slot simply takes the row.
			if(!this.dictionary.TryGetValue(hash, out obj) || obj == null) {
				this.dictionary[hash] = row;
				return;
			}
			InMemoryRow dictRow;
			List<InMemoryRow> list;
			dictRow = obj as InMemoryRow;
			if(dictRow != null) {
				if(Object.ReferenceEquals(dictRow, row)) return;
				// Equal hashes alone are no conflict. Only a non-deleted stored row with equal
				// column values breaks uniqueness, so a new row may reuse the values of a deleted
				// one.
				if(this.unique && dictRow.State != InMemoryItemState.Deleted && InMemoryHelper.AreEqualRows(dictRow, row, this.columns)) {
					throw new InMemoryConstraintException("UniqueIndex");
				}
				// Two rows now share this hash, so the slot becomes a list holding both.
				list = new List<InMemoryRow>(2);
				list.Add(dictRow);
				list.Add(row);
				this.dictionary[hash] = list;
				return;
			} else {
				list = obj as List<InMemoryRow>;
				if(list == null) {
					throw new InvalidOperationException("Wrong data in dictionary index");
				}
				if(list.Contains(row)) return;
				// FindAnyRow skips deleted rows, so here too only live duplicates are refused.
				if(this.unique && InMemoryHelper.FindAnyRow(row, this.columns, list)) {
					throw new InMemoryConstraintException("UniqueIndex");
				}
				list.Add(row);
			}
		}
		/// <summary>
		/// Mirrors AddRow: null rows leave the null list, and other rows are found by the hash of
		/// their current values. The indexed values must therefore be unchanged since the row was
		/// added.
		/// </summary>
		public void RemoveRow(InMemoryRow row) {
			if(InMemoryHelper.IsNullRow(row, this.columns)) {
				this.nullList.Remove(row);
				return;
			}
			int hash = InMemoryHelper.GetRowHashCode(row, this.columns);
			object obj;
			if(this.dictionary.TryGetValue(hash, out obj) && obj != null) {
				InMemoryRow dictRow = obj as InMemoryRow;
				if(dictRow != null) {
					if(Object.ReferenceEquals(dictRow, row)) {
						// The key stays, with a null value, which AddRow treats as an empty slot.
						this.dictionary[hash] = null;
					}
					return;
				} else {
					List<InMemoryRow> list = obj as List<InMemoryRow>;
					if(list == null) {
						throw new InvalidOperationException("Wrong data in dictionary index");
					}
					list.Remove(row);
					// Shrinking to one row turns the list back into a single row, the form AddRow
					// expects for a lone entry.
					if(list.Count == 1) {
						this.dictionary[hash] = list[0];
					}
				}
			}
		}
		/// <summary>
		/// findValues must follow the index's column order, sorted by ColumnIndex. An all-null
		/// search returns the whole null list, without the returnDeleted filter. Otherwise the
		/// values are hashed as rows were, and each row in the bucket is checked for equal values,
		/// since different values can share a hash.
		/// </summary>
		public InMemoryRow[] Find(object[] findValues, bool returnDeleted) {
			if(this.columns.Length != findValues.Length)
				throw new ArgumentException();
			if(InMemoryHelper.IsNullRow(findValues)) {
				return this.nullList.ToArray();
			}
			int hash = InMemoryHelper.GetRowHashCode(findValues);
			List<InMemoryRow> found = new List<InMemoryRow>();
			object obj;
			if(this.dictionary.TryGetValue(hash, out obj) && obj != null) {
				InMemoryRow dictRow = obj as InMemoryRow;
				if(dictRow != null) {
					if(InMemoryHelper.AreEqualRows(dictRow, this.columns, findValues)
							 && (returnDeleted || (!returnDeleted && dictRow.State != InMemoryItemState.Deleted))) {
						found.Add(dictRow);
					}
				} else {
					List<InMemoryRow> list = obj as List<InMemoryRow>;
					if(list == null) {
						throw new InvalidOperationException("Wrong data in dictionary index");
					}
					for(int index = 0; index < list.Count; index++) {
						InMemoryRow row = list[index];
						if(returnDeleted || row.State != InMemoryItemState.Deleted) {
							if(InMemoryHelper.AreEqualRows(row, this.columns, findValues)) {
								found.Add(row);
							}
						}
					}
				}
			}
			return found.ToArray();
		}
		public void Clear() {
			this.dictionary.Clear();
			this.nullList.Clear();
		}
		/// <summary>
		/// Equality and hash use only the generated name, so two indexes over the same column names
		/// are equal whatever their table or uniqueness.
		/// </summary>
		public override int GetHashCode() {
			return this.name.GetHashCode();
		}
		public override bool Equals(Object obj) {
			if(obj == null) return false;
			InMemoryDictionaryIndex index = obj as InMemoryDictionaryIndex;
			if(index == null || !this.name.Equals(index.name)) {
				return false;
			}
			return true;
		}
		/// <summary>
		/// Matches only the same column instances in the same positions, so callers pass columns
		/// sorted by ColumnIndex, as the constructor stored them.
		/// </summary>
		public bool EqualsColumns(InMemoryColumn[] needColumns) {
			if(this.columns.Length != needColumns.Length) {
				return false;
			}
			for(int index = 0; index < this.columns.Length; index++) {
				if(!Object.ReferenceEquals(columns[index], needColumns[index])) {
					return false;
				}
			}
			return true;
		}
		public void FixColumnsOrder() {
			Array.Sort(this.columns, new InMemoryColumnIndexComparer());
		}
		public InMemoryIndexWrapper Wrapper {
			get { return this.wrapper; }
		}
	}
}
