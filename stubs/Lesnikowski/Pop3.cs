/*
 * Stand-in written for this build from the callers: replaces Mail.dll's Pop3 client. MailKit's
 * Pop3Client does the protocol work over a plain (non-TLS) connection, port 110 unless given.
 * Messages are numbered from 1 as in POP3; GetMessage returns the raw message bytes, and deletions
 * take effect when Close ends the session with QUIT.
 */
using System.IO;
using MailKit.Net.Pop3;
using MailKit.Security;

namespace Lesnikowski.Client
{
	public class Pop3
	{
		private Pop3Client m_client = new Pop3Client();
		private string m_user;
		private string m_password;
		private int m_messageCount;

		public string User
		{
			get { return m_user; }
			set { m_user = value; }
		}

		public string Password
		{
			get { return m_password; }
			set { m_password = value; }
		}

		/// <summary>Set by GetAccountStat.</summary>
		public int MessageCount
		{
			get { return m_messageCount; }
		}

		public void Connect(string host)
		{
			Connect(host, 110);
		}

		public void Connect(string host, int port)
		{
			m_client.Connect(host, port, SecureSocketOptions.None);
		}

		/// <summary>
		/// True when the server greeting carries the timestamp APOP needs.
		/// </summary>
		public bool HasTimeStamp
		{
			get { return (m_client.Capabilities & Pop3Capabilities.Apop) != 0; }
		}

		/// <summary>
		/// MailKit uses APOP first when the server offers it; SASL is left out.
		/// </summary>
		public void APOPLogin()
		{
			m_client.AuthenticationMechanisms.Clear();
			m_client.Authenticate(User, Password);
		}

		/// <summary>
		/// USER/PASS login: APOP and SASL are left out.
		/// </summary>
		public void Login()
		{
			m_client.Capabilities &= ~Pop3Capabilities.Apop;
			m_client.AuthenticationMechanisms.Clear();
			m_client.Authenticate(User, Password);
		}

		public void GetAccountStat()
		{
			m_messageCount = m_client.GetMessageCount();
		}

		public byte[] GetMessage(int number)
		{
			MemoryStream raw = new MemoryStream();
			using (Stream s = m_client.GetStream(number - 1))
				s.CopyTo(raw);
			return raw.ToArray();
		}

		public void DeleteMessage(int number)
		{
			m_client.DeleteMessage(number - 1);
		}

		public void Close()
		{
			m_client.Disconnect(true);
		}
	}
}
