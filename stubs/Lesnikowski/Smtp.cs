/*
 * Stand-in written for this build from the callers: replaces Mail.dll's Smtp client. MailKit's
 * SmtpClient does the protocol work over a plain (non-TLS) connection, port 25 unless given. MailKit
 * greets the server itself while connecting (EHLO, falling back to HELO), so Ehlo with a name
 * reconnects under that name. Login authenticates only when called; SendMessage sends to every
 * To, Cc and Bcc recipient.
 */
using MailKit.Net.Smtp;
using MailKit.Security;
using Lesnikowski.Mail;

namespace Lesnikowski.Client
{
	public enum HeloType
	{
		HELO
	}

	public class Smtp
	{
		private SmtpClient m_client = new SmtpClient();
		private string m_host;
		private int m_port;
		private string m_user;
		private string m_password;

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

		public void Connect(string host)
		{
			Connect(host, 25);
		}

		public void Connect(string host, int port)
		{
			m_host = host;
			m_port = port;
			m_client.Connect(host, port, SecureSocketOptions.None);
		}

		public void Ehlo(HeloType type, string domain)
		{
			m_client.LocalDomain = domain;
			m_client.Disconnect(true);
			m_client.Connect(m_host, m_port, SecureSocketOptions.None);
		}

		public void Login()
		{
			m_client.Authenticate(User, Password);
		}

		public void SendMessage(SmtpMail mail)
		{
			m_client.Send(mail.Message);
		}

		public void Close()
		{
			m_client.Disconnect(true);
		}
	}
}
