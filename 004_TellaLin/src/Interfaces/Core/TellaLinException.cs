using System;
using System.Runtime.Serialization;

namespace TellaLin.Interfaces.Core {
	/// <summary>
	/// Standard exception class of the TellaLin enterprise application suite.
	/// </summary>
	[Serializable()]
	public class TellaLinException : Exception {

		/// <summary>
		/// Creates an exception without message.
		/// </summary>
		public TellaLinException() {}

		/// <summary>
		/// Creates an exception with a specific message.
		/// </summary>
		/// <param name="message">The message describing the exception.</param>
		public TellaLinException(string message) : base(message) {}


		/// <summary>
		/// Creates an exception with a specific message and a base exception.
		/// </summary>
		/// <param name="message">The message describing the exception.</param>
		/// <param name="baseException">The based exception.</param>
		public TellaLinException(string message, Exception baseException)
			: base(message, baseException) {}
		
		/// <summary>
		/// Serializable constructor. See serialization documentation.
		/// </summary>
		/// <param name="info">The serialization information.</param>
		/// <param name="context">The serialization context.</param>
		public TellaLinException(SerializationInfo info,
		                          StreamingContext context)
			: base(info.GetString("Message")) {}

		/// <summary>
		/// Serializes the object. See serialization documentation.
		/// </summary>
		/// <param name="info">The serialization information.</param>
		/// <param name="context">The serialization context.</param>
		public override void GetObjectData(SerializationInfo info,
		                                   StreamingContext context) {
			// Only the message text travels through serialization; the inner exception and stack
			// trace are not written here, and the serialization constructor rebuilds the exception
			// from "Message" alone.
			info.AddValue("Message", Message);
		}

	}
}
