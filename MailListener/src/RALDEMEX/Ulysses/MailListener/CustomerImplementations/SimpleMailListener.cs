/*
 * Turns one incoming mail message into a service-desk record. It takes a plain-text body from the
 * text part, else from the HTML part run through StripHTML, else from the first text attachment.
 * It copies the sender, subject, first recipient and attachments into a SimpleMailMessage. Then,
 * inside one session transaction, it either appends a note to an existing request, when
 * AppendNotes is on and the subject yields a positive request ID, or creates a new Request matched
 * to the sender's contact or customer. Templated replies are sent from within that transaction, so
 * a failed send rolls back the saved entities. Properties must be set before ProcessMessage runs,
 * since templates, IDs and paths are read during processing.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Text;
using System.Text.RegularExpressions;
using RALDEMEX.Ulysses.U5.Mailing;
using System.IO;
using log4net;
using Ulysses.SessionMgmt;

namespace RALDEMEX.Ulysses.MailListener.CustomerImplementations
{
	public class SimpleMailListener : IMailProcessor
	{
		/// <summary>
		/// Directory that AttachAttachmentToRequest writes attachment files into; each file name is
		/// joined to it with Path.Combine.
		/// </summary>
		private string m_attachmentsDir;
		public string AttachmentsDir
		{
			get { return m_attachmentsDir; }
			set { m_attachmentsDir = value; }
		}
		/// <summary>
		/// Used only by ProcessMessage to log the exception behind an Error result; GlobalTearDown
		/// sets it to null.
		/// </summary>
		private ILog m_logger = log4net.LogManager.GetLogger(typeof(SimpleMailListener));
		/// <summary>
		/// When true, every attachment is written to disk and linked to the request, both for new
		/// requests and for appended notes.
		/// </summary>
		private bool m_attachAttachments = false;
		public bool AttachAttachments
		{
			get { return m_attachAttachments; }
			set { m_attachAttachments = value; }
		}

		/// <summary>
		/// Written into CreatedBy and AmendedBy on every request, note and attachment link this
		/// class saves.
		/// </summary>
		private string m_createdByName;
		public string CreatedByName
		{
			get { return m_createdByName; }
			set { m_createdByName = value; }
		}

		/// <summary>
		/// The default IDs below are applied to every new Request: priority and job status are
		/// resolved to entities through FindEntity by these IDs, while source, category and
		/// subcategory are assigned as plain integers.
		/// </summary>
		private int m_defaultSourceId;
		public int DefaultSourceId
		{
			get { return m_defaultSourceId; }
			set { m_defaultSourceId = value; }
		}

		private int m_defaultPriorityId;
		public int DefaultPriorityId
		{
			get { return m_defaultPriorityId; }
			set { m_defaultPriorityId = value; }
		}

		private int m_defaultCategoryId;
		public int DefaultCategoryId
		{
			get { return m_defaultCategoryId; }
			set { m_defaultCategoryId = value; }
		}

		private int m_defaultSubCategoryId;
		public int DefaultSubCategoryId
		{
			get { return m_defaultSubCategoryId; }
			set { m_defaultSubCategoryId = value; }
		}

		private int m_defaultJobStatusId;
		public int DefaultJobStatusId
		{
			get { return m_defaultJobStatusId; }
			set { m_defaultJobStatusId = value; }
		}

		/// <summary>
		/// Sent when the sender matches neither a contact nor a customer; the template receives the
		/// message under "message".
		/// </summary>
		private MailTemplate m_unknownContactTemplate;
		public MailTemplate UnknownContactTemplate
		{
			get { return m_unknownContactTemplate; }
			set { m_unknownContactTemplate = value; }
		}

		/// <summary>
		/// Sent only if sending UnknownContactTemplate throws; the template also receives that
		/// exception under "error".
		/// </summary>
		private MailTemplate m_invalidAddressTemplate;
		public MailTemplate InvalidAddressTemplate
		{
			get { return m_invalidAddressTemplate; }
			set { m_invalidAddressTemplate = value; }
		}

		/// <summary>
		/// Confirmation sent after a new request is saved, with "request" and "message" values.
		/// </summary>
		private MailTemplate m_requestLoggedTemplate;
		public MailTemplate RequestLoggedTemplate
		{
			get { return m_requestLoggedTemplate; }
			set { m_requestLoggedTemplate = value; }
		}

		/// <summary>
		/// Sent when the subject carries a request ID but no request loads for it; receives
		/// "requestId" and "message".
		/// </summary>
		private MailTemplate m_requestIdInvalidTemplate;
		public MailTemplate RequestIdInvalidTemplate
		{
			get { return m_requestIdInvalidTemplate; }
			set { m_requestIdInvalidTemplate = value; }
		}

		private MailTemplate m_noteAppendedTemplate;
		public MailTemplate NoteAppendedTemplate
		{
			get { return m_noteAppendedTemplate; }
			set { m_noteAppendedTemplate = value; }
		}

		/// <summary>
		/// When false, every message creates a new request, even if its subject contains an ID, and
		/// SubjectRequestRegex is never evaluated.
		/// </summary>
		private bool m_appendNotes = false;
		public bool AppendNotes
		{
			get { return m_appendNotes; }
			set { m_appendNotes = value; }
		}

		/// <summary>
		/// Pattern must define a named group "requestId"; for example "#(?&lt;requestId&gt;\d+)" on
		/// the subject "Re: #42 printer" yields 42. A null pattern makes the Regex constructor
		/// throw, which ProcessMessage reports as Error.
		/// </summary>
		private string m_subjectRequestRegex;
		public string SubjectRequestRegex
		{
			get { return m_subjectRequestRegex; }
			set { m_subjectRequestRegex = value; }
		}

		/// <summary>
		/// Name of the Customer property compared with the sender's mail domain; an empty value
		/// turns domain matching off.
		/// </summary>
		private string m_domainAttribute = "WebAddress";
		public string DomainAttribute
		{
			get { return m_domainAttribute; }
			set { m_domainAttribute = value; }
		}

		private int m_defaultNotesTypeId;
		public int DefaultNotesTypeId
		{
			get { return m_defaultNotesTypeId; }
			set { m_defaultNotesTypeId = value; }
		}

		/// <summary>
		/// A value above zero moves the request to this job status after a note is appended; zero
		/// or less leaves the status unchanged.
		/// </summary>
		private int m_noteAppendedJobStatusId;
		public int NoteAppendedJobStatusId
		{
			get { return m_noteAppendedJobStatusId; }
			set { m_noteAppendedJobStatusId = value; }
		}

		/// <summary>
		/// Converts HTML to plain text through an ordered chain of regex replacements: flatten
		/// whitespace, drop head, script and style blocks, map layout tags to tabs and line breaks,
		/// drop all other tags, decode a few entities, then shorten runs. Any exception returns the
		/// input unchanged, so a null source comes back as null.
		/// </summary>
		public static string StripHTML(string source)
		{
			try
			{
				string result;

				// Remove new lines since they are not visible in HTML
				result = source.Replace("\r", " ");
				// Line breaks must be gone before the block patterns below, because "." does not
				// match "\n" without RegexOptions.Singleline.
				result = result.Replace("\n", " ");
				result = result.Replace("\t", string.Empty);

				// Collapses runs of spaces into one, as a browser renders them.
				result = Regex.Replace(result, @"( )+", " ");

				// Remove step-formating
				result = Regex.Replace(result,
									   @"<( )*head([^>])*>", "<head>",
									   RegexOptions.IgnoreCase);

				// Remove step-formating
				result = Regex.Replace(result,
									   @"(<( )*(/)( )*head( )*>)", "</head>",
									   RegexOptions.IgnoreCase);

				// Remove all javascript between head tags
				result = Regex.Replace(result,
									   "(<head>).*(</head>)", string.Empty,
									   RegexOptions.IgnoreCase);

				// Remove all javascript and scripts
				result = Regex.Replace(result,
									   @"<( )*script([^>])*>", "<script>",
									   RegexOptions.IgnoreCase);

				// Remove all javascript and scripts
				result = Regex.Replace(result,
									   @"(<( )*(/)( )*script( )*>)", "</script>",
									   RegexOptions.IgnoreCase);

				// The greedy ".*" spans from the first <script> to the last </script> on the now
				// single-line text, so anything between two script blocks is removed too.
				result = Regex.Replace(result,
									   "(<script>).*(</script>)", string.Empty,
									   RegexOptions.IgnoreCase);

				//get rid of css tags
				result = Regex.Replace(result, @"<( )*style([^>])*>", "<style>", RegexOptions.IgnoreCase);
				result = Regex.Replace(result, @"(<( )*(/)( )*style( )*>)", "</style>", RegexOptions.IgnoreCase);
				// The style tags were normalised by the two lines above so that this block pattern
				// can match fixed opening and closing tags.
				result = Regex.Replace(result, "(<style>).*(</style>)", string.Empty, RegexOptions.IgnoreCase);

				// insert tabs in spaces of <td> tags
				result = Regex.Replace(result,
									   @"<( )*td([^>])*>", "\t",
									   RegexOptions.IgnoreCase);

				// insert line breaks in places of <BR> and <LI> tags
				result = Regex.Replace(result,
									   @"<( )*br( )*>", "\r",
									   RegexOptions.IgnoreCase);

				result = Regex.Replace(result,
									   @"<( )*li( )*>", "\r",
									   RegexOptions.IgnoreCase);

				// insert line paragraphs (double line breaks) in place
				// if <P>, <DIV> and <TR> tags

				result = Regex.Replace(result,
									   @"<( )*div([^>])*>", "\r\r",
									   RegexOptions.IgnoreCase);

				result = Regex.Replace(result,
									   @"<( )*tr([^>])*>", "\r\r",
									   RegexOptions.IgnoreCase);

				// Any tag name starting with p, such as <pre>, also matches here and becomes a
				// paragraph break.
				result = Regex.Replace(result,
									   @"<( )*p([^>])*>", "\r\r",
									   RegexOptions.IgnoreCase);

				// Remove remaining tags like <a>, links, images,
				// comments etc - anything that's enclosed inside < >
				result = Regex.Replace(result,
									   @"<[^>]*>", string.Empty,
									   RegexOptions.IgnoreCase);

				// replace special characters:
				result = Regex.Replace(result,
									   @"&nbsp;", " ",
									   RegexOptions.IgnoreCase);

				result = Regex.Replace(result,
									   @"&bull;", " * ",
									   RegexOptions.IgnoreCase);

				result = Regex.Replace(result,
									   @"&lsaquo;", "<",
									   RegexOptions.IgnoreCase);

				result = Regex.Replace(result,
									   @"&rsaquo;", ">",
									   RegexOptions.IgnoreCase);

				result = Regex.Replace(result,
									   @"&trade;", "(tm)",
									   RegexOptions.IgnoreCase);

				result = Regex.Replace(result,
									   @"&frasl;", "/",
									   RegexOptions.IgnoreCase);

				// &lt; and &gt; are decoded only after the tag-removal step, so escaped markup
				// like "&lt;b&gt;" survives as the literal text "<b>".
				result = Regex.Replace(result,
									   @"&lt;", "<",
									   RegexOptions.IgnoreCase);

				result = Regex.Replace(result,
									   @"&gt;", ">",
									   RegexOptions.IgnoreCase);

				result = Regex.Replace(result,
									   @"&copy;", "(c)",
									   RegexOptions.IgnoreCase);

				result = Regex.Replace(result,
									   @"&reg;", "(r)",
									   RegexOptions.IgnoreCase);

				// Remove all others.
				result = Regex.Replace(result,
									   @"&(.{2,6});", string.Empty,
									   RegexOptions.IgnoreCase);

				// make line breaking consistent
				result = result.Replace("\n", "\r");

				// Remove extra line breaks and tabs:
				// replace over 2 breaks with 2 and over 4 tabs with 4.
				// Prepare first to remove any whitespaces in between
				// the escaped characters and remove redundant tabs in between line breaks
				result = Regex.Replace(result,
									   "(\r)( )+(\r)", "\r\r",
									   RegexOptions.IgnoreCase);

				result = Regex.Replace(result,
									   "(\t)( )+(\t)", "\t\t",
									   RegexOptions.IgnoreCase);

				result = Regex.Replace(result,
									   "(\t)( )+(\r)", "\t\r",
									   RegexOptions.IgnoreCase);

				result = Regex.Replace(result,
									   "(\r)( )+(\t)", "\r\t",
									   RegexOptions.IgnoreCase);

				// Remove redundant tabs
				result = Regex.Replace(result,
									   "(\r)(\t)+(\r)", "\r\r",
									   RegexOptions.IgnoreCase);

				// A break followed by several tabs keeps a single tab: "\r\t\t\tX" becomes
				// "\r\tX".
				result = Regex.Replace(result,
									   "(\r)(\t)+", "\r\t",
									   RegexOptions.IgnoreCase);

				// Each pass replaces runs of n breaks with two and runs of n+2 tabs with four,
				// then lengthens both search strings. Five breaks become four on the first pass
				// and two on the second.
				string breaks = "\r\r\r";
				string tabs = "\t\t\t\t\t";
				for (int index = 0; index < result.Length; index++)
				{
					result = result.Replace(breaks, "\r\r");
					result = result.Replace(tabs, "\t\t\t\t");
					breaks = breaks + "\r";
					tabs = tabs + "\t";
				}
				return result;
			}
			catch
			{
				return source;
			}
		}

		/// <summary>
		/// Returns Success once the transaction commits. Any exception, from parsing, lookup, file
		/// writing or mail sending, is logged as a warning and turned into Error instead of
		/// propagating.
		/// </summary>
		public MessageProcessedStatus ProcessMessage(IMailMessage message)
		{
			try
			{
				SimpleMailMessage simpleMessage = new SimpleMailMessage();
				string body;
				body = message.TextBody;
				// Trimming makes a whitespace-only text body count as empty, so that the HTML part
				// is tried next.
				if (null != body) body = body.Trim();
				if (string.IsNullOrEmpty(body))
					body = StripHTML(message.HtmlBody);
				if (string.IsNullOrEmpty(body))
					foreach (MailAttachment ma in message.Attachments)
					{
						// Content types are compared with exact, case-sensitive equality;
						// attachment bytes are decoded as ASCII.
						if (ma.ContentType == "text/plain")
							body = System.Text.ASCIIEncoding.ASCII.GetString(ma.Data);
						else if (ma.ContentType == "text/html")
						{
							body = StripHTML(System.Text.ASCIIEncoding.ASCII.GetString(ma.Data));
						}
						// Stops at the first attachment that yields non-empty text; attachments of
						// other types leave body as it was and the loop continues.
						if (!string.IsNullOrEmpty(body)) break;
					}
				simpleMessage.Body = body;
				
				simpleMessage.FullName = message.Sender.Name;
				simpleMessage.Subject = message.Subject;
				// Only the first recipient is kept.
				simpleMessage.To = message.ToAddresses[0].Email;
				simpleMessage.Email = message.Sender.Email;

				// Every attachment is copied, including one already used as the body.
				foreach (MailAttachment ma in message.Attachments)
				{
					SimpleAttachment sa = new SimpleAttachment();
					sa.ContentType = ma.ContentType;
					sa.Data = ma.Data;
					sa.FileName = ma.FileName;
					sa.Name = ma.Name;
					simpleMessage.Attachments.Add(sa);
				}

				// The transaction starts only after extraction, so parsing failures need no
				// rollback. The inner catch rolls back, closes the session, and rethrows to the
				// outer catch for logging.
				SessionContext.Session.BeginTransaction();
				try
				{
					// AppendNotes is tested first, so the subject regex runs only when notes are
					// enabled.
					if (this.AppendNotes && this.SubjectHasRequestId(simpleMessage))
						this.AppendNote(simpleMessage);
					else
						this.InsertRequest(simpleMessage);
					SessionContext.Session.Transaction.Commit();
				}
				catch
				{
					SessionContext.Session.Transaction.Rollback();
					SessionContext.CloseSession();
					throw;
				}

				return MessageProcessedStatus.Success;
			}
			catch (Exception x)
			{
				m_logger.Warn(x.Message, x);
				return MessageProcessedStatus.Error;
			}
		}
		/// <summary>
		/// Empty lifecycle hooks; the processor keeps no per-batch state, only its configuration
		/// properties.
		/// </summary>
		public void BatchSetup()
		{
		}

		public void GlobalTearDown()
		{
			m_logger = null;
		}

		public void BatchCompleted()
		{
		}

		public void GlobalSetup()
		{
		}

		#region Support methods

		private string AddressDomain(string emailAddress)
		{
			if (emailAddress.Contains("<") && emailAddress.Contains(">"))
			{
				emailAddress = emailAddress.Substring(emailAddress.IndexOf('<') + 1, emailAddress.IndexOf('>') - emailAddress.IndexOf('<') - 1);
			}
			return emailAddress.Substring(emailAddress.IndexOf('@') + 1, emailAddress.Length - emailAddress.IndexOf('@') - 1);
		}

		/// <summary>
		/// The sender's address is looked up as a Contact first; otherwise its domain is looked up
		/// as a Customer. In either case the first match is used. With no match, a reply is sent
		/// and the method returns without saving, so ProcessMessage still commits and reports
		/// Success.
		/// </summary>
		private void InsertRequest(SimpleMailMessage message)
		{
			RALDEMEX.Ulysses5.DataModel.Contact Contact = null;
			RALDEMEX.Ulysses5.DataModel.Customer Customer = null;
			global::Ulysses.SessionMgmt.IEntityRetriever rthr = global::Ulysses.SessionMgmt.SessionContext.Retriever;
			System.Collections.IList lst = rthr.GetEntities("Contact", "Email", message.Email);
			if (lst == null || lst.Count == 0)
			{
				string domain = AddressDomain(message.Email);
				System.Collections.IList customers = null;
				if (!string.IsNullOrEmpty(DomainAttribute) && !string.IsNullOrEmpty(domain))
				{
					customers =
						rthr.FindEntities(
							"Customer",
							new string[] { "=", "=", "=", "=" },
							new string[] { this.DomainAttribute, this.DomainAttribute, this.DomainAttribute, this.DomainAttribute },
							new object[] { domain, "www." + domain, "http://" + domain, "http://www." + domain },
							false);
				}
				// A null result, from skipped domain matching, is treated the same as no match.
				if (customers == null || customers.Count == 0)
				{
					IDictionary<string, object> values = new Dictionary<string, object>();
					values.Add("message", message);
					try
					{
						RALDEMEX.Ulysses.U5.Templating.TemplateProcessor.SendTemplatedMail(
							this.UnknownContactTemplate,
							RALDEMEX.Ulysses.U5.Mailing.MailingContext.Current.Sender,
							values
						);
					}
					catch (Exception x)
					{
						values.Add("error", x);
						RALDEMEX.Ulysses.U5.Templating.TemplateProcessor.SendTemplatedMail(
							this.InvalidAddressTemplate,
							RALDEMEX.Ulysses.U5.Mailing.MailingContext.Current.Sender,
							values
						);

					}
					return;
				}
				Customer = (RALDEMEX.Ulysses5.DataModel.Customer)customers[0];
			}
			else
			{
				// The contact path copies name, branch, organisation, customer and phone from the
				// stored contact.
				Contact = ((RALDEMEX.Ulysses5.DataModel.Contact)lst[0]);
			}
			RALDEMEX.Ulysses5.DataModel.Request Request = (RALDEMEX.Ulysses5.DataModel.Request)rthr.NewEntity("Request");
			if (Contact != null)
			{
				Request.ContactId = Contact.ContactId;
				Request.ContactFirstname = Contact.Firstname;
				Request.ContactSurname = Contact.Surname;
				Request.BranchId = Contact.BranchId;
				Request.BranchName = Contact.Branch;
				Request.Organisation = Contact.Organisation;
				Request.CustomerId = Contact.CustomerId;
				Request.Phone = Contact.Phone;
				Request.Email = Contact.Email;
			}
			else
			{
				Request.CustomerId = Customer.CustomerId;
				Request.Organisation = Customer.CustomerName;
				if (null != message.FullName && message.FullName.Length > 0)
				{
					if (message.FullName.IndexOf(" ") >= 0)
					{
						// Splits at the first space only: "First Middle Last" gives firstname
						// "First" and surname "Middle Last".
						string[] nameparts = message.FullName.Split(new char[] { ' ' }, 2);
						Request.ContactFirstname = nameparts[0];
						Request.ContactSurname = nameparts[1];
					}
					else
					{
						Request.ContactFirstname = message.FullName;
					}
				}
				Request.Phone = Customer.Phone;
			}
			// The sender's address always replaces Email, including the contact's stored email
			// copied above.
			Request.Email = message.Email;
			Request.LoggedDatetime = DateTime.Now;
			Request.CreatedDatetime = DateTime.Now;
			Request.AmendedDatetime = DateTime.Now;
			Request.CreatedBy = this.CreatedByName;
			Request.AmendedBy = this.CreatedByName;
			Request.ShortDescription = message.Subject;
			Request.LongDescription = message.Body;
			Request.CategoryId = this.DefaultCategoryId;
			Request.SubCategoryId = this.DefaultSubCategoryId;
			// The "as" casts leave Jobstatus or Priority null when the lookup returns nothing of
			// that type.
			Request.Jobstatus = rthr.FindEntity("Jobstatus", "=", "JobstatusId", this.DefaultJobStatusId) as RALDEMEX.Ulysses5.DataModel.Jobstatus;
			Request.Priority = rthr.FindEntity("Priority", "=", "PriorityId", this.DefaultPriorityId) as RALDEMEX.Ulysses5.DataModel.Priority;
			Request.Status = (short)1;
			Request.Hold = "N";
			Request.ClosedFlag = "N";
			Request.Knowledge = "Y";
			Request.IsUnit = "N";
			Request.ResponseDeadlineOverride = "N";
			Request.RespondedFlag = "N";
			Request.ResolvedFlag = "N";
			Request.SourceId = this.DefaultSourceId;
			Request.Rtype = "H";
			// The request is saved before attachments are linked, because each link copies its
			// RequestId.
			SessionContext.Session.Save(Request);
			if (this.AttachAttachments)
				foreach (SimpleAttachment sa in message.Attachments)
				{
					AttachAttachmentToRequest(Request, sa);
				}
			// Confirmation is sent last; if it throws, the saved request and links roll back with
			// the transaction.
			IDictionary<string, object> valuesmail = new Dictionary<string, object>();
			valuesmail.Add("request", Request);
			valuesmail.Add("message", message);
			RALDEMEX.Ulysses.U5.Templating.TemplateProcessor.SendTemplatedMail(
				this.RequestLoggedTemplate,
				RALDEMEX.Ulysses.U5.Mailing.MailingContext.Current.Sender,
				valuesmail
			);
		}

		private bool SubjectHasRequestId(SimpleMailMessage message)
		{
			// A missing match, a non-numeric group or a value of zero or below all count as "no
			// request ID".
			return GetRequestIdFromMessage(message) > 0;
		}

		private int GetRequestIdFromMessage(SimpleMailMessage message)
		{
			// A new Regex is built on each call, and this method runs twice per appended note:
			// once for the check and once in AppendNote.
			Regex re = new Regex(this.SubjectRequestRegex);
			Match m = re.Match(message.Subject);
			int requestId = 0;
			// If the pattern has no "requestId" group, or it does not match, Groups returns a
			// failed group with an empty Value, TryParse fails, and requestId stays 0.
			int.TryParse(m.Groups["requestId"].Value, out requestId);
			return requestId;
		}

		private void AppendNote(SimpleMailMessage message)
		{
			int requestId = GetRequestIdFromMessage(message);
			// A null result, or an entity that is not a Request, leads to the
			// RequestIdInvalidTemplate reply; no note is saved, yet the message still reports
			// Success.
			RALDEMEX.Ulysses5.DataModel.Request Request = SessionContext.Retriever.GetEntity("Request", requestId) as RALDEMEX.Ulysses5.DataModel.Request;
			if (null == Request)
			{
				IDictionary<string, object> values = new Dictionary<string, object>();
				values.Add("requestId", requestId);
				values.Add("message", message);
				RALDEMEX.Ulysses.U5.Templating.TemplateProcessor.SendTemplatedMail(
					this.RequestIdInvalidTemplate,
					RALDEMEX.Ulysses.U5.Mailing.MailingContext.Current.Sender,
					values
				);
			}
			else
			{
				RALDEMEX.Ulysses5.DataModel.Note Note = new RALDEMEX.Ulysses5.DataModel.Note();
				Note.Screen = "REQUEST";
				Note.RequestId = Request.RequestId;
				Note.ContactId = Request.ContactId;
				Note.CustomerId = Request.CustomerId;
				Note.BranchId = Request.BranchId;
				Note.ServiceItemId = Request.ServiceItemsId;
				Note.ServiceAgreementId = Request.ServiceAgreementId;
				// The subject is cut to its first 100 characters for the short description; the
				// full subject is kept in NoteContent.
				Note.ShortDescription = message.Subject.Substring(0, Math.Min(message.Subject.Length, 100));
				Note.NoteContent = "From:" + message.FullName + "<" + message.Email + ">\nSubject:" + message.Subject + "\nBody:\n" + message.Body;
				Note.CreatedBy = this.CreatedByName;
				Note.AmendedBy = this.CreatedByName;
				Note.CreatedDatetime = DateTime.Now;
				Note.AmendedDatetime = DateTime.Now;
				Note.NotesTypeId = this.DefaultNotesTypeId;
				SessionContext.Session.SaveOrUpdate(Note);

				if (this.NoteAppendedJobStatusId > 0)
				{
					Request.JobstatusId = this.NoteAppendedJobStatusId;
					SessionContext.Session.SaveOrUpdate(Request);
				}

				// Files are linked to the request itself, not to the note.
				if (this.AttachAttachments)
					foreach (SimpleAttachment sa in message.Attachments)
					{
						AttachAttachmentToRequest(Request, sa);
					}

				IDictionary<string, object> valuesmail = new Dictionary<string, object>();
				valuesmail.Add("note", Note);
				valuesmail.Add("request", Request);
				valuesmail.Add("message", message);
				RALDEMEX.Ulysses.U5.Templating.TemplateProcessor.SendTemplatedMail(
					this.NoteAppendedTemplate,
					RALDEMEX.Ulysses.U5.Mailing.MailingContext.Current.Sender,
					valuesmail
				);
			}
		}

		/// <summary>
		/// Uses FileName, else Name, and keeps only the last path component via Path.GetFileName.
		/// Returns null and writes nothing when neither yields a name.
		/// </summary>
		private RALDEMEX.Ulysses5.DataModel.OleLink AttachAttachmentToRequest(RALDEMEX.Ulysses5.DataModel.Request r, SimpleAttachment sa)
		{
			string filename = sa.FileName;
			if (string.IsNullOrEmpty(filename)) filename = sa.Name;
			if (!string.IsNullOrEmpty(filename)) filename = Path.GetFileName(filename);
			if (!string.IsNullOrEmpty(filename))
			{
				string localdir = this.AttachmentsDir;
				string attachmentrelativename = filename;
				string AttachmentTarget = Path.Combine(localdir, attachmentrelativename);
				int i = 1;
				// Clashes get a counter before the extension: if report.pdf exists, report1.pdf,
				// report2.pdf and so on are tried. The counter restarts at 1 for each attachment.
				while (File.Exists(AttachmentTarget))
				{
					attachmentrelativename = Path.GetFileNameWithoutExtension(filename) + i.ToString() + Path.GetExtension(filename);
					AttachmentTarget = Path.Combine(localdir, attachmentrelativename);
					i++;
				}
				// CreateNew throws if the target appears between the existence check and this
				// call; the exception rolls back the transaction. Files already written stay on
				// disk, since file writes are outside the session.
				BinaryWriter bw = new BinaryWriter(new FileStream(AttachmentTarget, FileMode.CreateNew));
				bw.Write(sa.Data);
				bw.Flush();
				bw.Close();
				// The link is keyed by table "REQUEST", the request's ID and the full target path
				// written above.
				RALDEMEX.Ulysses5.DataModel.OleLink link = new RALDEMEX.Ulysses5.DataModel.OleLink
				{
					RequestId = r.RequestId,
					ContactId = r.ContactId,
					BranchId = r.BranchId,
					CustomerId = r.CustomerId,
					FilePK = new RALDEMEX.Ulysses5.DataModel.OleLinkPrimaryKey
					{
						TableName = "REQUEST",
						FileName = AttachmentTarget,
						TableId = r.RequestId,
					},
					RefName = r.RequestId.ToString(),
					ShortDescription = "Attachment " + sa.Name + "(" + sa.FileName + ")",
					CreatedBy = this.CreatedByName,
					AmendedBy = this.CreatedByName,
					CreatedDatetime = DateTime.Now,
					AmendedDatetime = DateTime.Now

				};
				SessionContext.Session.Save(link);
				return link;
			}
			return null;
		}
		#endregion
	}
}
