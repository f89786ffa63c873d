/*
 * Thrown by InMemoryHelper.Convert when a null value meets an allowNull flag of false. It is an
 * InMemorySetException subtype with the usual four constructors.
 */
using System;

namespace DevExpress.Xpo.DB.Helpers {
	[Serializable]
	public class InMemoryNoNullAllowedException : InMemorySetException {
		public InMemoryNoNullAllowedException() { }
		public InMemoryNoNullAllowedException(string message) : base(message) { }
		public InMemoryNoNullAllowedException(string message, Exception innerException) : base(message, innerException) { }
		public InMemoryNoNullAllowedException(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context) : base(info, context) { }
	}
}
