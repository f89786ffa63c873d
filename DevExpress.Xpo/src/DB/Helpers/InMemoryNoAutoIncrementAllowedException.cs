/*
 * An InMemorySetException subtype that adds no data of its own, so callers can catch this case
 * apart from other set errors. It offers the four usual exception constructors, including the
 * serialization one.
 */
using System;

namespace DevExpress.Xpo.DB.Helpers {
	[Serializable]
	public class InMemoryNoAutoIncrementAllowedException : InMemorySetException {
		public InMemoryNoAutoIncrementAllowedException() { }
		public InMemoryNoAutoIncrementAllowedException(string message) : base(message) { }
		public InMemoryNoAutoIncrementAllowedException(string message, Exception innerException) : base(message, innerException) { }
		public InMemoryNoAutoIncrementAllowedException(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context) : base(info, context) { }
	}
}
