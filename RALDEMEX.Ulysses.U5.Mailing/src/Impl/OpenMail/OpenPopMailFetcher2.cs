/*
 * Reads a POP3 mailbox one message at a time and maps OpenPOP's own parsed message straight into a
 * MailMessage, without reparsing it. Setup stores the details and clears state, and Connect
 * creates the client. NextMessage walks message numbers from 1 up to the server count.
 * DeleteCurrent and Close use the same client, so Connect must run first.
 */
using System.Net.Sockets;
using OpenPOP;
using OpenPOP.POP3;
using OpenPOP.MIMEParser;


namespace RALDEMEX.Ulysses.U5.Mailing.Impl.OpenMail
{
	public class OpenPopMailFetcher2 : IMailFetcher
	{
		private OpenPOP.POP3.POPClient m_client = null;
		private int m_count = -1;
		private int m_current = -1;
		
		private string m_server;
		private string m_user;
		private string m_password;
		private int m_port;

		public string Server
		{
			get { return m_server; }
			set { m_server = value; }
		}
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
		public int Port
		{
			get { return m_port; }
			set { m_port = value; }
		}

		#region "IMailFetcher Implementation"
		public void Setup(string server, string username, string password, int port)
		{
			m_server = server;
			m_user = username;
			m_password = password;
			m_port = port;

			//reset state
			m_client = null;
			m_count = -1;
			m_current = -1;
		}

		public bool Connect()
		{
			if (m_port <= 0)
				m_port = 110;
			m_client = new OpenPOP.POP3.POPClient(m_server, m_port, m_user, m_password,
				OpenPOP.POP3.AuthenticationMethod.TRYBOTH);

			m_count = -1;
			return true;
		}
		
		public IMailMessage NextMessage()
		{
			// The count is read once per connection; -1 marks it as not yet read.
			if (m_count == -1)
			{
				m_count = m_client.GetMessageCount();
				m_current = 0;
			}

			// Numbers start at 1: with 2 messages, the calls fetch 1 and 2, and the third call
			// returns null.
			m_current++;
			if (m_current <= m_count)
			{
				OpenPOP.MIMEParser.Message oMessage = m_client.GetMessage(m_current, false);
				MailMessage email = new MailMessage();
				TransferOpenPopToMailMessage(oMessage, email);
				return email;
			}
			return null;
		}

		private void TransferOpenPopToMailMessage(OpenPOP.MIMEParser.Message msg, MailMessage email)
		{
			email.Subject = msg.Subject;
			foreach (string to in msg.TO)
			{
				email.ToAddresses.Add(MailAddress.Parse(to));
			}
			
			email.Sender = new MailAddress(msg.From, msg.FromEmail);

			foreach (string cc in msg.CC)
			{
				email.CcAddresses.Add(MailAddress.Parse(cc));
			}

			foreach (string bcc in msg.BCC)
			{
				email.BccAddresses.Add(MailAddress.Parse(bcc));
			}

			//Body
			if (null != msg.MessageBody)
			{
				// Every body part goes to the same property, chosen by the message-wide HTML flag.
				// In C#, appending to a null string yields just the part, so the first part needs
				// no setup.
				foreach (string body in msg.MessageBody)
				{
					if (msg.HTML)
						email.HtmlBody += body;
					else
						email.TextBody += body;
				}
			}
			
			//Attachment
			foreach (object tmp in msg.Attachments)
			{
				// Entries that are not OpenPOP attachments become null here and are skipped.
				OpenPOP.MIMEParser.Attachment atmp = tmp as OpenPOP.MIMEParser.Attachment;
				if (null != atmp)
				{
					MailAttachment mailatmp = new MailAttachment();
					mailatmp.ContentType = atmp.ContentType;
					mailatmp.FileName = atmp.ContentFileName;
					mailatmp.Name = atmp.ContentFileName;
					mailatmp.Data = atmp.DecodedAttachment;
					email.Attachments.Add(mailatmp);
				}
			}
		}

		public bool DeleteCurrent()
		{
			return m_client.DeleteMessage(m_current);
		}

		/// <summary>
		/// Always returns false after disconnecting.
		/// </summary>
		public bool Close()
		{
			m_client.Disconnect();
			return false;
		}
		#endregion
	}
}
