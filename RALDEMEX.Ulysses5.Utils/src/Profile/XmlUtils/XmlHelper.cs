using System;
using System.Text.RegularExpressions;
using System.Xml;

namespace RALDEMEX.Ulysses5.Utils.Profile.XmlUtils
{
	public static class XmlHelper
	{
		public static string ElementValue( XmlNode node, string path )
		{
			return ElementValue( node, path, true );
		}

		public static string ElementValue( XmlNode node, string path, bool deXmlize )
		{
			XmlNode selectedNode = node.SelectSingleNode( path );
			if (null == selectedNode)
				return null;

			if ( deXmlize )
				return DeXmlize( selectedNode.InnerText.Trim() );

			return selectedNode.InnerText.Trim();
		}

		public static string DeXmlize( string data )
		{
			if (null == data ) return null;

			// The backslash escapes are read in one pass from the left, so an escaped backslash
			// before an n stays a backslash and an n.
			return (Regex.Replace( data, @"\\[\\nr]", m => m.Value == "\\n" ? "\n" : m.Value == "\\r" ? "\r" : "\\" )
				.Replace( "&lt;", "<" ))
				.Replace( "&gt;", ">" )
				.Replace("&ret;", "\n" )
				.Replace("&tab;", "\t" )
				.Replace("&amp;", "&" );
		}

		public static string Xmlize( string data )
		{

			if (null == data)
				return null;

			//& need to be escaped first
			return data
				.Replace("&", "&amp;" )
				//\ need to be escaped second
				.Replace("\\", "\\\\")
				.Replace("\r", "\\r" )
				.Replace("\n", "\\n" )
				.Replace(">", "&gt;" )
				.Replace("<", "&lt;" );
		}

		public static string AttributeValue( XmlNode parent, string attribute)
		{
			return AttributeValue(parent, attribute, true );
		}

		public static string AttributeValue( XmlNode parent, string attribute, bool deXmlize )
		{
			XmlNode childAttribute = parent.Attributes[attribute];

			if (null == childAttribute)	return null;
			return deXmlize ? DeXmlize (childAttribute.Value.Trim()) : childAttribute.Value.Trim();
		}

	}
}
