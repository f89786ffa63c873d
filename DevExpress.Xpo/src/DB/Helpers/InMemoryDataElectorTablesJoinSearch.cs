/*
 * Joins two in-memory tables directly into a new complex set with one column slot per table. The
 * constructor extracts index keys for each side from the criteria; a side's keys may hold query
 * operands that take their values from a row of the other table, and which side may hold them
 * depends on the join type. Process sends left outer joins to ProcessIfLeftJoin, which keeps every
 * candidate left row, and every other join type to ProcessIfInnerJoin, which keeps only fitting
 * pairs. AddRow checks each candidate pair against the full criteria.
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
	public class InMemoryDataElectorTablesJoinSearch : IInMemoryDataElector {
		private string tableLeftAlias;
		private InMemoryTable tableLeft;

		private string tableRightAlias;
		private InMemoryTable tableRight;

		private CriteriaOperator criteria;
		private JoinType joinType;

		private IndexFinderResult keysLeft;
		private IndexFinderResult keysRight;

		private InMemoryIndexWrapper[] indexListLeft;
		private InMemoryIndexWrapper[] indexListRight;

		/// <summary>
		/// True when that side's keys contain query operands, so its index lookups must be repeated
		/// for each row of the other table.
		/// </summary>
		private bool queryOperandDetectedRight;
		private bool queryOperandDetectedLeft;

		public InMemoryDataElectorTablesJoinSearch(string tableLeftAlias, InMemoryTable tableLeft, string tableRightAlias, InMemoryTable tableRight, CriteriaOperator criteria, JoinType joinType) {
			if(object.ReferenceEquals(tableLeft, null) || string.IsNullOrEmpty(tableLeftAlias)) throw new ArgumentNullException();
			this.tableLeftAlias = tableLeftAlias;
			this.tableLeft = tableLeft;
			this.tableRightAlias = tableRightAlias;
			this.tableRight = tableRight;
			this.criteria = criteria;
			this.joinType = joinType;

			// Left keys may depend on the right table only for an inner join; in a left outer join
			// the left rows drive the join and are found with constant keys.
			keysLeft = new IndexFinder(tableLeftAlias, tableLeft, (joinType == JoinType.Inner)).Find(criteria);			
			indexListLeft = IndexFinder.GetIndexList(tableLeft, keysLeft);
			queryOperandDetectedLeft = IndexFinder.HasQueryOperand(keysLeft);

			// Right keys may depend on the left table for a left outer join, or for an inner join
			// whose left keys came out constant, so an inner join allows query operands on one
			// side only.
			keysRight = new IndexFinder(tableRightAlias, tableRight, (joinType == JoinType.LeftOuter || !queryOperandDetectedLeft)).Find(criteria);
			indexListRight = IndexFinder.GetIndexList(tableRight, keysRight);
			queryOperandDetectedRight = IndexFinder.HasQueryOperand(keysRight);
		}
		#region IInMemoryDataElector Members
		public InMemoryComplexSet Process(InMemoryDataElectorContextDescriptor descriptor) {
			if(joinType != JoinType.LeftOuter){
				return ProcessIfInnerJoin(descriptor);
			}
			return ProcessIfLeftJoin(descriptor);
		}
		#endregion

		private InMemoryComplexSet ProcessIfLeftJoin(InMemoryDataElectorContextDescriptor descriptor) {
			if(queryOperandDetectedLeft) {
				throw new InMemorySetException("Wrong index information.");
			}
			DevExpress.Data.Filtering.Helpers.ExpressionEvaluator eval = new QuereableExpressionEvaluator(descriptor, criteria, descriptor.CaseSensitive, descriptor.CustomFunctions);
			InMemoryComplexSet resultSet = new InMemoryComplexSet();
			int tableLeftIndex = resultSet.AddTable(tableLeftAlias, tableLeft);
			int tableRightIndex = resultSet.AddTable(tableRightAlias, tableRight);
			IEnumerable<InMemoryRow> rowsLeft = GetRows(keysLeft, indexListLeft, tableLeft);
			// With constant right keys the right candidates are collected once and reused for
			// every left row; otherwise they are looked up per left row with keys taken from that
			// row.
			if(!queryOperandDetectedRight) {
				IEnumerable<InMemoryRow> rowsRight = GetRows(keysRight, indexListRight, tableRight);
				foreach(InMemoryRow leftRow in rowsLeft) {
					bool hasFit = false;
					foreach(InMemoryRow rightRow in rowsRight) {
						if(AddRow(eval, resultSet, tableLeftIndex, tableRightIndex, leftRow, rightRow))
							hasFit = true;
					}
					// A left row with no fitting right row is added alone, with only its left slot
					// set, which keeps it in the left outer join.
					if(!hasFit) {
						resultSet.AddNewRow(tableLeftIndex, leftRow);
					}
				}
			}
			else {
				foreach(InMemoryRow leftRow in rowsLeft) {
					bool hasFit = false;
					GetRows(keysRight, indexListRight, tableRight, descriptor, new InMemoryDataElectorContextSource(tableLeftAlias, leftRow, tableLeft), delegate(InMemoryRow rightRow) {
						if(AddRow(eval, resultSet, tableLeftIndex, tableRightIndex, leftRow, rightRow))
							hasFit = true;
					});
					if(!hasFit) {
						resultSet.AddNewRow(tableLeftIndex, leftRow);
					}
				}
			}
			return resultSet;
		}

		/// <summary>
		/// Builds a complex row from the two table rows, evaluates the full criteria on it and adds
		/// it to resultSet only on a fit; the return value tells whether it was added.
		/// </summary>
		private static bool AddRow(DevExpress.Data.Filtering.Helpers.ExpressionEvaluator eval, InMemoryComplexSet resultSet, int tableLeftIndex, int tableRightIndex, InMemoryRow leftRow, InMemoryRow rightRow) {
			InMemoryComplexRow newRow = new InMemoryComplexRow(resultSet);
			newRow[tableLeftIndex] = leftRow;
			newRow[tableRightIndex] = rightRow;
			if(!eval.Fit(newRow)) {
				return false;			
			}
			resultSet.AddRow(newRow);
			return true;
		}


		/// <summary>
		/// Returns candidate rows: all live rows when there are no keys, otherwise the union of all
		/// index lookups with duplicates removed by the dictionary. Both results can be enumerated
		/// again, which the nested loops depend on.
		/// </summary>
		private static IEnumerable<InMemoryRow> GetRows(IndexFinderResult keys, InMemoryIndexWrapper[] indexList, InMemoryTable table) {
			if(keys == null) {
				List<InMemoryRow> liveRows = new List<InMemoryRow>();
				foreach(InMemoryRow row in table.Rows) {
					if(row.State != InMemoryItemState.Deleted) liveRows.Add(row);
				}
				return liveRows;
			}
			else {
				Dictionary<InMemoryRow, bool> addedRows = new Dictionary<InMemoryRow, bool>();
				for(int i = 0; i < keys.Result.Length; i++) {
					IndexFinderItem[] keyArray = keys.Result[i];
					object[] keyValues = new object[keyArray.Length];
					for(int n = 0; n < keyArray.Length; n++) {
						keyValues[n] = keyArray[n].Value;
					}
					foreach(InMemoryRow row in indexList[i].Find(keyValues, false)) {
						if(!addedRows.ContainsKey(row)) {
							addedRows.Add(row, false);
						}
					}
				}
				return addedRows.Keys;
			}
		}
		private delegate void ProcessRow(InMemoryRow row);
		/// <summary>
		/// Looks up rows whose keys depend on a row of the other table, resolving query operands
		/// from source through the descriptor, and passes each row to process. A deduplication
		/// dictionary is made only when there is more than one lookup. keys must not be null;
		/// callers use this only for a side with detected query operands.
		/// </summary>
		private static void GetRows(IndexFinderResult keys, InMemoryIndexWrapper[] indexList, InMemoryTable table, QuereableEvaluatorContextDescriptor descriptor, InMemoryDataElectorContextSource source, ProcessRow process) {
			Dictionary<InMemoryRow, bool> addedRows;
			if(keys.Result.Length > 1) {
				addedRows = new Dictionary<InMemoryRow, bool>();
			}
			else {
				addedRows = null;
			}
			for(int i = 0; i < keys.Result.Length; i++) {
				IndexFinderItem[] keyArray = keys.Result[i];
				object[] keyValues = new object[keyArray.Length];
				for(int n = 0; n < keyArray.Length; n++) {
					IndexFinderItem item = keyArray[n];
					if(item.ValueIsQueryOperand) {
						keyValues[n] = descriptor.GetOperandValue(source, (QueryOperand)item.Value);
					}
					else {
						keyValues[n] = item.Value;
					}
				}
				foreach(InMemoryRow row in indexList[i].Find(keyValues, false)) {
					if(addedRows == null) {
						process(row);
					}
					else {
						if(!addedRows.ContainsKey(row)) {
							addedRows.Add(row, false);
							process(row);
						}
					}
				}
			}
		}



		private InMemoryComplexSet ProcessIfInnerJoin(InMemoryDataElectorContextDescriptor descriptor) {
			// If each side's keys depended on the other, neither side could be read first, so that
			// case is rejected.
			if(queryOperandDetectedLeft && queryOperandDetectedRight) {
				throw new InMemorySetException("Wrong index information.");
			}
			DevExpress.Data.Filtering.Helpers.ExpressionEvaluator eval = new QuereableExpressionEvaluator(descriptor, criteria, descriptor.CaseSensitive, descriptor.CustomFunctions);
			InMemoryComplexSet resultSet = new InMemoryComplexSet();
			int tableLeftIndex = resultSet.AddTable(tableLeftAlias, tableLeft);
			int tableRightIndex = resultSet.AddTable(tableRightAlias, tableRight);
			// The side whose keys hold query operands is looked up once per row of the other side,
			// which is enumerated first, so the output is grouped by that driving row.
			if(queryOperandDetectedLeft) {
				IEnumerable<InMemoryRow> rows = GetRows(keysRight, indexListRight, tableRight);
				foreach(InMemoryRow rightRow in rows) {
					GetRows(keysLeft, indexListLeft, tableLeft, descriptor, new InMemoryDataElectorContextSource(tableRightAlias, rightRow, tableRight), delegate(InMemoryRow leftRow) {
						AddRow(eval, resultSet, tableLeftIndex, tableRightIndex, leftRow, rightRow);
					});
				}
			}
			else if(queryOperandDetectedRight) {
				IEnumerable<InMemoryRow> rows = GetRows(keysLeft, indexListLeft, tableLeft);
				foreach(InMemoryRow leftRow in rows) {
					GetRows(keysRight, indexListRight, tableRight, descriptor, new InMemoryDataElectorContextSource(tableLeftAlias, leftRow, tableLeft), delegate(InMemoryRow rightRow) {
						// Both the index arguments and the row arguments are swapped, so each row
						// still lands in its own table's slot.
						AddRow(eval, resultSet, tableRightIndex, tableLeftIndex, rightRow, leftRow);
					});
				}
			}
			else {
				// With constant keys on both sides the join is the product of both candidate sets,
				// filtered by AddRow, and the output is grouped by right row.
				IEnumerable<InMemoryRow> rowsRight = GetRows(keysRight, indexListRight, tableRight);
				IEnumerable<InMemoryRow> rowsLeft = GetRows(keysLeft, indexListLeft, tableLeft);
				foreach(InMemoryRow rightRow in rowsRight) {
					foreach(InMemoryRow leftRow in rowsLeft) {
						AddRow(eval, resultSet, tableLeftIndex, tableRightIndex, leftRow, rightRow);
					}
				}
			}
			return resultSet;
		}
	}
}
