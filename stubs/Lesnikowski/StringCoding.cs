/*
 * Stand-in written for this build from the callers: replaces Mail.dll's transfer encoding types.
 * MimeEncoding names a Content-Transfer-Encoding, only Base64 as the callers use no other (the
 * member carries MimeKit's name, which is how MimeData hands it over), and ContentEncoding holds
 * one for a MimeData.
 */
namespace Lesnikowski.StringCoding
{
	public enum MimeEncoding
	{
		Base64
	}

	public class ContentEncoding
	{
		private MimeEncoding m_mimeEncoding;

		public ContentEncoding(MimeEncoding encoding)
		{
			m_mimeEncoding = encoding;
		}

		public MimeEncoding MimeEncoding
		{
			get { return m_mimeEncoding; }
			set { m_mimeEncoding = value; }
		}
	}
}
