/*
 * Handles fax transmission receipts that arrive by mail. ProcessMessage checks the subject for "
 * Re:" and for an unsuccessful-transmission phrase, then passes the text after " Re:" to
 * CreateReceipt. CreateReceipt reads the "ReceiptId:" number, attaches a new receipt note to the
 * original note's work order and, depending on the configured flags, forwards the mail to the user
 * who owns that note. Mails without a marker, without a reachable note owner, or whose processing
 * throws are forwarded to AdministratorEmail. Saved notes reach the database only when
 * BatchCompleted flushes the session.
 */
using System;
using System.Linq;
using RALDEMEX.Ulysses.U5.Mailing;

namespace RALDEMEX.Ulysses.MailListener.CustomerImplementations
{
    public class WelderiaFaxReceipts : IMailProcessor
    {
        private bool m_forwardToSenderOnSuccess;
        private int m_successNotesTypeId;
        private int m_failureNotesTypeId;
        private bool m_forwardToSenderOnFailure;
        private string m_incorrectReceiptSubject;
        private string m_incorrectReceiptBody;

        public bool ForwardToSenderOnSuccess
        {
            get
            {
                return m_forwardToSenderOnSuccess;
            }
            set
            {
                m_forwardToSenderOnSuccess = value;
            }
        }

        public int SuccessNotesTypeId
        {
            get
            {
                return m_successNotesTypeId;
            }
            set
            {
                m_successNotesTypeId = value;
            }
        }

        public int FailureNotesTypeId
        {
            get
            {
                return m_failureNotesTypeId;
            }
            set
            {
                m_failureNotesTypeId = value;
            }
        }

        public bool ForwardToSenderOnFailure
        {
            get
            {
                return m_forwardToSenderOnFailure;
            }
            set
            {
                m_forwardToSenderOnFailure = value;
            }
        }

        public string IncorrectReceiptSubject
        {
            get
            {
                return m_incorrectReceiptSubject;
            }
            set
            {
                m_incorrectReceiptSubject = value;
            }
        }

        public string IncorrectReceiptBody
        {
            get
            {
                return m_incorrectReceiptBody;
            }
            set
            {
                m_incorrectReceiptBody = value;
            }
        }

        private string m_administratorEmail;

        public string AdministratorEmail
        {
            get
            {
                return m_administratorEmail;
            }
            set
            {
                m_administratorEmail = value;
            }
        }

        private void CreateReceipt(string subject, IMailMessage msg, bool success)
        {
            // The id is everything after the 10-character "ReceiptId:" marker up to the end of the
            // text. For " ReceiptId:42" the marker is at index 1 and idText is "42"; trailing
            // words after the number make int.Parse throw, and ProcessMessage then forwards the
            // mail to the administrator.
            int markerIndex = subject.IndexOf("ReceiptId:");

            // Stays 0 unless a note with an owning user is found, and a 0 here routes the mail to
            // the administrator.
            int userId = 0; 

            if (markerIndex >= 0)
            {
                string idText = subject.Substring(markerIndex + 10, subject.Length - markerIndex - 10);
                int id = int.Parse(idText);

                // An id of 0 or less skips note creation and, with userId still 0, ends in
                // ForwardToAdmin.
                if (id > 0)
                {
                    // fetch existing note
                    RALDEMEX.Ulysses5.DataModel.Note n = global::Ulysses.SessionMgmt.SessionContext.Retriever.GetEntity("Note", id) as RALDEMEX.Ulysses5.DataModel.Note;

                    if (null == n)
                    {
                        // Throwing here sends the mail to the administrator through the catch in
                        // ProcessMessage.
                        throw new Exception("Error fetching note No:" + id);
                    }

                    RALDEMEX.Ulysses5.DataModel.Note receiptNote = new RALDEMEX.Ulysses5.DataModel.Note();
                    // The note title is the mail subject cut to at most 120 characters.
                    receiptNote.ShortDescription = msg.Subject.Substring(0, Math.Min(msg.Subject.Length, 120));
                    receiptNote.NoteContent = msg.TextBody;
                    receiptNote.CreatedBy = "Receipt Processor";
                    receiptNote.AmendedBy = "Receipt Processor";
                    receiptNote.CreatedDatetime = DateTime.Now;
                    receiptNote.AmendedDatetime = DateTime.Now;

                    if (success)
                        receiptNote.NotesTypeId = m_successNotesTypeId;
                    else
                        receiptNote.NotesTypeId = m_failureNotesTypeId;

                    // link it to the existing note info
                    receiptNote.Screen = "WORK_ORDER";
                    // Copying these ids puts the receipt beside the original note on the same work
                    // order, support request and user.
                    receiptNote.WorkOrderId = n.WorkOrderId;
                    receiptNote.SupportRequestId = n.SupportRequestId;
                    receiptNote.UsernameId = n.UsernameId;
                    if (n.UsernameId.HasValue)
                        userId = n.UsernameId.Value;
                    // save the new note
                    global::Ulysses.SessionMgmt.SessionContext.Session.SaveOrUpdate(receiptNote);
                }

                string emailAddress = null;
                if (userId > 0)
                {
                    RALDEMEX.Ulysses5.DataModel.Username user = global::Ulysses.SessionMgmt.SessionContext.Retriever.GetEntity("Username", userId) as RALDEMEX.Ulysses5.DataModel.Username;
                    if(null != user)
                        emailAddress = user.Email;
                }

                // A user whose email is missing or only whitespace is treated like no user and the
                // mail goes to the administrator. If the flag for the outcome is off, no mail goes
                // out at all.
                if (null != emailAddress && emailAddress.Trim().Length > 0)
                {
                    // now handle forwarding the email back to the sender
                    if (success && ForwardToSenderOnSuccess)
                    {
                        // On success the forward gets empty subject and body strings, unlike the
                        // failure branch, which passes the configured incorrect-receipt texts.
                        msg.Forward(emailAddress, "", "");
                        RALDEMEX.Ulysses.U5.Mailing.MailingContext.Current.Sender.SendMail(msg);
                    }
                    else if (!success && ForwardToSenderOnFailure)
                    {
                        msg.Forward(emailAddress, IncorrectReceiptSubject, IncorrectReceiptBody);
                        RALDEMEX.Ulysses.U5.Mailing.MailingContext.Current.Sender.SendMail(msg);
                    }
                
                }
                else
                {
                    ForwardToAdmin(msg);
                }
            }
            else
            {
                ForwardToAdmin(msg);
            }
        }

