/*
 * Turns an incoming mail whose text body is an XML form into a support request record.
 * ProcessMessage parses the body, reads five fields by position and calls InsertRequest inside a
 * session transaction, which it then commits or rolls back. InsertRequest either saves a new
 * Request linked to the contact found by email address or, when no contact matches, mails a notice
 * built from UnknownContactTemplate and falls back to InvalidAddressTemplate. The Categories
 * property must be set before messages arrive so that GetCategoryId can map category names to ids;
 * the batch and global hooks do nothing.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using RALDEMEX.Ulysses.U5.Mailing;
using System.Xml;
using Ulysses.SessionMgmt;
using RALDEMEX.Ulysses5.DataModel;
using RALDEMEX.Ulysses.U5.Templating;
using System.IO;

namespace RALDEMEX.Ulysses.MailListener.CustomerImplementations
{
    public class PridaRo : IMailProcessor
    {
        private string m_createdByName;
        private int m_defaultJobstatusId;
        private int m_defaultSourceId;
        public string CreatedByName
        {
            get
            {
                return m_createdByName;
            }
            set
            {
                m_createdByName = value;
            }
        }

        public int DefaultJobStatusId
        {
            get
            {
                return m_defaultJobstatusId;
            }
            set
            {
                m_defaultJobstatusId = value;
            }
        }

        public int DefaultSourceId
        {
            get
            {
                return m_defaultSourceId;
            }
            set
            {
                m_defaultSourceId = value;
            }
        }

        /// <summary>
        /// Map from category name to id, filled only by the Categories setter; it stays null until
        /// that setter runs.
        /// </summary>
        private IDictionary<string, Nullables.NullableInt32> m_categories;
        /// <summary>
        /// Text form of the map with one "name=id" pair per line, e.g. "Network=4" and "Printer=7"
        /// on two lines give two entries.
        /// </summary>
        public string Categories
        {
            get
            {
                if (null == m_categories)
                    return null;

                StringBuilder sb = new StringBuilder();
                foreach (KeyValuePair<string, Nullables.NullableInt32> kvp in m_categories)
                {
                    // Entries whose id has no value are left out of the text.
                    if (kvp.Value.HasValue)
                        sb.Append(kvp.Key).Append("=").AppendLine(kvp.Value.Value.ToString());
                }
                return sb.ToString();
            }
            set
            {
                // Each set replaces the whole map rather than merging into it.
                m_categories = new Dictionary<string, Nullables.NullableInt32>();

                StringReader sr = new StringReader(value);

                string str = null;

                do
                {
                    str = sr.ReadLine();

                    if (null == str)
                        break;

                    // Splits at the first '=' only, so "A=B=3" gives key "A" and value "B=3",
                    // which int.Parse rejects with an exception; lines without '=' are skipped.
                    string[] items = str.Split(new char[] { '=' }, 2);

                    if (items.Length == 2)
                    {
                        // Add throws if the same name appears on two lines.
                        m_categories.Add(items[0], int.Parse(items[1]));
                    }

                } while (null != str);

            }
        }

        private MailTemplate m_unknownContactTemplate;
        private log4net.ILog m_logger = log4net.LogManager.GetLogger(typeof(PridaRo));

        public MailTemplate UnknownContactTemplate
        {
            get
            {
                return m_unknownContactTemplate;
            }
            set
            {
                m_unknownContactTemplate = value;
            }
        }

        private MailTemplate m_invalidAddressTemplate;
        public MailTemplate InvalidAddressTemplate
        {
            get
            {
                return m_invalidAddressTemplate;
            }
            set
            {
                m_invalidAddressTemplate = value;
            }
        }


        #region IMailProcessor Members

        public MessageProcessedStatus ProcessMessage(IMailMessage message)
        {
            try
            {
                string body = message.TextBody;

                XmlDocument doc = new XmlDocument();
                // With no resolver, the parser does not fetch external DTDs or entities referenced
                // by the body.
                doc.XmlResolver = null;
                // HACK: get around assutmed invalid encoding.
                body = body.Replace("<?xml version=\"1\" ?>", "");

                doc.LoadXml(body);

                XmlNode mainNode = doc.DocumentElement;

                // Fields are taken by position, not by element name: the first five children of
                // the root must be email, phone, category, description and remarks in that order.
                // An empty element has no FirstChild, so reading its Value throws and the message
                // ends as TemporaryError.
                string email = mainNode.ChildNodes.Item(0).FirstChild.Value;
                string phone = mainNode.ChildNodes.Item(1).FirstChild.Value;
                string category = mainNode.ChildNodes.Item(2).FirstChild.Value;
                string description = mainNode.ChildNodes.Item(3).FirstChild.Value;
                string remarks = mainNode.ChildNodes.Item(4).FirstChild.Value;

                // The transaction spans the Save and Flush in InsertRequest, so the request row is
                // committed only here.
                SessionContext.Session.BeginTransaction();
                try
                {
                    InsertRequest(email, phone, category, description, remarks);
                    SessionContext.Session.Transaction.Commit();
                }
                catch
                {
                    // On failure the session is rolled back and closed before rethrowing, so the
                    // outer catch logs the error and reports a temporary error.
                    SessionContext.Session.Transaction.Rollback();
                    SessionContext.CloseSession();
                    throw;
                }
                return MessageProcessedStatus.Success;
            }
            catch (Exception ex)
            {
                // Every failure, XML parse errors included, is logged and reported as
                // TemporaryError instead of being thrown to the caller.
                m_logger.Error(ex.Message, ex);
                return MessageProcessedStatus.TemporaryError;
            }
        }

        public void BatchSetup()
        {
        }

        public void GlobalTearDown()
        {
        }

        public void BatchCompleted()
        {
        }

        public void GlobalSetup()
        {
        }

        #endregion

        private void InsertRequest(string email, string phone, string category, string description, string remarks)
        {
            // Looks up contacts whose Email equals the email field of the XML body; only the first
            // match is used below.
            IList contacts = SessionContext.Retriever.GetEntities("Contact", "Email", email);
            if (null == contacts || contacts.Count == 0)
            {
                IDictionary<string, object> parameters = new Dictionary<string, object>();
                // The template receives a single "message" entry that holds the form fields, with
                // description and remarks exposed as Subject and Body.
                IDictionary<string, object> message = new Dictionary<string, object>();

                parameters["message"] = message;
                message["Email"] = email;
                message["Phone"] = phone;
                message["Category"] = category;
                message["Subject"] = description;
                message["Body"] = remarks;

                try
                {
                    TemplateProcessor.SendTemplatedMail(UnknownContactTemplate,
                        MailingContext.Current.Sender, parameters);
                }
                catch (Exception ex)
                {
                    // If the unknown-contact mail cannot be sent, the exception is passed to the
                    // second template as "error"; a failure in that send propagates and rolls the
                    // transaction back.
                    parameters["error"] = ex;

                    TemplateProcessor.SendTemplatedMail(InvalidAddressTemplate,
                        MailingContext.Current.Sender, parameters);
                }

            }
            else
            {
                Contact contact = (Contact)contacts[0];

                Request req = (Request)SessionContext.Retriever.NewEntity("Request");

                req.ContactId = contact.ContactId;
                req.ContactFirstname = contact.Firstname;
                req.ContactSurname = contact.Surname;
                req.Phone = contact.Phone;
                req.Email = contact.Email;
                req.BranchId = contact.BranchId;
                req.BranchName = contact.Branch;
                req.Organisation = contact.Organisation;
                req.CustomerId = contact.CustomerId;
                req.LoggedDatetime = DateTime.Now;
                req.CreatedDatetime = DateTime.Now;
                req.AmendedDatetime = DateTime.Now;
                req.CreatedBy = CreatedByName;
                req.AmendedBy = CreatedByName;
                req.ShortDescription = description;
                req.LongDescription = remarks;

                // A category name that is unknown or has no mapping leaves CategoryId without a
                // value instead of failing.
                req.CategoryId = GetCategoryId(category);

                req.JobstatusId = DefaultJobStatusId;
                req.Status = (short)1;
                req.Hold = "N";
                req.ClosedFlag = "N";
                // Replaces the contact's phone, set above, with the phone from the mail.
                req.Phone = phone;
                req.Knowledge = "Y";
                req.IsUnit = "N";
                req.ResponseDeadlineOverride = "N";
                req.RespondedFlag = "N";
                req.ResolvedFlag = "N";
                req.SourceId = DefaultSourceId;
                req.Rtype = "H";

                SessionContext.Session.Save(req);


                // Flush sends the insert to the database inside the caller's transaction; the
                // commit happens in ProcessMessage.
                SessionContext.Session.Flush();

            }
        }

        private Nullables.NullableInt32 GetCategoryId(string category)
        {
            try
            {
                // A missing key throws KeyNotFoundException and a map that was never set throws
                // NullReferenceException; both are caught below.
                return m_categories[category];
            }
            catch (Exception)
            {
                return new Nullables.NullableInt32();
            }

        }
    }
}
