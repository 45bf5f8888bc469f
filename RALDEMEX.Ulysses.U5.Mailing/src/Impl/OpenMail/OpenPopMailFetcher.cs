/*
 * Adds nothing to SharpPopMimeFetcher; it behaves exactly like its base class.
 */
using System.Net.Sockets;
using OpenPOP;
using OpenPOP.MIMEParser;
using OpenPOP.POP3;


namespace RALDEMEX.Ulysses.U5.Mailing.Impl.OpenMail
{
	public class OpenPopMailFetcher : SharpPopMimeFetcher
	{
	}
}
