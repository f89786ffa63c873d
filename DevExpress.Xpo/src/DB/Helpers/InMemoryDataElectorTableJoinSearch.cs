/*
 * Joins one in-memory table onto the complex set produced by an inner elector, adding the table as
 * a new column slot. When the table is the left side of a left outer join, every live table row is
 * kept, paired with each fitting complex row or standing alone, and complex rows fitting no table
 * row are dropped. Otherwise each complex row is paired with its fitting table rows, and under an
 * inner join unmatched complex rows are removed. Index keys taken from the criteria at
 * construction narrow the candidate table rows, and the full criteria are still evaluated on every
 * candidate pair.
 */
using System;
using System.Collections;
using System.Collections.Generic;

using DevExpress.Data.Filtering;
using DevExpress.Data.Filtering.Helpers;

using DevExpress.Xpo.DB.Helpers;
using DevExpress.Xpo.DB;
using DevExpress.Xpo.Helpers;

namespace DevExpress.Xpo.DB.Helpers {
	public class InMemoryDataElectorTableJoinSearch : IInMemoryDataElector {
		private bool isTableLeft;
		private string tableAlias;
		private InMemoryTable table;
		private IInMemoryDataElector inputData;
		private CriteriaOperator criteria;
		private JoinType joinType;
		/// <summary>
		/// Index keys for this table taken from the criteria, or null when none were found, which
		/// means a full scan; indexList holds one index per entry of keys.Result.
		/// </summary>
		private IndexFinderResult keys;
		private InMemoryIndexWrapper[] indexList;
		public InMemoryDataElectorTableJoinSearch(string tableAlias, InMemoryTable table, IInMemoryDataElector inputData, CriteriaOperator criteria, JoinType joinType, bool isTableLeft) {
			if(object.ReferenceEquals(table, null) || string.IsNullOrEmpty(tableAlias)) throw new ArgumentNullException();
			this.tableAlias = tableAlias;
			this.table = table;
			this.inputData = inputData;
			this.criteria = criteria;
			this.joinType = joinType;
			this.isTableLeft = isTableLeft;
			// Keys may refer to columns of the other side (query operands) only when they can be
			// resolved per complex row, that is when the table is on the right or the join is
			// inner; as the left side of an outer join the table needs constant keys.
			bool useQueryOperands = !isTableLeft || joinType == JoinType.Inner;
			keys = new IndexFinder(tableAlias, table, useQueryOperands).Find(criteria);
			indexList = IndexFinder.GetIndexList(table, keys);
		}
		#region IInMemoryDataElector Members
		public InMemoryComplexSet Process(InMemoryDataElectorContextDescriptor descriptor) {
			if(isTableLeft && joinType == JoinType.LeftOuter) {
				return ProcessIfTableLeft(descriptor);
			}
			return ProcessIfTableRightOrInnerJoin(descriptor);
		}
		#endregion

