/*
 * Declares what a session manager provides: setup, opening NHibernate sessions, resolving simple
 * entity names to types, listing column-to-property mappings, and disposal.
 */
using System;
using System.Collections.Generic;
using NHibernate;

namespace Ulysses.SessionMgmt
{
	/// <summary>
	/// Interface for building an NHibernate session factory. 
	///  Creates sessions that will access the database and manage entity objects
	/// </summary>
	public interface ITorrenoSessionManager : IDisposable
	{
		void Initialise();
		ISession GetSession();
		System.Type GetEntityType(string shortName);
		Dictionary<string, string> GetColumnToAttributeMappings(string shortEntityName);
	}
}
