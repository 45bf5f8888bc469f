/*
 * Keeps NHibernate sessions for a set of named session factories, grouped per manager instance in
 * call-context storage, and exposes the session of the innermost active scope.
 * NewSessionManagerScope pushes scopes onto a per-manager stack. Disposing the returned object
 * pops the scope again, so scopes must be disposed in reverse order of creation. A scope either
 * owns a newly registered session object, which it closes on disposal, or shares the most recent
 * one for its factory, which it only flushes. Sessions are opened lazily on the first
 * CurrentSession read, and when no scope is active an implicit root scope on the default factory
 * is created.
 */
using System;
using System.Collections.Generic;
using NHibernate;
using NHibernate.Cfg;
using RALDEMEX.Core.Entities;

namespace RALDEMEX.Core.SessionManagement
{
	/// <summary>
	/// A default, generic implementation of ISessionManager.
	/// </summary>
	public class SessionManager : ISessionManager, IDisposable
	{
		#region Constructors

		/// <summary>
		/// Constructs a default session manager with the specified default session factory and a list of aliased session factories.
		/// </summary>
		/// <param name="defaultFactory">The default session factory.</param>
		/// <param name="sfs">A list of registrations of aliased session factories.</param>
		public
		SessionManager( ISessionFactory defaultFactory, IList<SessionFactoryRegistration> sfs )
		{
			// Registrations are keyed by alias, and an empty alias means the default factory. A
			// later registration with the same key replaces an earlier one, and sfs must not be
			// null, since foreach runs over it.
			foreach ( SessionFactoryRegistration sr in sfs )
			{
				if ( String.IsNullOrEmpty( sr.FactoryAlias ) )
					m_sessionFactories[ DEFAULT_FACTORY ] = sr;
				else
					m_sessionFactories[ sr.FactoryAlias ] = sr;
			}
			// The separate defaultFactory is used only when no registration already claimed the
			// default key, and a null defaultFactory is ignored.
			if ( defaultFactory != null && !m_sessionFactories.ContainsKey( DEFAULT_FACTORY ) )
				m_sessionFactories[ DEFAULT_FACTORY ] = new SessionFactoryRegistration( "nhibernate.factory", DEFAULT_FACTORY, defaultFactory );
		}

		/// <summary>
		/// Constructs a default session manager with the specified default session factory.
		/// </summary>
		/// <param name="sf">A session factory registration.</param>
		public
		SessionManager(ISessionFactory sf)
		{
			m_sessionFactories[DEFAULT_FACTORY] = new SessionFactoryRegistration("nhibernate.factory", DEFAULT_FACTORY, sf);
		}

		#endregion

		#region ISessionManager implementation

		/// <summary>
		/// This property will always return a session. If there is no current
		/// session then it will create a session. This includes the duration
		/// that the current session is open and within the scope of the call or web request.
		/// </summary>
		public ISession
		CurrentSession
		{
			get
			{
				SessionObject so = CurrentSessionObject;

				// A session is opened when none exists yet or the previous one was closed, so
				// callers always receive an open session while the scope and its session object
				// stay the same.
				if ( so.CurrentSession == null || !so.CurrentSession.IsOpen )
				{
					// With an interceptor type, a fresh interceptor is built through Activator for
					// each opened session, which needs a public parameterless constructor.
					if ( null == so.InterceptorType )
						so.CurrentSession = so.SessionFactoryRegistration.Factory.OpenSession();
					else
						so.CurrentSession = so.SessionFactoryRegistration.Factory.OpenSession( Activator.CreateInstance( so.InterceptorType ) as IInterceptor );
				}

				return so.CurrentSession;
			}
		}



		/// <summary>
		/// Will return true if the session manager's current session is not null, otherwise false.
		/// </summary>
		public bool
		HasCurrentSession
		{
			get
			{
				// Unlike CurrentSession, this never creates the implicit root scope or opens a
				// session, and it can be true for a session that has since been closed.
				return ActiveScopes.Count > 0 && ( null != ActiveScopes.Peek().SessionObject.CurrentSession );
			}
		}



