/*
 * A mail as the host builds it (CreateEmail, then SendEmail): sender, To, CC and BCC address lists,
 * subject, text and HTML bodies, and attachment parts. The mailer that the assembly scan installs
 * (a class carrying MailerAttribute) sends it. A part added from a file reads the file's bytes
 * when it is added.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.IO;
using System.Runtime.InteropServices;

namespace RALDEMEX.Ulysses5.Client.Mailing
{
    /// <summary>
    /// Only the presence of this marker on a class counts, since it carries no data.
    /// </summary>
    [AttributeUsage(AttributeTargets.Class)]
    public class MailerAttribute : Attribute
    {
    }

    public interface IMailer
    {
        bool SendMail(IEmail mail);
    }

    [Guid("07C84F24-27A0-4112-8CCD-78277B0140D9")]
    [ComVisible(true)]
    public interface IAddress
    {
        string EmailAddress { get; set; }
        string Name { get; set; }
    }

    [Guid("D2815A46-CEF3-403D-B544-600E084DA6E5")]
    [ComVisible(true)]
    public interface IAddressList : IEnumerable
    {
        IAddress Add(string emailAddress, string name);
        int Count { get; }
    }

    [Guid("DE7F1D30-0D76-492D-9C35-F86561E979A6")]
    [ComVisible(true)]
    public interface IEmail
    {
        IAddress From { get; set; }
        IAddressList To { get; }
        IAddressList CC { get; }
        IAddressList BCC { get; }
        string Subject { get; set; }
        string TextBody { get; set; }
        string HtmlBody { get; set; }
        IMimeParts Parts { get; }
    }

    [Guid("F08BFE66-48C2-47BB-90B3-BF63E0FAB531")]
    [ClassInterface(ClassInterfaceType.None)]
    [ComVisible(true)]
    public class Address : IAddress
    {
        private string m_emailAddress;
        private string m_name;

        /// <summary>
        /// Leaves both the address and the name null until the properties are set.
        /// </summary>
        public Address()
        {
        }

        public Address(string emailAddress, string name)
        {
            m_emailAddress = emailAddress;
            m_name = name;
        }

        public string EmailAddress
        {
            get { return m_emailAddress; }
            set { m_emailAddress = value; }
        }

        public string Name
        {
            get { return m_name; }
            set { m_name = value; }
        }
    }

    [ClassInterface(ClassInterfaceType.None)]
    [ComVisible(true)]
    public class AddressList : IAddressList
    {
        /// <summary>
        /// Keeps addresses in the order they were added, with no duplicate check, so adding the
        /// same address twice lists it twice.
        /// </summary>
        private List<IAddress> m_addresses = new List<IAddress>();

        /// <summary>
        /// Returns the new Address so the caller can still change its EmailAddress or Name after it
        /// is in the list.
        /// </summary>
        public IAddress Add(string emailAddress, string name)
        {
            IAddress a = new Address(emailAddress, name);
            m_addresses.Add(a);
            return a;
        }

        public int Count
        {
            get { return m_addresses.Count; }
        }

        /// <summary>
        /// Hands out the list's own enumerator, so adding an address while a loop walks the list
        /// makes the loop's next step throw InvalidOperationException.
        /// </summary>
        public IEnumerator GetEnumerator()
        {
            return m_addresses.GetEnumerator();
        }
    }

    [Guid("9B949E13-3E0D-4CF6-A155-0C63B94832CB")]
    [ClassInterface(ClassInterfaceType.None)]
    [ComVisible(true)]
    public class Email : IEmail
    {
        /// <summary>
        /// Stays null until the host sets a sender; nothing here supplies a default.
        /// </summary>
        private IAddress m_from;
        /// <summary>
        /// The three address lists and the parts are created with the mail and have no setters, so
        /// they are never null and callers fill them rather than replacing them.
        /// </summary>
        private IAddressList m_to = new AddressList();
        private IAddressList m_cc = new AddressList();
        private IAddressList m_bcc = new AddressList();
        private string m_subject;
        private string m_textBody;
        private string m_htmlBody;
        private IMimeParts m_parts = new MimeParts();

        public IAddress From
        {
            get { return m_from; }
            set { m_from = value; }
        }

        public IAddressList To
        {
            get { return m_to; }
        }

        public IAddressList CC
        {
            get { return m_cc; }
        }

        public IAddressList BCC
        {
            get { return m_bcc; }
        }

        public string Subject
        {
            get { return m_subject; }
            set { m_subject = value; }
        }

        public string TextBody
        {
            get { return m_textBody; }
            set { m_textBody = value; }
        }

        public string HtmlBody
        {
            get { return m_htmlBody; }
            set { m_htmlBody = value; }
        }

        public IMimeParts Parts
        {
            get { return m_parts; }
        }
    }

    [Guid("CA54DA90-F892-477E-87AA-415DBCD3815A")]
    [ClassInterface(ClassInterfaceType.None)]
    [ComVisible(true)]
    public class MimePart : IMimePart
    {
        private string m_contentType;
        private string m_name;
        private string m_fileName;
        private string m_contentId;
        /// <summary>
        /// The array is stored as given, not copied, so later changes to the caller's array show in
        /// the part.
        /// </summary>
        private byte[] m_data;

        public string ContentType
        {
            get { return m_contentType; }
            set { m_contentType = value; }
        }

        public string Name
        {
            get { return m_name; }
            set { m_name = value; }
        }

        public string FileName
        {
            get { return m_fileName; }
            set { m_fileName = value; }
        }

        public string ContentId
        {
            get { return m_contentId; }
            set { m_contentId = value; }
        }

        public byte[] Data
        {
            get { return m_data; }
            set { m_data = value; }
        }
    }

    /// <summary>
    /// Parts keep the order they were added in; by name, the first part with that Name is found,
    /// and setting a name that no part has adds the part.
    /// </summary>
    [Guid("AC6ACBE1-005D-4C2B-B802-99A2F5371FD0")]
    [ClassInterface(ClassInterfaceType.None)]
    [ComVisible(true)]
    public class MimeParts : IMimeParts
    {
        private List<IMimePart> m_parts = new List<IMimePart>();

        public IMimePart Add(string name, string fileName, string contentType, string fileToLoad)
        {
            // The whole file is read into memory at once; a missing or unreadable path throws
            // before any part is added, and later edits to the file do not reach the part.
            return Add(name, fileName, contentType, File.ReadAllBytes(fileToLoad));
        }

        /// <summary>
        /// Builds the part from the four values and leaves ContentId null.
        /// </summary>
        public IMimePart Add(string name, string fileName, string contentType, byte[] data)
        {
            MimePart part = new MimePart();
            part.Name = name;
            part.FileName = fileName;
            part.ContentType = contentType;
            part.Data = data;
            return Add(part);
        }

        public IMimePart Add(IMimePart part)
        {
            m_parts.Add(part);
            return part;
        }

        public int Count
        {
            get { return m_parts.Count; }
        }

        /// <summary>
        /// Later parts move down one index, so a loop deleting by index must run from the end; an
        /// index outside 0 to Count-1 throws ArgumentOutOfRangeException.
        /// </summary>
        public void Delete(int partIndex)
        {
            m_parts.RemoveAt(partIndex);
        }

        public IMimePart this[int index]
        {
            // Valid indexes run from 0 to Count-1; the setter replaces the part in place without
            // changing the order.
            get { return m_parts[index]; }
            set { m_parts[index] = value; }
        }

        public IMimePart this[string name]
        {
            // Names are compared with ==, so the match is exact and case-sensitive: with parts
            // "logo" then "Logo", this["Logo"] gives the second one; with no match the result is
            // null.
            get { return m_parts.Find(delegate(IMimePart p) { return p.Name == name; }); }
            set
            {
                // FindIndex gives -1 when no part has the name, which sends the value to the end
                // of the list. The value's own Name is not checked against name, so a lookup by
                // name later may not find it.
                int i = m_parts.FindIndex(delegate(IMimePart p) { return p.Name == name; });
                if (i < 0) m_parts.Add(value);
                else m_parts[i] = value;
            }
        }

        /// <summary>
        /// Drops every part, so Count becomes 0.
        /// </summary>
        public void Clear()
        {
            m_parts.Clear();
        }

        public IEnumerator GetEnumerator()
        {
            // Walks the parts in the order they were added, including any that were appended by
            // the name setter.
            return m_parts.GetEnumerator();
        }
    }
}
