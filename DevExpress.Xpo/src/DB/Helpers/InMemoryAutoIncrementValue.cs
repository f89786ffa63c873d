/*
 * Exposes one shared default instance of this field-less struct, for use as a marker value.
 */
namespace DevExpress.Xpo.DB.Helpers {
	public struct InMemoryAutoIncrementValue {
		private static InMemoryAutoIncrementValue value;
		public static InMemoryAutoIncrementValue Value {
			get { return value; }
		}
	}
}
