/*
 * Signals that an expected part of the Castle configuration document, such as the NHibernate
 * facility or the components element, could not be found. The protected constructor lets the
 * runtime deserialize it.
 */
using System;
using System.Runtime.Serialization;

namespace RALDEMEX.Core.CastleExtension
{
	/// <summary>
	/// Summary description for NHibernateFacilityConfigParseException.
	/// </summary>
	[Serializable]
	public class NHibernateFacilityConfigParseException : ApplicationException
	{
		public NHibernateFacilityConfigParseException()
		{
		}

		public NHibernateFacilityConfigParseException(string message) : base(message)
		{
		}

		public NHibernateFacilityConfigParseException(string message, Exception inner)
			: base(message, inner)
		{
		}

		protected NHibernateFacilityConfigParseException(
			SerializationInfo info, 
			StreamingContext context)
			: base(info, context)
		{
		}
	}
}
