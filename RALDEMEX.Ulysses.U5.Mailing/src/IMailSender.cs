/*
 * Contract for sending mail, either as a whole IMailMessage or as separate fields;
 * TemplateProcessor uses the field overload with null cc, bcc and attachments.
 */
using System.Net.Mail;


namespace RALDEMEX.Ulysses.U5.Mailing
{
	public interface IMailSender
	{
		void Setup(string server, string username, string password, int port, bool authNeeded, string ehlo);
		bool Connect();
		bool SendMail(IMailMessage msg);
		bool SendMail(string subject, string recipient, string from, string[] cc, string[] bcc, string body, string[] attachments);
		bool Close();
	}
}
