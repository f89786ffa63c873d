/*
 * Exception for broken constraints in an in-memory set, such as a unique index refusing a second
 * row with equal values. It is an InMemorySetException subtype.
 */
using System;
using System.Runtime.Serialization;

namespace DevExpress.Xpo.DB.Helpers {
	[Serializable]
	public class InMemoryConstraintException : InMemorySetException {
		public InMemoryConstraintException() : base() { }
		public InMemoryConstraintException(string message) : base(message) { }
		public InMemoryConstraintException(string message, Exception innerException) : base(message, innerException) { }
		public InMemoryConstraintException(SerializationInfo info, StreamingContext context) : base(info, context) { }
	}
}
