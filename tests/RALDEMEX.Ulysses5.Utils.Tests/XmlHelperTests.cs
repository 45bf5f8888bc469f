/*
 * Checks XmlHelper in both directions: Xmlize followed by DeXmlize gives back markup, backslashes
 * and line breaks unchanged, and element or attribute reads trim, decode by default and return
 * null when the node is missing.
 */
using System.Xml;
using RALDEMEX.Ulysses5.Utils.Profile.XmlUtils;
using Xunit;

public class XmlHelperTests
{
	[Fact]
	public void XmlizedTextReadsBackUnchanged()
	{
		string text = "a<b> & c\\d\r\nnext c:\\new\\\\ranks";
		Assert.Equal(text, XmlHelper.DeXmlize(XmlHelper.Xmlize(text)));
	}

	[Fact]
	public void ValuesAreTrimmedAndDeXmlizedUnlessAskedNot()
	{
		XmlDocument doc = new XmlDocument();
		// The &amp; leaves a literal &lt; and &tab; in the parsed values for DeXmlize to decode.
		doc.LoadXml("<s at=' x&amp;lt;y '><e> 1&amp;tab;2 </e></s>");
		Assert.Equal("1\t2", XmlHelper.ElementValue(doc.DocumentElement, "./e"));
		Assert.Equal("1&tab;2", XmlHelper.ElementValue(doc.DocumentElement, "./e", false));
		Assert.Equal("x<y", XmlHelper.AttributeValue(doc.DocumentElement, "at"));
		Assert.Null(XmlHelper.ElementValue(doc.DocumentElement, "./missing"));
		Assert.Null(XmlHelper.AttributeValue(doc.DocumentElement, "missing"));
	}
}
