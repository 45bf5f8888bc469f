/*
 * Sends queued SimpleEmail objects through an SMTP server, one message per service iteration. It
 * subscribes to its queue in PreStart and unsubscribes on Stop; WaitForNextIteration takes the
 * next message from the queue into m_currentMessage, and RunIteration sends it and clears that
 * field. SendMail builds a DotNetOpenMail message from the SimpleEmail, picks the server and
 * optional login, and sends it. Send failures are logged as warnings rather than thrown, so one
 * bad message does not stop the service.
 */
using System;
using System.Collections.Generic;
using System.Text;
using DotNetOpenMail;
using RALDEMEX.Ulysses5.Mailing.Common;
using DNOAddress = DotNetOpenMail.EmailAddress;
using RALDEMEX.Ulysses5.Services.Components;
using RALDEMEX.Ulysses5.Services.Queuing.Generics;
using EMAIL = RALDEMEX.Ulysses5.Mailing.Common.SimpleEmail;
using ADDRESS = RALDEMEX.Ulysses.U5.Mailing.MailAddress;
using ATTACHMENT = RALDEMEX.Ulysses5.Mailing.Common.MailAttachment;


namespace RALDEMEX.Ulysses5.Mailing.Smtp
{
	/// <summary>
	/// A simple SMTP based mailing service.
	/// </summary>
	[ServiceAttribute("SmtpService", "A simple service that sends email messages via an SMTP server")]
	public class SmtpService : SleepingThreadedService, IMessageSubscriber<EMAIL>
	{
		private ISubscribable<EMAIL>	m_queue;
		private	string					m_server;
		private	string					m_user;
		private	string					m_password;
		private	int						m_port;
		private	bool					m_authNeeded;
		/// <summary>
		/// Hands the message taken from the queue in WaitForNextIteration over to RunIteration;
		/// null when nothing is pending.
		/// </summary>
		private EMAIL					m_currentMessage;

		/// <summary>
		/// Gets or sets the queue on which to wait for outgoing messages.
		/// </summary>
		/// <value>The queue.</value>
		[PropertyAttribute("Queue", "The queue from which to retrieve the messages to send.")]
		public ISubscribable<EMAIL> Queue
		{
			get { return m_queue; }
			set 
			{
				// unregister if needed
				if (null != m_queue)
				{
					// The old queue is released first so the service does not stay subscribed to a
					// queue it no longer uses.
					m_queue.Unsubscribe(this);
				}

				// The new queue is subscribed at once only while the service is not stopped;
				// otherwise PreStart subscribes it later.
				m_queue = value;

				// register if needed
				if (null != m_queue && Status != ServiceStatus.Stopped)
					m_queue.Subscribe(this);
			}
		}

		/// <summary>
		/// Gets or sets server.
		/// </summary>
		/// <value>The server.</value>
		[PropertyAttribute("Server","The host name or IP address of the SMTP server.")]
		public string Server
		{
			get { return m_server; }
			set { m_server = value; }
		}

		/// <summary>
		/// Gets or sets the user.
		/// </summary>
		/// <value>The user.</value>
		[PropertyAttribute("User", "The username to use when using authentication.")]
		public string User
		{
			get { return m_user; }
			set { m_user = value; }
		}

		/// <summary>
		/// Gets or sets the password.
		/// </summary>
		/// <value>The password.</value>
		[PropertyAttribute("Password","The password to use when using authentication.")]
		public string Password
		{
			get { return m_password; }
			set { m_password = value; }
		}

		/// <summary>
		/// Gets or sets the port.
		/// </summary>
		/// <value>The port.</value>
		[PropertyAttribute("Port", "The TCP port to use for the SMTP server. default is 25")]
		public int Port
		{
			get { return m_port; }
			set { m_port = value; }
		}

		/// <summary>
		/// Gets or sets a value indicating whether to use authentication or not.
		/// </summary>
		/// <value><c>true</c> if authentication needed; otherwise, <c>false</c>.</value>
		[PropertyAttribute("AuthNeeded", "Set to true to use authentication, false otherwise")]
		public bool AuthNeeded
		{
			get { return m_authNeeded; }
			set { m_authNeeded = value; }
		}

		#region Implementation of IMessageSubscriber<EMAIL>

		/// <summary>
		/// Called whenever a message is received.
		/// </summary>
		/// <param name="sender">The exchange.</param>
		/// <param name="e">RALDEMEX.Ulysses5.Services.Queuing.Generics.MessageEventArgs&lt;T&gt;.</param>
		public void MessageReceived(ISubscribable<EMAIL> sender, MessageEventArgs<EMAIL> e)
		{
			// do not act on the sent messages
		}

		/// <summary>
		/// Called whenever the queue is updated.
		/// </summary>
		/// <param name="sender">The exchange.</param>
		/// <param name="e">RALDEMEX.Ulysses5.Services.Queuing.Generics.MessageEventArgs&lt;T&gt;.</param>
		public void MessageQueueChanged(ISubscribable<EMAIL> sender, MessageEventArgs<EMAIL> e)
		{
			// do not act on the sent messages
		}

		#endregion

		#region Overriden members of SleepingService

