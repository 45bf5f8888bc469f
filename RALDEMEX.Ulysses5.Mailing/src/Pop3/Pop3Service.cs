/*
 * Polls a POP3 mailbox on each service tick, turning every waiting message into a SimpleEmail and
 * publishing it to the configured queue. RunTick opens one connection, walks the messages in
 * order, converts each with TransferOpenPopToMailMessage, publishes it, and then deletes it from
 * the mailbox unless LeaveMessages is set. A queue must be assigned before the first tick, and the
 * connection settings are read fresh on every tick.
 */
using System;
using System.Collections.Generic;
using OpenPOP.MIMEParser;
using RALDEMEX.Ulysses5.Mailing.Common;
using RALDEMEX.Ulysses5.Services.Components;
using RALDEMEX.Ulysses5.Services.Queuing;
using RALDEMEX.Ulysses5.Services.Queuing.Generics;
using ADDRESS = RALDEMEX.Ulysses.U5.Mailing.MailAddress;
using ATTACHMENT = RALDEMEX.Ulysses5.Mailing.Common.MailAttachment;
using EMAIL = RALDEMEX.Ulysses5.Mailing.Common.SimpleEmail;

namespace RALDEMEX.Ulysses5.Mailing.Pop3
{
	/// <summary>
	/// A service that retrieves emails (incl attachments) through POP and publishes them to a queue.
	/// </summary>
	[ServiceAttribute("Pop3Service", "A service that fetches emails from a Pop mailbox, and publishes them into a queue.")]
	public class Pop3Service : ThreadedTickableService, IMessagePublisher
	{
		private IPublishable<EMAIL>	m_queue;
		private	string				m_server;
		private	string				m_user;
		private	string				m_password;
		private	int					m_port;
		/// <summary>
		/// False by default, so fetched messages are removed from the mailbox once they have been
		/// published.
		/// </summary>
		private bool				m_leaveMessages = false;

		/// <summary>
		/// Gets or sets the queue to publish the fetched messages into.
		/// </summary>
		/// <value>The queue.</value>
		[PropertyAttribute("Queue", "The queue into which to publish the messages.")]
		public IPublishable<EMAIL> Queue
		{
			get { return m_queue; }
			set { m_queue = value; }
		}

		/// <summary>
		/// Gets or sets server.
		/// </summary>
		/// <value>The server.</value>
		[PropertyAttribute("Server", "The host name or IP address from which to fetch the messages.")]
		public string Server
		{
			get { return m_server; }
			set { m_server = value; }
		}

		/// <summary>
		/// Gets or sets the user.
		/// </summary>
		/// <value>The user.</value>
		[PropertyAttribute("User", "the username to be used for the mailbox")]
		public string User
		{
			get { return m_user; }
			set { m_user = value; }
		}

		/// <summary>
		/// Gets or sets the password.
		/// </summary>
		/// <value>The password.</value>
		[PropertyAttribute("Password", "the password to use for the mailbox")]
		public string Password
		{
			get { return m_password; }
			set { m_password = value; }
		}

		/// <summary>
		/// Gets or sets the port.
		/// </summary>
		/// <value>The port.</value>
		[PropertyAttribute("Port", "the port to use for the server. usually 110")]
		public int Port
		{
			get { return m_port; }
			set { m_port = value; }
		}

		/// <summary>
		/// Gets or sets whether to delete the fetched messages or not.
		/// </summary>
		/// <value><c>true</c> if to leave the messages in the mailbox; otherwise, <c>false</c>.</value>
		[PropertyAttribute("LeaveMessages", "Should messages be left in the mailbox for further processing?")]
		public bool LeaveMessages
		{
			get { return m_leaveMessages; }
			set { m_leaveMessages = value; }
		}


		/// <summary>
		/// Fetches the mails and publishes them into the queue.
		/// </summary>
		protected override void RunTick()
		{
			// make sure we have a queue attached
			if (null == Queue)
				throw new Exception("Cannot fetch messages without a queue");

			// A zero or negative port is replaced by 110, the standard POP3 port, and written back
			// to the property so later ticks see it.
			if (Port <= 0)
				Port = 110;

			OpenPOP.POP3.POPClient mbox = new OpenPOP.POP3.POPClient(Server, Port, User, Password, OpenPOP.POP3.AuthenticationMethod.TRYBOTH);
			try
			{
				int messageCount = mbox.GetMessageCount();

				// POP3 numbers messages from 1, hence i + 1; a message marked for deletion keeps its
				// number until the session ends, so later numbers stay valid after earlier deletions.
				for (int i = 0; i < messageCount; i++)
				{
					// Each message is converted into a fresh SimpleEmail. Deletion happens only after
					// Publish returns, so a message whose publish throws stays in the mailbox.
					Message msg = mbox.GetMessage(i + 1, false);
					SimpleEmail email = new SimpleEmail();
					TransferOpenPopToMailMessage(msg, email);

					// now publish this email to the queue
					Queue.Publish(this, email);

					// delete message?
					if (!LeaveMessages)
						mbox.DeleteMessage(i+1);
				}
			}
			finally
			{
				mbox.Disconnect();
			}
		}

		/// <summary>
		/// Transfers the open POP to mail message.
		/// </summary>
		/// <param name="msg">The MSG.</param>
		/// <param name="email">The email.</param>
		private void TransferOpenPopToMailMessage(Message msg, EMAIL email)
		{
			// Copies headers, bodies and attachments onto the empty email. To, Cc and Bcc entries
			// are wrapped one string per address, while the sender is built from the separate
			// display name and address the parser provides.
			email.Subject = msg.Subject;
			foreach (string s in msg.TO)
			{
				email.ToAddresses.Add(new ADDRESS(s));
			}
			email.Sender = new ADDRESS(msg.From, msg.FromEmail);
			foreach (string s in msg.CC)
			{
				email.CcAddresses.Add(new ADDRESS(s));
			}
			foreach (string s in msg.BCC)
			{
				email.BccAddresses.Add(new ADDRESS(s));
			}
			if (null != msg.MessageBody)
			{
				// Body parts are concatenated in order into one field chosen by the message-wide
				// HTML flag; appending to a null body starts from the part itself, because C#
				// concatenation treats null as empty.
				foreach (string s in msg.MessageBody)
				{
					if (msg.HTML)
						email.HtmlBody += s;
					else
						email.TextBody += s;
				}
			}
			foreach (object a in msg.Attachments)
			{
				// Entries that are not Attachment objects are skipped.
				Attachment att = a as Attachment;
				if (null != att)
				{
					ATTACHMENT attach = new ATTACHMENT();
					attach.ContentType = att.ContentType;
					// Order matters here: setting Data after FileName clears FileName when the
					// decoded bytes are non-null, so the attachment ends up carrying bytes while
					// Name keeps the original file name for sending.
					attach.FileName = att.ContentFileName;
					attach.Name = att.ContentFileName;
					attach.Data = att.DecodedAttachment;
					email.Attachments.Add(attach);
				}
			}
		}
	}
}
