/*
 * Mutable pair of an updated flag and a data object; Reset clears both.
 */
namespace DevExpress.Xpo.DB.Helpers {
	public class InMemoryRollbackItem {
		public bool Updated;
		public object Data;
		public void Reset() {
			this.Updated = false;
			this.Data = null;
		}
	}
}
