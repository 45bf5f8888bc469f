/*
 * Thrown when a property name has no registered getter or setter; the protected constructor
 * supports runtime deserialization.
 */
using System;
using System.Runtime.Serialization;

namespace RALDEMEX.Core.Entities
{
	[Serializable]
	public class RaldemexInvalidPropertyException : ApplicationException
	{
		public RaldemexInvalidPropertyException()
		{
		}

		public RaldemexInvalidPropertyException(string message)
			: base(message)
		{
		}

		protected RaldemexInvalidPropertyException(SerializationInfo info, StreamingContext context)
			: base(info, context)
		{
		}
	}
}
