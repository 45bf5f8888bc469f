/*
 * Transformation configured with a destination field name and a template, with the template read
 * from the XML element's text content rather than from an attribute.
 */
using System.Xml.Serialization;
using System.Collections.Generic;
namespace RALDEMEX.Ulysses5.Services.DataTransfer.Transformation.Complex
{
	public class Templated:ITransformation
	{
		private string m_destination;
		public string Destination {
			get { return m_destination; }
			set { m_destination = value; }
		}
		private string m_template;
		[XmlText]
		public string Template {
			get { return m_template; }
			set { m_template = value; }
		}
		public object Transform (IDictionary<string, object> source, IDictionary<string, object> destination)
		{
			return null;
		}
	}
}
