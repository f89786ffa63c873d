/*
 * Base exception for in-memory set errors. The constraint, null and auto-increment exceptions
 * derive from it, so catching it also catches those three.
 */
using System;
using System.Runtime.Serialization;

namespace DevExpress.Xpo.DB.Helpers {
	[Serializable]
	public class InMemorySetException : Exception {
		public InMemorySetException() : base() { }
		public InMemorySetException(string message) : base(message) { }
		public InMemorySetException(string message, Exception innerException) : base(message, innerException) { }
		public InMemorySetException(SerializationInfo info, StreamingContext context) : base(info, context) { }
	}
}
