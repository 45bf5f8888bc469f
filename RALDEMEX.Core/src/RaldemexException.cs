/*
 * General serializable exception for this library's own errors; the NHibernate facility wraps
 * interceptor creation failures in it.
 */
using System;

namespace RALDEMEX.Core
{
	/// <summary>
	/// A generic exception for Raldemex related errors.
	/// </summary>
	[Serializable]
	public class RaldemexException : Exception
	{
		public RaldemexException()
			:base()
		{ }

		public RaldemexException(string message)
			: base(message)
		{ }

		public RaldemexException(string message, Exception inner)
			: base(message, inner)
		{ }

		/// <summary>
		/// Deserialization constructor, needed so the exception can be rebuilt after crossing a
		/// serialization boundary.
		/// </summary>
		protected RaldemexException(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context)
			: base(info, context)
		{ }
	}
}
