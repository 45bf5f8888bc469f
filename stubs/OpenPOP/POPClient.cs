/*
 * Stand-in written for this build from the callers: replaces OpenPOP's POPClient, a POP3 client
 * that connects and logs in as soon as it is created. MailKit's Pop3Client does the protocol work
 * over a plain (non-TLS) connection. Messages are numbered from 1 as in POP3; deletions take effect
 * when Disconnect ends the session with QUIT.
 */
using System;
using System.IO;
using MailKit.Net.Pop3;
using MailKit.Security;
using OpenPOP.MIMEParser;

namespace OpenPOP.POP3
{
	/// <summary>
	/// TRYBOTH uses APOP when the server offers it and USER/PASS otherwise.
	/// </summary>
	public enum AuthenticationMethod
	{
		TRYBOTH
	}

	public class POPClient
	{
		private Pop3Client m_client = new Pop3Client();

		public POPClient(string server, int port, string user, string password, AuthenticationMethod method)
		{
			m_client.Connect(server, port, SecureSocketOptions.None);
			try
			{
				// MailKit tries APOP first when offered, then SASL, then USER/PASS: SASL is left
				// out, which is TRYBOTH.
				m_client.AuthenticationMechanisms.Clear();
				m_client.Authenticate(user, password);
			}
			catch
			{
				m_client.Dispose();
				throw;
			}
		}

		public int GetMessageCount()
		{
			return m_client.GetMessageCount();
		}

		/// <summary>
		/// Fetches message number (from 1) with RETR, or only its headers with TOP when headersOnly.
		/// </summary>
		public Message GetMessage(int number, bool headersOnly)
		{
			MemoryStream raw = new MemoryStream();
			using (Stream s = m_client.GetStream(number - 1, headersOnly))
				s.CopyTo(raw);
			return new Message(raw.ToArray());
		}

		/// <summary>
		/// Marks message number (from 1) for deletion; false when there is no such message or the
		/// server refuses.
		/// </summary>
		public bool DeleteMessage(int number)
		{
			try
			{
				m_client.DeleteMessage(number - 1);
				return true;
			}
			catch (ArgumentOutOfRangeException)
			{
				return false;
			}
			catch (Pop3CommandException)
			{
				return false;
			}
		}

		public void Disconnect()
		{
			m_client.Disconnect(true);
			m_client.Dispose();
		}
	}
}
