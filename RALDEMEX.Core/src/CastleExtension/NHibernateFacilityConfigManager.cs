/*
 * Edits the session-factory entries under the nhibernate.facility element of a Castle Windsor XML
 * configuration held in a caller's stream. Each public method checks its arguments, loads the
 * whole stream into an XmlDocument through the base class, and finds the factory by its id
 * attribute with XPath. For writes, it truncates the stream and serializes the changed document
 * back into it. Adding builds a new factory element with CreateFactoryNode, updating rewrites
 * attributes and replaces the settings and assemblies children in place, and reading walks those
 * children back into a dictionary and an array. Because Stream.SetLength is used, the mutating
 * calls need a stream that supports both writing and seeking.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Xml;

namespace RALDEMEX.Core.CastleExtension
{
	/// <summary>
	/// Summary description for NHibernateFacilityConfigManager.
	/// </summary>
	public class NHibernateFacilityConfigManager : ConfigManagerBase
	{
		/// <summary>
		/// Appends a new factory element with the given id to the facility node and rewrites the
		/// stream. It fails before writing anything if the document is empty, if a factory with
		/// this id already exists, or if no facility element with id nhibernate.facility is found.
		/// Settings and assemblies must be non-null, though either may be empty.
		/// </summary>
		public void AddFactoryDefinition(Stream configStream, string factoryId, string alias, string interceptorTypeName,
										 IDictionary<string, string> settings, string[] assemblies)
		{
			if (null == configStream)
				throw new ArgumentNullException("configStream");
			if (string.IsNullOrEmpty(factoryId))
				throw new ArgumentException("The 'factoryId' parameter cannot be null or empty.", "factoryId");

			XmlDocument cfgDoc = CreateXmlDocumentFromStream(configStream);
			if (!cfgDoc.HasChildNodes)
				throw new ArgumentException("The configuration must have at least a skeleton NHibernateFacility configuration defined in it. ", "configStream");

			// Ids must be unique within the facility: SelectSingleNode returns the first match, so
			// a second factory with the same id could never be reached by the read, update or
			// delete lookups.
			if (HasFactoryDefinition(cfgDoc, factoryId))
				throw new ArgumentException("There is already a factory configured with id = '" + factoryId + "'", "configStream");

			XmlNode facilityNode = cfgDoc.SelectSingleNode("//facility[@id='nhibernate.facility']");
			if (null == facilityNode)
				throw new NHibernateFacilityConfigParseException("Could not find the NHibernate facility node.");

			facilityNode.AppendChild(CreateFactoryNode(cfgDoc, factoryId, alias, interceptorTypeName, settings, assemblies));

			// Truncation comes first because the rewritten document may be shorter than the
			// original; without it, leftover bytes of the old XML would trail the new content.
			configStream.SetLength(0);
			WriteXmlDocumentToStream(cfgDoc, configStream);
		}

		/// <summary>
		/// Returns the stored alias, interceptor, settings and assemblies of one factory through
		/// out values. A missing alias comes back as an empty string and a missing interceptor as
		/// null. Absent settings or assemblies elements give an empty dictionary or an empty array.
		/// </summary>
		public void ReadFactoryDefinition(Stream configStream, string factoryId, out string alias,
		                                  out string interceptorTypeName, out IDictionary<string, string> settings,
		                                  out string[] assemblies)
		{
			if (null == configStream)
				throw new ArgumentNullException("configStream");
			if (string.IsNullOrEmpty(factoryId))
				throw new ArgumentException("The 'factoryId' parameter cannot be null or empty.", "factoryId");

			XmlDocument cfgDoc = CreateXmlDocumentFromStream(configStream);
			if (!cfgDoc.HasChildNodes)
				throw new ArgumentException("The configuration must have at least a skeleton NHibernateFacility configuration defined in it. ", "configStream");

			ReadFactoryNode(cfgDoc, factoryId, out alias, out interceptorTypeName, out settings, out assemblies);
		}

		public bool HasFactoryDefinition(Stream configStream, string factoryId)
		{
			if (null == configStream)
				throw new ArgumentNullException("configStream");
			if (string.IsNullOrEmpty(factoryId))
				throw new ArgumentException("The 'factoryId' parameter cannot be null or empty.", "factoryId");

			XmlDocument cfgDoc = CreateXmlDocumentFromStream(configStream);
			return HasFactoryDefinition(cfgDoc, factoryId);
		}

		/// <summary>
		/// Unlike Add, an unknown id is an error here rather than a reason to create the factory,
		/// and the id attribute itself is never changed.
		/// </summary>
		public void UpdateFactoryDefinition(Stream configStream, string factoryId, string alias, string interceptorTypeName,
		                                    IDictionary<string, string> settings, string[] assemblies)
		{
			if (null == configStream)
				throw new ArgumentNullException("configStream");
			if (string.IsNullOrEmpty(factoryId))
				throw new ArgumentException("The 'factoryId' parameter cannot be null or empty.", "factoryId");

			XmlDocument cfgDoc = CreateXmlDocumentFromStream(configStream);
			XmlNode factoryNode = cfgDoc.SelectSingleNode(string.Format("//facility[@id='nhibernate.facility']/factory[@id='{0}']", factoryId));
			if (null == factoryNode)
				throw new ArgumentException(string.Format("Could not find a definition for a NHibernate session factory with id='{0}'", factoryId));

			UpdateFactoryNode((XmlElement)factoryNode, alias, interceptorTypeName, settings, assemblies);
			configStream.SetLength(0);
			WriteXmlDocumentToStream(cfgDoc, configStream);
		}

		/// <summary>
		/// Deleting an id that is not present returns without rewriting the stream, so repeated
		/// deletes leave the file as it is.
		/// </summary>
		public void DeleteFactoryDefinition(Stream configStream, string factoryId)
		{
			if (null == configStream)
				throw new ArgumentNullException("configStream");
			if (string.IsNullOrEmpty(factoryId))
				throw new ArgumentException("The 'factoryId' parameter cannot be null or empty.", "factoryId");

			XmlDocument cfgDoc = CreateXmlDocumentFromStream(configStream);
			XmlNode factoryNode = cfgDoc.SelectSingleNode(string.Format("//facility[@id='nhibernate.facility']/factory[@id='{0}']", factoryId));
			if (null != factoryNode)
			{	// only remove and rewrite the document if it node exists
				factoryNode.ParentNode.RemoveChild(factoryNode);
				configStream.SetLength(0);
				WriteXmlDocumentToStream(cfgDoc, configStream);
			}
		}

		/// <summary>
		/// Shared by AddFactoryDefinition and the public HasFactoryDefinition overload so both use
		/// the same XPath lookup.
		/// </summary>
		private bool HasFactoryDefinition(XmlDocument doc, string factoryId)
		{
			return (null != doc.SelectSingleNode(string.Format("//facility[@id='nhibernate.facility']/factory[@id='{0}']", factoryId)));
		}

		/// <summary>
		/// The alias is set, or removed when empty, while an empty interceptor name leaves any
		/// existing interceptor attribute as it was. Settings and assemblies are replaced
		/// wholesale: the old child is removed and a fresh one is built. As a result, keys absent
		/// from the new dictionary disappear, and an empty collection leaves no child element at
		/// all.
		/// </summary>
		private void UpdateFactoryNode(XmlElement factoryEl, string alias, string interceptorTypeName,
		                               IDictionary<string, string> settings, string[] assemblies)
		{
			// update attributes
			AddOrUpdateAttribute(factoryEl, "alias", alias);
			if(!string.IsNullOrEmpty(interceptorTypeName))
				AddOrUpdateAttribute(factoryEl, "interceptor", interceptorTypeName);

			// remove settings and assemblies child element
			XmlNode settingsEl = factoryEl["settings"];
			if (null != settingsEl)
				settingsEl.ParentNode.RemoveChild(settingsEl);

			// Create Settings Node
			CreateSettingsElement(factoryEl, settings);

			XmlNode assembliesEl = factoryEl["assemblies"];
			if (null != assembliesEl)
				assembliesEl.ParentNode.RemoveChild(assembliesEl);

			// Create Assemblies Node
			CreateAssembliesElement(factoryEl, assemblies);
		}

		/// <summary>
		/// A non-empty value creates or overwrites the attribute. A null or empty value removes the
		/// attribute if it is present, so this path never leaves an attribute with an empty value.
		/// </summary>
		private static void AddOrUpdateAttribute(XmlElement factoryEl, string attributeName, string value)
		{
			XmlAttribute attrib = factoryEl.GetAttributeNode(attributeName);
			if (!string.IsNullOrEmpty(value))
			{
				if (null == attrib)
					factoryEl.Attributes.Append(factoryEl.OwnerDocument.CreateAttribute(attributeName)).Value = value;
				else
					factoryEl.Attributes[attributeName].Value = string.IsNullOrEmpty(value) ? "" : value;
			}
			else
			{
				if (null != attrib)
					factoryEl.Attributes.Remove(attrib);
			}
		}

		/// <summary>
		/// Always writes an alias attribute, empty when none is given, but writes interceptor only
		/// when a name is supplied. The element is created in doc but not attached; the caller
		/// appends it.
		/// </summary>
		private static XmlNode CreateFactoryNode(XmlDocument doc, string factoryId,
		                                            string alias, string interceptorTypeName, IDictionary<string, string> settings,
		                                            string[] assemblies)
		{
			XmlElement factoryEl = doc.CreateElement("factory");
			factoryEl.Attributes.Append(doc.CreateAttribute("id")).Value = factoryId;
			factoryEl.Attributes.Append(doc.CreateAttribute("alias")).Value = string.IsNullOrEmpty(alias) ? "" : alias;
			if (!string.IsNullOrEmpty(interceptorTypeName))
				factoryEl.Attributes.Append(doc.CreateAttribute("interceptor")).Value = interceptorTypeName;

			// create settings element
			CreateSettingsElement(factoryEl, settings);
			// create assemblies element
			CreateAssembliesElement(factoryEl, assemblies);
			return factoryEl;
		}

		/// <summary>
		/// For assemblies A and B this yields an assemblies element with two assembly children
		/// whose text is A and B, in array order. An empty array adds nothing.
		/// </summary>
		private static void CreateAssembliesElement(XmlElement factoryEl, string[] assemblies)
		{
			if (assemblies.Length > 0)
			{
				XmlElement assembliesEl = factoryEl.OwnerDocument.CreateElement("assemblies");
				foreach (string assembly in assemblies)
				{
					XmlElement assemblyEl = factoryEl.OwnerDocument.CreateElement("assembly");
					assemblyEl.InnerText = assembly;
					assembliesEl.AppendChild(assemblyEl);
				}
				factoryEl.AppendChild(assembliesEl);
			}
		}

		/// <summary>
		/// A key k with value v becomes an item element whose key attribute is k and whose text is
		/// v. Items follow the dictionary's enumeration order, and an empty dictionary adds no
		/// settings element.
		/// </summary>
		private static void CreateSettingsElement(XmlElement factoryEl, IDictionary<string, string> settings)
		{
			if (settings.Count > 0)
			{
				XmlElement settingsEl = factoryEl.OwnerDocument.CreateElement("settings");
				foreach (string key in settings.Keys)
				{
					XmlElement settingEl = factoryEl.OwnerDocument.CreateElement("item");
					settingEl.Attributes.Append(factoryEl.OwnerDocument.CreateAttribute("key")).Value = key;
					settingEl.InnerText = settings[key];
					settingsEl.AppendChild(settingEl);
				}
				factoryEl.AppendChild(settingsEl);
			}
		}

		/// <summary>
		/// Mirrors CreateSettingsElement and CreateAssembliesElement: every child of settings is
		/// read as an item with a key attribute, and every child of assemblies contributes its
		/// text. A repeated key among the items makes Dictionary.Add throw ArgumentException.
		/// </summary>
		private static void ReadFactoryNode(XmlDocument doc, string factoryId,
		                                    out string alias, out string interceptorTypeName, out IDictionary<string, string> settings,
		                                    out string[] assemblies)
		{
			XmlNode factoryNode = doc.SelectSingleNode(string.Format("//facility[@id='nhibernate.facility']/factory[@id='{0}']", factoryId));
			if (null == factoryNode)
				throw new ArgumentException(string.Format("Could not find a definition for a NHibernate session factory with id='{0}'", factoryId));
			alias = factoryNode.Attributes["alias"] != null ? factoryNode.Attributes["alias"].Value : "";
			interceptorTypeName = factoryNode.Attributes["interceptor"] != null ? factoryNode.Attributes["interceptor"].Value : null;
			settings = new Dictionary<string, string>();
			assemblies = new string[] {};

			// The query starts with //, so it is evaluated from the document root and repeats the
			// factory lookup. The trailing //settings matches the first settings element at any
			// depth under that factory.
			XmlNode settingsNode = factoryNode.SelectSingleNode(string.Format("//facility[@id='nhibernate.facility']/factory[@id='{0}']//settings", factoryId));
			XmlNode assembliesNode = factoryNode.SelectSingleNode(string.Format("//facility[@id='nhibernate.facility']/factory[@id='{0}']//assemblies", factoryId));

			if (null != settingsNode)
			{
				foreach (XmlNode node in settingsNode.ChildNodes)
				{
					settings.Add(node.Attributes["key"].Value, node.InnerText);
				}
			}

			List<string> asseblies = new List<string>();

			if (null != assembliesNode)
			{
				foreach (XmlNode node in assembliesNode.ChildNodes)
				{
					asseblies.Add(node.InnerText);
				}
			}

			assemblies = asseblies.ToArray();
		}
	}
}
