/*
 * A mail message as the application sees it: subject, text and HTML bodies, attachments, three
 * recipient lists and a sender, plus forwarding.
 */
namespace RALDEMEX.Ulysses.U5.Mailing
{
	public interface IMailMessage
	{
		string Subject { get; set; }
		string TextBody { get; set;}
		string HtmlBody { get; set; }
		AttachmentList Attachments { get; }
		MailAddressList ToAddresses { get; }
		MailAddressList CcAddresses { get; }
		MailAddressList BccAddresses { get; }
		MailAddress Sender { get; set; }
		void Forward(string recipient, string subjectPrefix, string bodyPrefix);
	}
}
