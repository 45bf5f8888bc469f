/*
 * Adds, checks and removes component entries under the components element of a Castle Windsor XML
 * configuration held in a stream. As in the factory manager, every call loads the whole stream
 * into an XmlDocument through the base class and finds components by their id attribute with
 * XPath. On a change, it truncates the stream and writes the document back. Each component carries
 * only id, type and service attributes.
 */
using System;
using System.IO;
using System.Xml;

namespace RALDEMEX.Core.CastleExtension
{
	/// <summary>
	/// Summary description for ComponentConfigManager.
	/// </summary>
	public class ComponentConfigManager : ConfigManagerBase
	{
		/// <summary>
		/// All four string arguments must be non-empty, the document must already contain a
		/// components element, and the id must not be in use; otherwise nothing is written. A
		/// missing components element is reported with NHibernateFacilityConfigParseException.
		/// </summary>
		public void AddComponentDefinition(Stream configStream, 
			string componentId, string componentType, string componentServiceType)
		{
			if (null == configStream)
				throw new ArgumentNullException("configStream");
			if (String.IsNullOrEmpty(componentId))
				throw new ArgumentException("The component ID cannot be null or empty.", "componentId");
			if (String.IsNullOrEmpty(componentType))
				throw new ArgumentException("The component type cannot be null or empty.", "componentType");
			if (String.IsNullOrEmpty(componentServiceType))
				throw new ArgumentException("The component service type cannot be null or empty.", "componentServiceType");

			XmlDocument cfgDoc = CreateXmlDocumentFromStream(configStream);
			if (!cfgDoc.HasChildNodes)
				throw new ArgumentException("The configuration must have at least a skeleton configuration defined in it.", "configStream");

			if (HasComponentDefinition(cfgDoc, componentId))
				throw new ArgumentException("There is already a component configured with id = '" + componentId + "'", "configStream");

			XmlNode componentsNode = cfgDoc.SelectSingleNode("//components");
			if (null == componentsNode)
				throw new NHibernateFacilityConfigParseException("Could not find the 'components' XML element.");

			componentsNode.AppendChild(CreateComponentNode(cfgDoc, componentId, componentType, componentServiceType));

			configStream.SetLength(0);
			WriteXmlDocumentToStream(cfgDoc, configStream);
		}

		/// <summary>
		/// Removing an unknown id returns without truncating or rewriting the stream.
		/// </summary>
		public void DeleteComponentDefinition(Stream configStream, string componentId)
		{
			if (null == configStream)
				throw new ArgumentNullException("configStream");
			if (String.IsNullOrEmpty(componentId))
				throw new ArgumentException("The component ID parameter cannot be null or empty.", "componentId");

			XmlDocument cfgDoc = CreateXmlDocumentFromStream(configStream);
			XmlNode componentNode = cfgDoc.SelectSingleNode(String.Format("//components/component[@id='{0}']", componentId));
			if (null != componentNode)
			{	// Only remove and rewrite document if the node exists
				componentNode.ParentNode.RemoveChild(componentNode);
				configStream.SetLength(0);
				WriteXmlDocumentToStream(cfgDoc, configStream);
			}
		}

		/// <summary>
		/// Builds the component element in doc without attaching it. For id r, type T and service
		/// S, it yields a component element whose id, type and service attributes hold r, T and S.
		/// </summary>
		private XmlNode CreateComponentNode(XmlDocument doc, string componentId, string componentType, string componentServiceType)
		{
			XmlElement componentNode = doc.CreateElement("component");

			componentNode.Attributes.Append(doc.CreateAttribute("id")).Value = componentId;
			componentNode.Attributes.Append(doc.CreateAttribute("type")).Value = componentType;
			componentNode.Attributes.Append(doc.CreateAttribute("service")).Value = componentServiceType;

			return componentNode;
		}

		/// <summary>
		/// Read-only: unlike Add and Delete, it never truncates or writes the stream.
		/// </summary>
		public bool HasComponentDefinition(Stream configStream, string componentId)
		{
			if (null == configStream)
				throw new ArgumentNullException("configStream");
			if (String.IsNullOrEmpty(componentId))
				throw new ArgumentException("The component ID cannot be null or empty.", "componentId");

			XmlDocument cfgDoc = CreateXmlDocumentFromStream(configStream);
			return HasComponentDefinition(cfgDoc, componentId);
		}

		private bool HasComponentDefinition(XmlDocument doc, string componentId)
		{
			return (null != doc.SelectSingleNode(String.Format("//components/component[@id='{0}']", componentId)));
		}

	}
}
