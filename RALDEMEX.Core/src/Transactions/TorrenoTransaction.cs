/*
 * Holds the current ITorrenoTransaction in call-context storage under a fixed key. Current reads
 * it, and SetCurrentTransaction sets it from within this assembly.
 */
using log4net;
using RALDEMEX.Core.Transactions.Storage;

namespace RALDEMEX.Core.Transactions
{
	public class TorrenoTransaction
	{
		private const string TorrenoTransactionKey = "TorrenoTxnKey";

		#region Static fields and constructor

		private static ICallContextStorage m_storage = null;
        private static object m_syncLock;

		static TorrenoTransaction()
		{
            m_syncLock = new object();
			// The storage is captured once, on first use of the class, so
			// Context.CallContextStorage must already be set up by then. If it throws, the type
			// cannot be initialized.
			m_storage = Context.CallContextStorage;
		}

		#endregion

		#region Properties

		/// <summary>
		/// Gets the current TorrenoTransaction instance, if any.
		/// </summary>
		public static ITorrenoTransaction
		Current
		{
			get 
			{
                // Reads and writes take the same lock, so a read never overlaps a write.
                lock ( m_syncLock )
                {
                    return ( ITorrenoTransaction )m_storage[ TorrenoTransactionKey ];
                }
			}
		}

		#endregion

		#region Methods

		/// <summary>
		/// Sets the current transaction instance.
		/// </summary>
		/// <param name="txn"></param>
		internal static void SetCurrentTransaction( ITorrenoTransaction txn )
		{
            lock ( m_syncLock )
            {
                m_storage[ TorrenoTransactionKey ] = txn;
            }
		}

		#endregion
	}
}
