/*
 * Reads and writes values by key in the remoting CallContext, so each value follows the current
 * logical call.
 */
namespace RALDEMEX.Core.Transactions.Storage
{
	public class RemotingCallContextStorage : ICallContextStorage
	{
		#region ICallContextStorage Members
		public object this[string key]
		{
			get
			{
				return System.Runtime.Remoting.Messaging.CallContext.GetData(key);
			}
			set
			{
				System.Runtime.Remoting.Messaging.CallContext.SetData(key, value);
			}
		}
		#endregion
	}
}
