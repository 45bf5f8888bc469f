/*
 * Protected helpers that let subclasses load an XML configuration from a stream and write it back.
 */
using System.IO;
using System.Xml;

namespace RALDEMEX.Core.CastleExtension
{
	public class ConfigManagerBase
	{
		protected XmlDocument CreateXmlDocumentFromStream(Stream configStream)
		{
			// Rewinds first, so a stream that was just written or read still loads from its start.
			configStream.Position = 0;
			XmlDocument doc = new XmlDocument();
			doc.XmlResolver = null;
			doc.Load(configStream);
			return doc;
		}

		protected static void WriteXmlDocumentToStream(XmlDocument doc, Stream configStream)
		{
			XmlWriter writer = XmlWriter.Create(configStream);
			doc.WriteContentTo(writer);
			// Flushes but never closes the writer, so the caller's stream stays open.
			writer.Flush();
		}
	}
}