		/// <summary>
		/// Builds the candidate table rows, either all rows or the deduplicated union of index
		/// lookups, then for each candidate scans the whole input set for fitting complex rows and
		/// passes the pairing to ComplexSetFitIfTableLeft.
		/// </summary>
		private InMemoryComplexSet ProcessIfTableLeft(InMemoryDataElectorContextDescriptor descriptor) {
			InMemoryComplexSet resultSet = inputData.Process(descriptor);
			DevExpress.Data.Filtering.Helpers.ExpressionEvaluator eval = new QuereableExpressionEvaluator(descriptor, criteria, descriptor.CaseSensitive, descriptor.CustomFunctions);
			int tableIndex = resultSet.AddTable(tableAlias, table);
			IEnumerable<InMemoryRow> rows; int rowsCount;
			if(keys == null) {
				rows = table.Rows; rowsCount = table.Rows.Count;
			}
			else {
				Dictionary<InMemoryRow, bool> addedRows = new Dictionary<InMemoryRow, bool>();
				for(int i = 0; i < keys.Result.Length; i++) {
					IndexFinderItem[] keyArray = keys.Result[i];
					InMemoryIndexWrapper wrapper = indexList[i];
					object[] keyValues = new object[keyArray.Length];
					for(int n = 0; n < keyArray.Length; n++) {
						// Only constant keys can be used here, because there is no complex row to
						// resolve a query operand from.
						if(keyArray[n].ValueIsQueryOperand) {
							throw new InMemorySetException("Wrong index information.");
						} else {
							keyValues[n] = keyArray[n].Value;
						}
					}
					foreach(InMemoryRow foundRow in wrapper.Find(keyValues, false)) {
						if(!addedRows.ContainsKey(foundRow)) {
							addedRows.Add(foundRow, false);
						}
					}
				}
				rows = addedRows.Keys; rowsCount = addedRows.Count;
			}
			// The delegate reads resultSet while ComplexSetFitIfTableLeft builds its output in a
			// separate list, and the set is cleared only after every table row is handled, so each
			// scan sees the original input rows.
			ComplexSetFitIfTableLeft(resultSet, rows, rowsCount, tableIndex, delegate(InMemoryRow tableRow) {
				List<InMemoryComplexRow> resultList = null;
				for(int i = 0; i < resultSet.Count; i++) {
					InMemoryComplexRow resultRow = resultSet[i];
					if(eval.Fit(new InMemoryDataElectorContextSource(tableAlias, tableRow, table, resultRow))) {
						if(resultList == null) resultList = new List<InMemoryComplexRow>();
						resultList.Add(resultRow);
					}
				}
				return resultList;
			});
			return resultSet;
		}

		
		/// <summary>
		/// For each complex row, finds fitting table rows either by scanning every live row or by
		/// index lookups whose keys are resolved from that complex row; ComplexSetFitIfTableRight
		/// then writes them into the set.
		/// </summary>
		private InMemoryComplexSet ProcessIfTableRightOrInnerJoin(InMemoryDataElectorContextDescriptor descriptor) {
			InMemoryComplexSet resultSet = inputData.Process(descriptor);
			DevExpress.Data.Filtering.Helpers.ExpressionEvaluator eval = new QuereableExpressionEvaluator(descriptor, criteria, descriptor.CaseSensitive, descriptor.CustomFunctions);
			int tableIndex = resultSet.AddTable(tableAlias, table);
			InMemoryRowList rows = table.Rows;
			if(keys == null) {
				ComplexSetFitIfTableRight(resultSet, tableIndex, delegate(InMemoryComplexRow resultRow) {
					List<InMemoryRow> resultRows = null;
					for(int i = 0; i < rows.Count; i++) {
						if(rows[i].State == InMemoryItemState.Deleted) continue;
						if(eval.Fit(new InMemoryDataElectorContextSource(tableAlias, rows[i], table, resultRow))) {
							if(resultRows == null) resultRows = new List<InMemoryRow>();
							resultRows.Add(rows[i]);
						}
					}
					return resultRows;
				});
			}
			else {
				ComplexSetFitIfTableRight(resultSet, tableIndex, delegate(InMemoryComplexRow resultRow) {
					List<InMemoryRow> resultRows = null;
					Dictionary<InMemoryRow, bool> addedRows = new Dictionary<InMemoryRow, bool>();
					for(int i = 0; i < keys.Result.Length; i++) {
						IndexFinderItem[] keyArray = keys.Result[i];
						InMemoryIndexWrapper wrapper = indexList[i];
						object[] keyValues = new object[keyArray.Length];
						for(int n = 0; n < keyArray.Length; n++){
							// Query-operand keys take their value from the current complex row, so
							// the lookup differs from row to row.
							keyValues[n] = ProcessKey(descriptor, keyArray[n], resultRow);
						}
						foreach(InMemoryRow foundRow in wrapper.Find(keyValues, false)) {
							// A table row already accepted through an earlier index entry is
							// skipped; the index only narrows candidates, and eval.Fit applies the
							// full criteria.
							if(foundRow == null) continue;
							if(addedRows.ContainsKey(foundRow)) continue;
							if(eval.Fit(new InMemoryDataElectorContextSource(tableAlias, foundRow, table, resultRow))) {
								if(resultRows == null) resultRows = new List<InMemoryRow>();
								resultRows.Add(foundRow);
								addedRows.Add(foundRow, false);

							}
						}
					}
					return resultRows;
				});
			}

			return resultSet;
		}
		
		
		/// <summary>
		/// Resolves one key part: a query operand is read from resultRow through the descriptor,
		/// and any other value is used as it is.
		/// </summary>
		private object ProcessKey(InMemoryDataElectorContextDescriptor descriptor, IndexFinderItem keyItem, InMemoryComplexRow resultRow) {
			if(keyItem.ValueIsQueryOperand) {
				return descriptor.GetOperandValue(resultRow, (QueryOperand)keyItem.Value);
			}
			return keyItem.Value;
		}