		/// <summary>
		/// Can be called at any time to clear the current session.
		/// Calling this method without session context - if there is no active,
		/// managed context - will do nothing.
		/// </summary>
		public void
		ClearCurrentSession()
		{
			// Only the session is dropped and the scope stays on the stack, so the next
			// CurrentSession read opens a fresh session for the same session object.
			if ( HasCurrentSession )
			{
				SessionObject so = CurrentSessionObject;

				if ( null != so.CurrentSession )
				{
					if ( so.CurrentSession.IsOpen )
						so.CurrentSession.Close();
					so.CurrentSession.Dispose();
				}

				so.CurrentSession = null;
			}
		}



		/// <summary>
		/// Returns the NHibernate session currently associated with the entity
		/// passed to this method.
		/// </summary>
		/// <param name="entity">The current entity, which has been retrieved in one of the open sessions.</param>
		/// <returns>An NHibernate session, the session associated with the current entity, or null if it's not possible to find one.</returns>
		public ISession
		GetAssociatedSession( object entity )
		{
			// Entities that know their session answer directly. Otherwise every session object of
			// this manager is searched across all factories, and the first open session holding
			// the entity wins.
			if ( entity is ISessionAware )
			{
				return ( ( ISessionAware )entity ).GetSession();
			}
			else
			{
				IDictionary<string, IList<SessionObject>> s = Sessions;

				foreach ( IList<SessionObject> sessions in s.Values )
				{
					foreach ( SessionObject so in sessions )
					{
						if ( null != so.CurrentSession && so.CurrentSession.IsOpen && so.CurrentSession.Contains( entity ) )
							return so.CurrentSession;
					}
				}

				return null;
			}
		}



		/// <summary>
		/// Return's the session manager's current NHibernate configuration.
		/// This is useful for situations where you need to export the database schema, etc.
		/// Throws an exception if no configuration has been found, for the active session factory/nhibernate configuration.
		/// </summary>
		public Configuration
		CurrentConfiguration
		{
			get
			{
				// Reading the current session object creates the implicit root scope when no scope
				// is active, which requires a default factory registration.
				SessionObject so = CurrentSessionObject;
				SessionFactoryRegistration registration = so.SessionFactoryRegistration;


				// The configuration is looked up in the container under the factory ID plus
				// ".cfg". For example, registrations made by the constructors use
				// "nhibernate.factory", giving "nhibernate.factory.cfg", and an empty ID falls
				// back to "nhibernate.sessionfactory.cfg".
				string factoryId = registration.FactoryId;

				if ( string.IsNullOrEmpty( factoryId ) )
				{
					factoryId = "nhibernate.sessionfactory";
				}
				Configuration nhConfig = Context.Container.Resolve<object>( factoryId + ".cfg" ) as Configuration;

				// The as cast yields null when the resolved component is not a Configuration,
				// which is reported as a RaldemexException.
				if ( null == nhConfig )
					throw new Core.RaldemexException( "Attempt to access an undefined NHibernate configuration, for session factory " + factoryId + "!" );

				return nhConfig;
			}
		}



		/// <summary>
		/// Will create a new session manager scope and return a disposable object
		/// responsible for disposing that scope. Disposing the scope object will not
		/// dispose of the session, unless that session has been allocated by the session manager.
		/// The scope object will clear the implicit root scope even if a session has not been allocated,
		/// so it's important to always use it in a using statement/block.
		/// </summary>
		/// <returns>A disposable session manager scope object.</returns>
		public IDisposable
		NewSessionManagerScope( string factoryName )
		{
			return NewSessionManagerScope( factoryName, false, null );
		}



