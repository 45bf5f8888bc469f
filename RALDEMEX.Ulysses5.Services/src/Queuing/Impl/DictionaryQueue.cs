/*
 * Supplies SimpleQueue's message factory with DictionaryMessage, so each published object becomes
 * a dictionary payload.
 */
using RALDEMEX.Ulysses5.Services.DataTransfer;
using RALDEMEX.Ulysses5.Services.DataTransfer.Event;

namespace RALDEMEX.Ulysses5.Services.Queuing.Impl
{
	public class DictionaryQueue : SimpleQueue
	{
	    protected override IMessage CreateMessage(object message, IMessagePublisher publisher)
	    {
	        return new DictionaryMessage(message, publisher);
	    }		
	}
}
