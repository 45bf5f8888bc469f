/*
 * Stand-in written for this build from the callers: replaces Mail.dll's transfer encoding types.
 * MimeEncoding names a Content-Transfer-Encoding (its members carry MimeKit's names, which is how
 * MimeData hands them over) and ContentEncoding holds one for a MimeData.
 */
namespace Lesnikowski.StringCoding
{
	public enum MimeEncoding
	{
		SevenBit,
		EightBit,
		Binary,
		Base64,
		QuotedPrintable
	}

	public class ContentEncoding
	{
		public ContentEncoding(MimeEncoding encoding)
		{
			MimeEncoding = encoding;
		}

		public MimeEncoding MimeEncoding { get; set; }
	}
}