		/// <summary>
		/// Will create a new session manager scope and return a disposable object
		/// responsible for disposing that scope. Disposing the scope object will not
		/// dispose of the session, unless that session has been allocated by the session manager.
		/// The scope object will clear the implicit root scope even if a session has not been allocated,
		/// so it's important to always use it in a using statement/block.
		/// </summary>
		/// <param name="forceNewSession">Wether to force open a new session. Default is false - use existing.</param>
		/// <returns>A disposable session manager scope object.</returns>
		public IDisposable
		NewSessionManagerScope( string factoryName, bool forceNewSession )
		{
			return NewSessionManagerScope( factoryName, forceNewSession, null );
		}
		public IDisposable
		NewSessionManagerScope( string factoryName, bool forceNewSession, Type interceptorType )
		{
			// An unknown factory name throws here, before any scope state is changed.
			SessionFactoryRegistration sfr = GetSessionFactory( factoryName );
			SessionManagerScopeData smr = null;
			SessionObject so;

			// Forcing creates a session object with no session yet, marks this scope as its owner
			// and registers it, so GetLastSession hands it to later scopes on the same factory
			// until it is disposed.
			if ( forceNewSession )
			{
				so = new SessionObject( sfr, null, interceptorType );
				smr = new SessionManagerScopeData( so, true );
				RegisterNewSession( so, sfr.FactoryAlias );
			}
			else
			{
				// Without forcing, the most recently registered session object of the factory is
				// shared and not owned. interceptorType only takes effect when a new session
				// object is made.
				so = GetLastSession( factoryName );
				if ( null == so )
				{
					so = new SessionObject( sfr, null, interceptorType );
					smr = new SessionManagerScopeData( so, true );
					RegisterNewSession( so, factoryName );
				}
				else
				{
					smr = new SessionManagerScopeData( so, false );
				}
			}

			// The pushed scope becomes the one CurrentSession reads, and the returned object calls
			// DisposeSessionScope when disposed.
			ActiveScopes.Push( smr );
			return new SessionManagerScope( new SessionManagerScope.CloseSessionManagerScopeHandler( DisposeSessionScope ), smr );
		}


		public void
		RegisterSessionFactory( string factoryId, string factoryAlias, ISessionFactory sessionFactory )
		{
			if ( string.IsNullOrEmpty( factoryId ) )
				throw new ArgumentException( "The factory ID can not be null or empty.", "factoryId" );

			if ( string.IsNullOrEmpty( factoryAlias ) )
				throw new ArgumentException( "The factory alias can not be null or empty.", "factoryAlias" );

			if ( null == sessionFactory )
				throw new ArgumentNullException( "sessionFactory" );

			// Aliases must be unique, the default key included, so an alias already in use must be
			// freed with UnregisterSessionFactory before it is registered again.
			if ( m_sessionFactories.ContainsKey( factoryAlias ) )
			{
				throw new Core.RaldemexException( string.Format( "There is already a factory with alias '{0}' in the dictionary.", factoryAlias ) );
			}

			SessionFactoryRegistration sfr = new SessionFactoryRegistration( factoryId, factoryAlias, sessionFactory );

			m_sessionFactories.Add( factoryAlias, sfr );

			// The registration is also appended to the IList<SessionFactoryRegistration> component
			// held by the container, which Context.Container must therefore provide.
			IList<SessionFactoryRegistration> sfs = ( IList<SessionFactoryRegistration> )Context.Container[ typeof( IList<SessionFactoryRegistration> ) ];

			sfs.Add( sfr );
		}

		public void
		UnregisterSessionFactory( string factoryAlias )
		{
			if ( string.IsNullOrEmpty( factoryAlias ) )
				throw new ArgumentException( "The factory alias can not be null or empty.", "factoryAlias" );

			// An unknown alias is not an error, and session objects already registered for the
			// factory are left as they are.
			if ( m_sessionFactories.ContainsKey( factoryAlias ) )
				m_sessionFactories.Remove( factoryAlias );

			IList<SessionFactoryRegistration> sfs = ( IList<SessionFactoryRegistration> )Context.Container[ typeof( IList<SessionFactoryRegistration> ) ];

			foreach ( SessionFactoryRegistration sr in sfs )
			{
				if ( sr.FactoryAlias == factoryAlias )
				{
					sfs.Remove( sr );
					// Leaving the loop right after Remove is required, because continuing to
					// enumerate a List<T> after changing it raises InvalidOperationException. Only
					// the first registration with the alias is removed.
					break;
				}
			}
		}
		#endregion

		#region Helpers