		/// <summary>
		/// Waits for the next message to send out.
		/// </summary>
		protected override void WaitForNextIteration()
		{
			// Waits on the queue for the next item for this subscriber and keeps its Data, the
			// email, for RunIteration.
			m_currentMessage = Queue.WaitNext(this).Data;
		}

		/// <summary>
		/// Fetches the next message from the queue, and sends it.
		/// </summary>
		protected override void RunIteration()
		{
			// A null current message is skipped. If SendMail throws, the warning is logged and the
			// message is not retried here; the next WaitForNextIteration assigns a new value to
			// the field.
			try
			{
				if (null != m_currentMessage)
					SendMail(m_currentMessage);
				m_currentMessage = null;
			}
			catch (Exception ex)
			{
				m_logger.Warn("Error sending object:", ex);
			}
		}

		///<summary>
		///Called prior to starting this service. Unlike the <see cref="IsUp"/> method, this does not require
		///the service to be up and running. It just requires it to be created and setup.
		///</summary>
		public override void PreStart()
		{
			// Register with the specified queue, if any
			if (null != Queue)
				Queue.Subscribe(this);

			// Because the Queue setter skips subscribing while the service is stopped, the
			// subscription made just above covers a queue assigned before start.
			base.PreStart();
		}

		///<summary>
		///Stops this service.
		///</summary>
		public override void Stop()
		{
			// Unregister from the specified queue, if any
			if (null != Queue)
				Queue.Unsubscribe(this);

			// Releases the subscription taken in PreStart or by the Queue setter before the base
			// stop logic runs.
			base.Stop();
		}
		#endregion

		/// <summary>
		/// Sends the mail.
		/// </summary>
		/// <param name="email">The email.</param>
		protected virtual void SendMail(EMAIL email)
		{
			// first convert to the open mail email
			EmailMessage emsg = SimpleEmailToDotNetOpenMail(email);

			// find SMTP server and parameters
			SmtpServer server = null;
			// A positive Port selects that port; zero or negative uses the SmtpServer constructor
			// without a port, leaving the port to the library's default.
			if (Port > 0)
				server = new SmtpServer(Server, Port);
			else
				server = new SmtpServer(Server);

			// do we need authenticatio?
			if (AuthNeeded)
			{
				// Credentials are attached only when AuthNeeded is true; otherwise User and
				// Password are not used.
				server.SmtpAuthToken = new DotNetOpenMail.SmtpAuth.SmtpAuthToken(User, Password);
			}

			// send the email
			emsg.Send(server);
		}

		/// <summary>
		/// Mails the simple email to dot net open mail.
		/// </summary>
		/// <param name="msg">The MSG.</param>
		private EmailMessage SimpleEmailToDotNetOpenMail(EMAIL msg)
		{
			// Maps every SimpleEmail field onto a DotNetOpenMail EmailMessage: attachments first,
			// then recipients, sender, subject and body parts.
			EmailMessage emsg = new EmailMessage();

			// add attachments
			foreach (ATTACHMENT a in msg.Attachments)
			{
				FileAttachment fa = null;
				// Bytes in Data take priority. Only when Data is null is the file at FileName
				// used, so FileName must then hold a usable path.
				if (null != a.Data)
				{
					fa = new FileAttachment(a.Data);
					fa.FileName = a.Name;
				}
				else
				{
					fa = new FileAttachment(new System.IO.FileInfo(a.FileName));
					// The attached name is the path's last segment, so C:\docs\report.pdf becomes
					// report.pdf, unless Name overrides it below.
					fa.FileName = System.IO.Path.GetFileName(a.FileName);
				}
				fa.ContentType = a.ContentType;
				// Every attachment is sent Base64 encoded, whatever its content type.
				fa.Encoding = DotNetOpenMail.Encoding.EncodingType.Base64;
				// A non-null Name always wins as the attached file name, for both byte and file
				// attachments.
				if (null != a.Name)
					fa.FileName = a.Name;
				emsg.AddMixedAttachment(fa);
			}

			// now add to stuff
			foreach (ADDRESS a in msg.ToAddresses)
			{
				// Each address keeps both its email and its display name.
				emsg.ToAddresses.Add(new DNOAddress(a.Email, a.Name));
			}
			foreach (ADDRESS a in msg.CcAddresses)
			{
				emsg.CcAddresses.Add(new DNOAddress(a.Email, a.Name));
			}
			foreach (ADDRESS a in msg.BccAddresses)
			{
				emsg.BccAddresses.Add(new DNOAddress(a.Email, a.Name));
			}
			// Without a sender, no From address is set on the outgoing message.
			if (null != msg.Sender)
				emsg.FromAddress = new DNOAddress(msg.Sender.Email, msg.Sender.Name);
			
			emsg.Subject = msg.Subject;
			// Text and HTML parts are added independently, so a message can carry either or both;
			// a null body adds no part.
			if (null != msg.TextBody)
				emsg.TextPart = new TextAttachment(msg.TextBody);
			if (null != msg.HtmlBody)
				emsg.HtmlPart = new HtmlAttachment(msg.HtmlBody);
			return emsg;
		}
	}
}
