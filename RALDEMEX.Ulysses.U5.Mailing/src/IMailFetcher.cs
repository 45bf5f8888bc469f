/*
 * Contract for stepping through a mailbox: set up, connect, read messages, delete and close.
 */
namespace RALDEMEX.Ulysses.U5.Mailing
{
	public interface IMailFetcher
	{
		void Setup(string server, string username, string password, int port);
		bool Connect();
		IMailMessage NextMessage();
		bool DeleteCurrent();
		bool Close();
	}
}