		private void
		DisposeSessionScope( SessionManagerScope sm )
		{
			// With no active scope the call does nothing.
			if ( ActiveScopes.Count > 0 )
			{
				SessionManagerScopeData scopeData = ActiveScopes.Pop();

				// The popped scope must be the one being disposed, so disposing a scope while an
				// inner scope is still open ends in this RaldemexException.
				if ( !Object.ReferenceEquals( scopeData, sm.ScopeData ) )
				{
					throw new Core.RaldemexException( "Trying to dispose session scope with nested scopes" );
				}

				// An owning scope removes its session object from the registry, so GetLastSession
				// no longer returns it, then closes and disposes the session. A sharing scope only
				// flushes an open session, writing pending changes while the session stays
				// available to the outer scope.
				if ( scopeData.OwnsSession )
				{
					UnregisterSession( scopeData.SessionObject );

					if ( null != scopeData.SessionObject.CurrentSession )
					{
						if ( scopeData.SessionObject.CurrentSession.IsOpen )
						{
							scopeData.SessionObject.CurrentSession.Close();
						}

						scopeData.SessionObject.CurrentSession.Dispose();
						scopeData.SessionObject = null;
					}
				}
				else
					if ( scopeData.SessionObject.CurrentSession != null && scopeData.SessionObject.CurrentSession.IsOpen )
						scopeData.SessionObject.CurrentSession.Flush();
			}
		}

		public virtual void
		Dispose()
		{
            // The implicit root scope is only forgotten here, and its session is closed below
            // together with every other session of this manager in the current call context.
            m_implicitRootScope = null;

			// clear factories
			m_sessionFactories.Clear();
            
			// close all sessions
			if ( null != Sessions )
			{
				IDictionary<string, IList<SessionObject>> s = Sessions;
				foreach ( IList<SessionObject> sessions in s.Values )
				{
					foreach ( SessionObject so in sessions )
					{
						if ( null == so.CurrentSession )
							continue;

						if ( so.CurrentSession.IsOpen )
							so.CurrentSession.Close();
                        
						so.CurrentSession.Dispose();
					}
                    
					// Each list is emptied after its sessions are closed, and then the map itself,
					// so GetLastSession cannot return a closed session afterwards.
					sessions.Clear();
				}

				s.Clear();
			}

			// dispose our scopes
			m_activeScopes = null;

			// remove us from context
			if ( m_sessions != null && m_sessions.ContainsKey( this ) )
				m_sessions.Remove( this );
		}
		#endregion

		#region Helpers

		private SessionObject
		CurrentSessionObject
		{
			get
			{
				// When no scope is active, an implicit root scope on the default factory is
				// created and kept in m_implicitRootScope, and it stays on the stack for later
				// reads in this context.
				if ( ActiveScopes.Count == 0 )
				{
					EnsureActiveContext();
				}

				return ActiveScopes.Peek().SessionObject;
			}
		}

		private void
		EnsureActiveContext()
		{
			m_implicitRootScope = NewSessionManagerScope( null );
		}


		private SessionFactoryRegistration
		GetSessionFactory( string factoryName )
		{
			// For example, with an alias "reports" registered, "reports" returns that
			// registration. Null, "" or DEFAULT_FACTORY return the default one, and any other name
			// throws without falling back to the default.
			if ( !string.IsNullOrEmpty( factoryName ) && m_sessionFactories.ContainsKey( factoryName ) )
				return m_sessionFactories[ factoryName ];
			else
			{
				if ( String.Equals( factoryName, DEFAULT_FACTORY ) || String.IsNullOrEmpty( factoryName ) )
				{
					if ( m_sessionFactories.ContainsKey( DEFAULT_FACTORY ) )
						return m_sessionFactories[ DEFAULT_FACTORY ];
				}
			}
			throw new Core.RaldemexException( string.Format( "Factory {0} Not Configured!", factoryName ) );
		}


		private SessionObject
		GetLastSession( string factoryName )
		{
			// Null or empty names are grouped under DEFAULT_FACTORY, matching RegisterNewSession.
			if ( String.IsNullOrEmpty( factoryName ) )
				factoryName = DEFAULT_FACTORY;

			if ( !Sessions.ContainsKey( factoryName ) )
				return null;

			IList<SessionObject> so = Sessions[ factoryName ];

			if ( null == so || 0 == so.Count )
				return null;

			// The last entry is the most recently registered session object, which is the one
			// non-forced scopes share.
			return so[ so.Count - 1 ];
		}