		/// <summary>
		/// Rebuilds the set around table rows. complexRows records which input complex rows were
		/// already reused, so each is written into at most once and later pairings get copies.
		/// Example: t1 fits c1,c2, giving a copy c2+t1 and then c1 reused as c1+t1; t2 fits c1,
		/// which is already used, so a copy gets t2; t3 fits nothing and becomes a new row holding
		/// only t3. Complex rows that fit no table row are not carried over.
		/// </summary>
		private void ComplexSetFitIfTableLeft(InMemoryComplexSet resultSet, IEnumerable<InMemoryRow> rows, int rowsCount, int tableIndex, InMemoryRowFitHandler fit) {
			Dictionary<InMemoryComplexRow, bool> complexRows = new Dictionary<InMemoryComplexRow, bool>();
			// rowsCount only sets the initial capacity of the output list.
			List<InMemoryComplexRow> resultRowsList = new List<InMemoryComplexRow>(rowsCount);

			foreach(InMemoryRow row in rows) {
				if(row.State == InMemoryItemState.Deleted) continue;
				List<InMemoryComplexRow> fittedList = fit(row);
				if(fittedList == null) {
					InMemoryComplexRow tempRow = new InMemoryComplexRow(resultSet);
					tempRow[tableIndex] = row;
					resultRowsList.Add(tempRow);
				}
				else {
					for(int i = fittedList.Count - 1; i >= 0; i--) {
						InMemoryComplexRow cr = fittedList[i];
						if(i == 0 && !complexRows.ContainsKey(cr)) {
							cr[tableIndex] = row;
							resultRowsList.Add(cr);
							complexRows.Add(cr, true);
							break;
						}
						InMemoryComplexRow newRow = new InMemoryComplexRow(cr);
						newRow[tableIndex] = row;
						resultRowsList.Add(newRow);
					}
				}
			}
			resultSet.Clear();
			resultSet.AddRows(resultRowsList);
		}

		/// <summary>
		/// Pairs each complex row with its fitted table rows: the first is written into the row
		/// itself, and each further one into a copy appended after the scan. Under an inner join
		/// unmatched rows are removed in contiguous runs, with i moved back by the run length;
		/// under other join types they stay without a value written to the table slot.
		/// </summary>
		private void ComplexSetFitIfTableRight(InMemoryComplexSet resultSet, int tableIndex, InMemoryComplexRowFitHandler fit) {
			int removeStart = 0; int removeLength = 0;
			List<InMemoryComplexRow> rows = new List<InMemoryComplexRow>();
			for(int i = 0; i < resultSet.Count; i++) {
				InMemoryComplexRow resultRow = resultSet[i];
				List<InMemoryRow> fittedRows = fit(resultRow);
				if(fittedRows == null) {
					if(joinType == JoinType.Inner) {
						if(removeLength == 0) {
							removeStart = i;
						}
						removeLength++;
					}
				}
				else {
					if(removeLength > 0) {
						if(removeLength == 1) {
							resultSet.RemoveAt(removeStart);
							i--;
						}
						else {
							resultSet.RemoveRange(removeStart, removeLength);
							i -= removeLength;
						}
						removeLength = 0;
					}
					for(int j = fittedRows.Count - 1; j >= 0; j--) {
						if(j == 0) {
							resultRow[tableIndex] = fittedRows[j];
							break;
						}
						else {
							InMemoryComplexRow newRow = new InMemoryComplexRow(resultRow);
							newRow[tableIndex] = fittedRows[j];
							rows.Add(newRow);
						}
					}
				}
			}

			if(removeLength > 0) {
				if(removeLength == 1) {
					resultSet.RemoveAt(removeStart);
				}
				else {
					resultSet.RemoveRange(removeStart, removeLength);
				}
			}
			resultSet.AddRows(rows);
		}
	}
}
