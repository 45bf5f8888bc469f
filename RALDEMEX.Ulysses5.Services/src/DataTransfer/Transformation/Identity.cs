/*
 * Copies one field from a source dictionary to a destination dictionary unchanged, resolving
 * dotted source names through nested dictionaries.
 */
using System;
using System.Collections.Generic;
using System.Xml.Serialization;
namespace RALDEMEX.Ulysses5.Services.DataTransfer.Transformation
{
	[Transform("Identity", "Sets the destination to be the same to the source. i.e. No transformation")]
	public class Identity:ITransformation
	{
		private string m_sourceField;
		[Configurable, XmlAttribute("source")]
		public string SourceField {
			get { return m_sourceField; }
			set { m_sourceField = value; }
		}
		private string m_destinationField;
		[Configurable, XmlAttribute("destination")]
		public string DestinationField {
			get { return m_destinationField; }
			set { m_destinationField = value; }
		}
		private bool m_throwIfNoData = false;
		[Configurable, XmlAttribute("throwifnodata")]
		public bool ThrowIfNoData {
			get { return m_throwIfNoData; }
			set { m_throwIfNoData = value; }
		}
		public object Transform (IDictionary<string, object> source, IDictionary<string, object> destination)
		{
			string sf = null;
			// When no source is configured the destination name is used for both, so a single
			// attribute maps a field to itself.
			if (null == SourceField)
				sf = DestinationField;
			else
				sf = SourceField;
			if (source.ContainsKey (sf)) {
				destination [DestinationField] = source [sf];
				return source [sf];
			}
			// A dotted name such as a.b walks nested dictionaries, so with source {a: {b: 5}} it
			// writes and returns 5; the walk stops at a segment whose value is not a dictionary.
			if (sf.Contains (".")) {
				string[] path = sf.Split ('.');
				IDictionary<string, object> current = source;
				object value = null;
				for (int i = 0; i < path.Length; i++) {
					string element = path [i];
					if (current.ContainsKey (element)) {
						if (i < path.Length - 1) {
							var next = current [element] as IDictionary<string, object>;
							if (null != next)
								current = next;
							else
								break;
						}
						else
							value = current [element];
					}
				}
				if (null != value)
					return destination [DestinationField] = value;
			}
			// Reaching this point means nothing was found: it throws when ThrowIfNoData is set and
			// otherwise returns null.
			if (ThrowIfNoData)
				throw new InvalidTransformationException (sf + " does not exist in source data");
			return null;
		}
	}
}
