/*
 * Stand-in written for this build from the callers: replaces the DotNetOpenMail library's SMTP
 * settings: the server (host, port, the name given in HELO/EHLO) and the optional login
 * (DotNetOpenMail.SmtpAuth.SmtpAuthToken). EmailMessage.Send connects with them through MailKit.
 */
namespace DotNetOpenMail.SmtpAuth
{
	public class SmtpAuthToken
	{
		private readonly string m_userName;
		private readonly string m_password;

		public SmtpAuthToken(string userName, string password)
		{
			m_userName = userName;
			m_password = password;
		}

		public string UserName
		{
			get { return m_userName; }
		}

		public string Password
		{
			get { return m_password; }
		}
	}
}

namespace DotNetOpenMail
{
	public class SmtpServer
	{
		private readonly string m_host;
		private readonly int m_port;
		private string m_heloHost;
		private DotNetOpenMail.SmtpAuth.SmtpAuthToken m_smtpAuthToken;

		/// <summary>
		/// Uses the standard SMTP port, 25.
		/// </summary>
		public SmtpServer(string host) : this(host, 25)
		{
		}

		public SmtpServer(string host, int port)
		{
			m_host = host;
			m_port = port;
		}

		public string Host
		{
			get { return m_host; }
		}

		public int Port
		{
			get { return m_port; }
		}

		/// <summary>
		/// The name this side gives in HELO/EHLO; when null, MailKit's default is used.
		/// </summary>
		public string HeloHost
		{
			get { return m_heloHost; }
			set { m_heloHost = value; }
		}

		/// <summary>
		/// When set, Send logs in with it; when null, Send does not authenticate.
		/// </summary>
		public DotNetOpenMail.SmtpAuth.SmtpAuthToken SmtpAuthToken
		{
			get { return m_smtpAuthToken; }
			set { m_smtpAuthToken = value; }
		}
	}
}
