/*
 * Reads a POP3 mailbox one message at a time and converts each message into a MailMessage. Setup
 * stores the connection details and clears state, and Connect creates the OpenPOP client. Each
 * NextMessage call fetches the next message by number, reparses its raw text with SharpMimeTools,
 * and copies the subject, addresses, body and attachments across. DeleteCurrent and Close use the
 * same client, so Connect must come first.
 */
using anmar.SharpMimeTools;
using OpenPOP.POP3;


namespace RALDEMEX.Ulysses.U5.Mailing.Impl.OpenMail
{
	public class SharpPopMimeFetcher : IMailFetcher
	{
		private OpenPOP.POP3.POPClient m_client = null;
		/// <summary>
		/// -1 means the server count has not been read yet. Connect resets it, so the first
		/// NextMessage after connecting asks the server again.
		/// </summary>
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
			// A zero or negative port falls back to 110, the standard POP3 port.
			if (m_port <= 0)
				m_port = 110;


			m_client = new OpenPOP.POP3.POPClient(m_server, m_port, m_user, m_password,
				OpenPOP.POP3.AuthenticationMethod.TRYBOTH);

			m_count = -1;
			return true;
		}
		
		public IMailMessage NextMessage()
		{
			if (m_count == -1)
			{
				m_count = m_client.GetMessageCount();
				m_current = 0;
			}

			// POP3 numbers messages from 1, so the counter starts at 0 and is raised before each
			// fetch. With 3 messages, the calls fetch 1, 2 and 3, and the fourth call returns
			// null.
			m_current++;
			if (m_current <= m_count)
			{
				OpenPOP.MIMEParser.Message oMessage = m_client.GetMessage(m_current, false);

				SharpMessage msg = new SharpMessage(oMessage.RawMessage);
				MailMessage email = new MailMessage();
				TransferSharpMessageToMailMessage(msg, email);
				return email;
			}
			return null;
		}

		private void TransferSharpMessageToMailMessage(SharpMessage msg, MailMessage email)
		{
			email.Subject = msg.Subject;
			
			foreach (SharpMimeAddress to in msg.To)
			{
				email.ToAddresses.Add(MailAddress.Parse(to.ToString()));
			}
			
			email.Sender = new MailAddress(msg.From, msg.FromAddress);

			foreach (SharpMimeAddress cc in msg.Cc)
			{
				email.CcAddresses.Add(MailAddress.Parse(cc.ToString()));
			}

			//actualy user one of them but not both
			if (msg.HasHtmlBody)
			{
				email.HtmlBody = msg.Body;
			}
			else
			{
				email.TextBody = msg.Body;
			}

			//Attachment
			foreach (SharpAttachment atmp in msg.Attachments)
			{
				if (null != atmp)
				{
					MailAttachment mailatmp = new MailAttachment();
					// Rebuilds the MIME type from its two parts: for example, image and png give
					// image/png.
					mailatmp.ContentType = atmp.MimeTopLevelMediaType + "/" + atmp.MimeMediaSubType;
					mailatmp.FileName = atmp.Name;
					mailatmp.Name = atmp.Name;

					System.IO.Stream s = atmp.Stream;
					// Without a stream, Data is left unset, but the attachment is still added with
					// its type and names.
					if(null!=s)
						mailatmp.Data = new System.IO.BinaryReader(s).ReadBytes((int)atmp.Size);
					mailatmp.ContentId = atmp.ContentID;
					email.Attachments.Add(mailatmp);
				}
			}
		}

		/// <summary>
		/// Deletes the message that NextMessage returned last, because both use the same counter.
		/// </summary>
		public bool DeleteCurrent()
		{
			return m_client.DeleteMessage(m_current);
		}

		public bool Close()
		{
			m_client.Disconnect();
			return false;
		}
		#endregion
	}
}
