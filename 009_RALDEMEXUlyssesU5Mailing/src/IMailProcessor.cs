/*
 * The status codes pair delete or keep with continue or abort: bit 0 means abort, and bit 1 means
 * keep.
 */
namespace RALDEMEX.Ulysses.U5.Mailing
{
	public enum MessageProcessedStatus
	{
		DeleteAndContinue = 0x0,
		DeleteAndAbort = 0x1,
		KeepAndContinue = 0x2,
		KeepAndAbort = 0x3,
		FatalFailure = 0x4
	}

	public interface IMailProcessor
	{
		void GlobalSetup();
		void BatchSetup();
		MessageProcessedStatus ProcessMessage(IMailMessage msg);
		void BatchCompleted();
		void GlobalTearDown();
	}
}
