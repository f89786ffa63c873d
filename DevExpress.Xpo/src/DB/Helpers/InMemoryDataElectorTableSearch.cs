/*
 * Selects the live rows of one in-memory table that fit the criteria and returns them as a new
 * complex set whose only column slot is that table. When the criteria yield index keys, candidates
 * come from index lookups instead of a full scan, and each candidate is still evaluated against
 * the full criteria.
 */
using System;
using System.Collections.Generic;

using DevExpress.Data.Filtering;
using DevExpress.Data.Filtering.Helpers;

using DevExpress.Xpo.DB.Helpers;
using DevExpress.Xpo.Helpers;

namespace DevExpress.Xpo.DB.Helpers {
	public class InMemoryDataElectorTableSearch : IInMemoryDataElector {
		private string tableAlias;
		private InMemoryTable table;
		private CriteriaOperator criteria;
		private IndexFinderResult keys;
		private InMemoryIndexWrapper[] indexList;
		public InMemoryDataElectorTableSearch(string tableAlias, InMemoryTable table, CriteriaOperator criteria) {
			if(object.ReferenceEquals(table, null)) throw new NullReferenceException();
			this.tableAlias = tableAlias;
			this.table = table;
			this.criteria = criteria;
			// The two-argument IndexFinder is used here, and Process treats any query-operand key
			// as an error, since a single table has no other row to read it from.
			keys = new IndexFinder(tableAlias, table).Find(criteria);
			indexList = IndexFinder.GetIndexList(table, keys);
		}
		#region IInMemoryDataElector Members
		public InMemoryComplexSet Process(InMemoryDataElectorContextDescriptor descriptor) {
			InMemoryComplexSet resultSet = new InMemoryComplexSet();
			DevExpress.Data.Filtering.Helpers.ExpressionEvaluator eval = new QuereableExpressionEvaluator(descriptor, criteria, descriptor.CaseSensitive, descriptor.CustomFunctions);
			resultSet.AddTable(tableAlias, table);
			InMemoryRowList rows = table.Rows;
			if(keys == null) {
				for(int i = 0; i < rows.Count; i++) {
					if(rows[i].State != InMemoryItemState.Deleted) {
						if(eval.Fit(new InMemoryDataElectorContextSource(tableAlias, rows[i], table))) {
							// Slot 0 is this table's column, as it is the only table added to the
							// set.
							resultSet.AddNewRow(0, rows[i]);
						}
					}
				}
			}
			else {
				// A row returned by more than one index lookup is added only once, because
				// accepted rows are recorded here and skipped afterwards.
				Dictionary<InMemoryRow, bool> addedRows = new Dictionary<InMemoryRow, bool>();
				for(int i = 0; i < keys.Result.Length; i++) {
					IndexFinderItem[] keyArray = keys.Result[i];
					object[] keyValues = new object[keyArray.Length];
					for(int n = 0; n < keyArray.Length; n++) {
						if(keyArray[n].ValueIsQueryOperand) {
							throw new InMemorySetException("Wrong index information.");
						} else {
							keyValues[n] = keyArray[n].Value;
						}
					}
					InMemoryIndexWrapper wrapper = indexList[i];
					foreach(InMemoryRow foundRow in wrapper.Find(keyValues, false)) {
						if(foundRow == null) continue;
						if(addedRows.ContainsKey(foundRow)) continue;
						if(eval.Fit(new InMemoryDataElectorContextSource(tableAlias, foundRow, table))) {
							resultSet.AddNewRow(0, foundRow);
							addedRows.Add(foundRow, false);
						}
					}
				}
			}
			return resultSet;
		}
		#endregion
	}
}
