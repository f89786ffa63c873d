/*
 * Joins two sub-results, each built by another elector, into one complex set. The right result's
 * tables are appended as extra column slots of the left result, and each left row is tested
 * against every right row with the join criteria. A left row with several matches keeps the first
 * match in place and gets one copy per further match. With an inner join, unmatched left rows are
 * removed in contiguous runs; with any other join type they stay.
 */
using System.Collections.Generic;
using System.Collections.ObjectModel;

using DevExpress.Data.Filtering;
using DevExpress.Data.Filtering.Helpers;

using DevExpress.Xpo.DB.Helpers;
using DevExpress.Xpo.DB;
using DevExpress.Xpo.Helpers;

namespace DevExpress.Xpo.DB.Helpers {
	public class InMemoryDataElectorResultJoinSearch : IInMemoryDataElector {
		private IInMemoryDataElector inputDataLeft;
		private IInMemoryDataElector inputDataRight;
		private CriteriaOperator criteria;
		private JoinType joinType;

		public InMemoryDataElectorResultJoinSearch(IInMemoryDataElector inputDataLeft, IInMemoryDataElector inputDataRight, CriteriaOperator criteria, JoinType joinType) {
			this.inputDataLeft = inputDataLeft;
			this.inputDataRight = inputDataRight;
			this.criteria = criteria;
			this.joinType = joinType;
		}
		#region IInMemoryDataElector Members

		public InMemoryComplexSet Process(InMemoryDataElectorContextDescriptor descriptor) {
			InMemoryComplexSet resultSet = inputDataLeft.Process(descriptor);
			InMemoryComplexSet rightSet = inputDataRight.Process(descriptor);
			DevExpress.Data.Filtering.Helpers.ExpressionEvaluator eval = new QuereableExpressionEvaluator(descriptor, criteria, descriptor.CaseSensitive, descriptor.CustomFunctions);

			// leftCount is read before the right tables are appended, so it is the first column
			// slot that receives right-side values.
			int leftCount = resultSet.TableCount;
			int rightCount = rightSet.TableCount;

			ReadOnlyCollection<string> aliasList = rightSet.GetAliasList();
			ReadOnlyCollection<InMemoryTable> tableList = rightSet.GetTableList();
			for(int i = 0; i < aliasList.Count; i++) {
				resultSet.AddTable(aliasList[i], tableList[i]);
			}

			// Unmatched rows under an inner join are not removed one by one: they are gathered
			// into a run starting at removeStart, and the run is cut in one call when the next
			// matching row or the end of the set is reached.
			int removeStart = 0; int removeLength = 0;
			List<InMemoryComplexRow> rows = new List<InMemoryComplexRow>();
			for(int i = 0; i < resultSet.Count; i++) {
				InMemoryComplexRow leftRow = resultSet[i];
				List<InMemoryComplexRow> found = null;
				for(int j = 0; j < rightSet.Count; j++) {
					if(eval.Fit(new InMemoryDataElectorContextSource(leftRow, rightSet[j]))) {
						if(found == null) found = new List<InMemoryComplexRow>();
						found.Add(rightSet[j]);
					}
				}
				if(found == null) {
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
							// i is moved back by the number of removed rows so it points at
							// leftRow again. For example, with left rows A,B,C where only B
							// matches, A opens a run at 0; at B index 0 is removed and i becomes
							// 0.
							i--;
						}
						else {
							resultSet.RemoveRange(removeStart, removeLength);
							i -= removeLength;
						}
						removeLength = 0;
					}
					// Copies are taken from leftRow before its first match is written into it, so the
					// copies keep the right-side columns empty.
					for(int j = found.Count - 1; j >= 0; j--) {
						if(j == 0) {
							AddRowToRow(leftRow, found[j], leftCount, rightCount);
							break;
						}
						else {
							InMemoryComplexRow newRow = new InMemoryComplexRow(leftRow);
							AddRowToRow(newRow, found[j], leftCount, rightCount);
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
			// Copies are appended only after the scan, so the loop bounded by resultSet.Count
			// never visits them and removal indexes stay valid.
			resultSet.AddRows(rows);
			return resultSet;
		}
		/// <summary>
		/// Copies the rightCount slots of rightRow into leftRow at positions leftCount through
		/// leftCount + rightCount - 1.
		/// </summary>
		private static void AddRowToRow(InMemoryComplexRow leftRow, InMemoryComplexRow rightRow, int leftCount, int rightCount) {
			for(int j = 0; j < rightCount; j++) {
				leftRow[leftCount + j] = rightRow[j];
			}
		}
		#endregion
	}

}
