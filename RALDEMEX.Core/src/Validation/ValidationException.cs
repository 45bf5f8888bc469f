/*
 * Serializable exception for validation failures; every constructor only passes its arguments to
 * the base Exception.
 */
using System;

namespace RALDEMEX.Core.Validation
{
	[Serializable]
	public class ValidationException : Exception
	{
		public ValidationException()
			: base()
		{ }

		public ValidationException(string message)
			: base(message)
		{ }

		public ValidationException(string message, System.Exception inner)
			: base(message, inner)
		{ }

		/// <summary>
		/// Deserialization constructor, needed so the exception can be rebuilt after crossing a
		/// serialization boundary.
		/// </summary>
		protected ValidationException(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context)
			: base(info, context)
		{ }
	}
}