		private void
		RegisterNewSession( SessionObject so, string factoryName )
		{
			if ( String.IsNullOrEmpty( factoryName ) )
				factoryName = DEFAULT_FACTORY;
			// A list for a factory name is created on its first registration.
			if ( !Sessions.ContainsKey( factoryName ) )
				Sessions[ factoryName ] = new List<SessionObject>();

			Sessions[ factoryName ].Add( so );
		}


		private void
		UnregisterSession( SessionObject so )
		{
			foreach ( IList<SessionObject> sessions in Sessions.Values )
			{
				// Only the first list containing the object is changed, and an object found in no
				// list throws.
				if ( sessions.Contains( so ) )
				{
					sessions.Remove( so );
					return;
				}
			}

			throw new Core.RaldemexException( "Cannot dispose of a session that has not been registered!" );
		}
		#endregion

		#region Private constants

		/// <summary>
		/// Keys under which the session map and the scope map are kept in call-context storage. All
		/// SessionManager instances in one context share these maps, each using itself as the inner
		/// key.
		/// </summary>
		private const string SESSIONS_CONTAINER_KEY = "SessionsContainerKey";
		private const string SESSION_MANAGER_SCOPES_KEY = "SessionManagerScopesKey";

		#endregion

		#region Fields

		/// <summary>
		/// The shared session map, which goes from manager to factory name to session objects in
		/// registration order. Sessions reads it from call-context storage on every use.
		/// </summary>
		private IDictionary<SessionManager, IDictionary<string, IList<SessionObject>>> m_sessions = null;
		/// <summary>
		/// Key of the default factory registration, and the group name for session objects created
		/// without a factory name.
		/// </summary>
		public const string DEFAULT_FACTORY = "nh.facility.default";

		// we need to keep the factories in each instance to support multiple session factories..
		private IDictionary<string, SessionFactoryRegistration> m_sessionFactories = new Dictionary<string, SessionFactoryRegistration>();

		/// <summary>
		/// Holds the scope created by EnsureActiveContext when the current session is read outside
		/// any explicit scope.
		/// </summary>
		private IDisposable
		m_implicitRootScope = null;

		/// <summary>
		/// The shared map from manager to its stack of active scopes, where the top of the stack is
		/// the innermost scope. ActiveScopes reads it from call-context storage on every use.
		/// </summary>
		private IDictionary<SessionManager, Stack<SessionManagerScopeData>>
		m_activeScopes;

		#endregion

		#region Properties

		protected virtual IDictionary<string, IList<SessionObject>> Sessions
		{
			get
			{
				{
					// The map is read from call-context storage, or created and stored there, so
					// all calls in one context, and only they, see the same session objects.
					m_sessions = ( IDictionary<SessionManager, IDictionary<string, IList<SessionObject>>> )Context.CallContextStorage[ SESSIONS_CONTAINER_KEY ];
					{
						if ( null == m_sessions )
						{
							m_sessions = new Dictionary<SessionManager, IDictionary<string, IList<SessionObject>>>();
							Context.CallContextStorage[ SESSIONS_CONTAINER_KEY ] = m_sessions;
						}
					}
				}
				// Each manager gets its own factory-name dictionary inside the shared map.
				if ( !m_sessions.ContainsKey( this ) )
					m_sessions[ this ] = new Dictionary<string, IList<SessionObject>>();

				return m_sessions[ this ];
			}
		}

		protected virtual Stack<SessionManagerScopeData> ActiveScopes
		{
			get
			{
				{
					// Same lookup as Sessions: the map is read from call-context storage or
					// created and stored, then an empty stack is added for this manager on first
					// use.
					m_activeScopes = ( IDictionary<SessionManager, Stack<SessionManagerScopeData>> )Context.CallContextStorage[ SESSION_MANAGER_SCOPES_KEY ];
					if ( null == m_activeScopes )
					{
						m_activeScopes = new Dictionary<SessionManager, Stack<SessionManagerScopeData>>();
						Context.CallContextStorage[ SESSION_MANAGER_SCOPES_KEY ] = m_activeScopes;
					}
				}

				if ( !m_activeScopes.ContainsKey( this ) )
					m_activeScopes[ this ] = new Stack<SessionManagerScopeData>();

				return m_activeScopes[ this ];
			}
		}

		#endregion
	}
}
