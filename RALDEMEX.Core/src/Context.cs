/*
 * Static access point to the container, the session manager and the call-context storage. The
 * container must be assigned first, while the session manager and storage are resolved from it
 * lazily on first read and then cached, unless they are set directly. DebuggerStepThrough makes
 * the debugger step over these accessors.
 */
using RALDEMEX.Core.SessionManagement;
using RALDEMEX.Core.IoC;
using RALDEMEX.Core.Transactions.Storage;
using NHibernate.Cfg;

namespace RALDEMEX.Core
{
    /// <summary>
    /// Provides a central access to all the available modules.
    /// </summary>
	[System.Diagnostics.DebuggerStepThrough()]
	public static class Context
    {
		#region Fields

        private static ISessionManager m_sessionManager;
		private static Transactions.Storage.ICallContextStorage m_callContextStorage = null;
		private static IReversibleContainer m_container;

		#endregion

        #region Properties
        /// <summary>
        /// Gets or sets the session manager.
        /// </summary>
        /// <value>The session manager.</value>
        public static ISessionManager
        SessionManager
        {
            get
            {
                // The session manager is resolved from the container once and cached. A missing
                // container, or a resolved object that is not an ISessionManager, throws a
                // RaldemexException.
                if ( null == m_sessionManager )
                {
                    if ( null == m_container )
                        throw new RaldemexException( "SessionManager object has not been set." );

                    m_sessionManager = Container.Resolve( typeof( ISessionManager ) ) as ISessionManager;

                    if ( null == m_sessionManager )
                        throw new RaldemexException( "SessionManager object has not been set, and none has been configured." );
                }

                return m_sessionManager;
            }
            set { m_sessionManager = value; }
        }

		/// <summary>
		/// Gets or sets the container responsible for handling loose coupling.
		/// </summary>
		/// <value>The container.</value>
		public static IReversibleContainer
		Container
		{
            get
            {
                // Every lazy lookup in this class depends on the container being set first.
                if ( null == m_container )
                    throw new RaldemexException( "Container object has not been set." );

                return m_container;
            }
            set { m_container = value; }
		}
            

		/// <summary>
		/// Gets the storage mechanism used for call-context specific objects such as NHibernate sessions.
		/// </summary>
		public static Transactions.Storage.ICallContextStorage
		CallContextStorage
		{
			get
			{
                if ( null == m_callContextStorage )
                {
                    // The container must be set and must hold an ICallContextStorage component, or
                    // a RaldemexException is raised. Nothing is cached on failure, so a later read
                    // tries again.
                    if ( m_container == null || !Container.Kernel.HasComponent( typeof( ICallContextStorage ) ) )
                    {
                        throw new Core.RaldemexException( "No CallContextStorage has been setup!" );
                    }

                    m_callContextStorage = (ICallContextStorage)Container[typeof(ICallContextStorage)];
                }

                return m_callContextStorage;
			}
            // Assigning the storage directly bypasses the container lookup, e.g. an
            // HttpContextStorage for web requests.
            set { m_callContextStorage = value; }
		}
        #endregion
    }
}