        /// <summary>
        /// Used for every case that cannot reach a note owner; the prefix is applied to the subject
        /// as it stands after Forward, so it appears on the mail actually sent.
        /// </summary>
        private void ForwardToAdmin(IMailMessage msg)
        {
            msg.Forward(AdministratorEmail, IncorrectReceiptSubject, IncorrectReceiptBody);
            msg.Subject = "[Ulysses Forward] " + msg.Subject;
            RALDEMEX.Ulysses.U5.Mailing.MailingContext.Current.Sender.SendMail(msg);
        }

        #region IMailProcessor Members
        private log4net.ILog m_logger = log4net.LogManager.GetLogger(typeof(WelderiaFaxReceipts));

        public MessageProcessedStatus ProcessMessage(IMailMessage msg)
        {
            string subject = msg.Subject;

            bool success = true;

            try
            {
                // The leading space is part of the match, and the first occurrence of " Re:"
                // decides where the receipt text starts; subjects without it go straight to the
                // administrator.
                if (subject.IndexOf(" Re:") >= 0)
                {
                    // The phrase may appear anywhere in the subject, not only before " Re:".
                    if (subject.IndexOf("Unsuccessful fax transmission") >= 0)
                        success = false;
                    else
                        success = true;

                    // Takes everything after the four characters of " Re:", e.g. "Fax Re:
                    // ReceiptId:42" gives " ReceiptId:42".
                    string receiptSubject = subject.Substring(subject.IndexOf(" Re:") + 4, subject.Length - subject.IndexOf(" Re:") - 4);
                    CreateReceipt(receiptSubject, msg, success);
                }
                else
                {
                    ForwardToAdmin(msg);
                }

            }
            catch (Exception ex)
            {
                m_logger.Error("Error processing message.", ex);

                // A processing error still counts as Success once the mail has been forwarded to
                // the administrator; only a failed forward returns TemporaryError.
                try
                {
                    ForwardToAdmin(msg);
                }
                catch (Exception)
                {
                    return MessageProcessedStatus.TemporaryError;
                }

            }
            return MessageProcessedStatus.Success;
        }

        public void BatchSetup()
        {
        }

        public void GlobalTearDown()
        {
        }

        public void BatchCompleted()
        {
            // The receipt notes are saved outside a transaction, so they are written here.
            global::Ulysses.SessionMgmt.SessionContext.FlushSession();
        }

        public void GlobalSetup()
        {
        }

        #endregion
    }
}
