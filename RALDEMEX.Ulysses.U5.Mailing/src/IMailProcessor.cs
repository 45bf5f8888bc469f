/*
 * The status codes pair delete or keep with continue or abort: bit 0 means abort, and bit 1 means
 * keep. The names the listener uses stand for the same codes: Success deletes and continues,
 * Unusable deletes and aborts, SuccessAndContinue keeps and continues, UnknownMessage, Error and
 * TemporaryError keep and abort, Fatal is a fatal failure.
 */
namespace RALDEMEX.Ulysses.U5.Mailing
{
	public enum MessageProcessedStatus
	{
		DeleteAndContinue = 0x0,
		DeleteAndAbort = 0x1,
		KeepAndContinue = 0x2,
		KeepAndAbort = 0x3,
		FatalFailure = 0x4,
		Success = DeleteAndContinue,
		Unusable = DeleteAndAbort,
		SuccessAndContinue = KeepAndContinue,
		UnknownMessage = KeepAndAbort,
		Error = KeepAndAbort,
		TemporaryError = KeepAndAbort,
		Fatal = FatalFailure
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
