/*
 * Filters the complex set produced by an inner elector in place, keeping only the rows for which
 * the criteria fit; non-matching rows are collected into contiguous runs, and each run is removed
 * with one call.
 */
using DevExpress.Data.Filtering;
using DevExpress.Data.Filtering.Helpers;

using DevExpress.Xpo.DB.Helpers;
using DevExpress.Xpo.Helpers;

namespace DevExpress.Xpo.DB.Helpers {
	public class InMemoryDataElectorResultSearch : IInMemoryDataElector {
		private IInMemoryDataElector inputData;
		private CriteriaOperator criteria;
		public  InMemoryDataElectorResultSearch(IInMemoryDataElector inputData, CriteriaOperator criteria) {
			this.inputData = inputData;
			this.criteria = criteria;
		}
		#region IInMemoryDataElector Members
		public InMemoryComplexSet Process(InMemoryDataElectorContextDescriptor descriptor) {
			InMemoryComplexSet resultSet = inputData.Process(descriptor);
			DevExpress.Data.Filtering.Helpers.ExpressionEvaluator eval = new QuereableExpressionEvaluator(descriptor, criteria, descriptor.CaseSensitive, descriptor.CustomFunctions);
			int removeStart = 0; int removeLength = 0;
			for(int i = 0; i < resultSet.Count; i++) {
				if(!eval.Fit(resultSet[i])) {
					if(removeLength == 0) {
						removeStart = i;
					}
					removeLength++;
				}
				else {
					if(removeLength > 0) {
						if(removeLength == 1) {
							resultSet.RemoveAt(removeStart);
							i--;
						}
						else {
							resultSet.RemoveRange(removeStart, removeLength);
							// For example, with fit results F,F,T the run at 0 of length 2 is
							// removed and i drops from 2 to 0, the matching row's new index, so
							// the loop resumes with the row after it.
							i -= removeLength;
						}
						removeLength = 0;
					}
				}
			}
			// A run still open after the loop covers the last rows of the set and is removed here.
			if(removeLength > 0) {
				if(removeLength == 1) {
					resultSet.RemoveAt(removeStart);
				}
				else {
					resultSet.RemoveRange(removeStart, removeLength);
				}
			}
			return resultSet;
		}
		#endregion
	}
}
