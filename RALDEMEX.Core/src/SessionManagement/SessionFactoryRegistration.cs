/*
 * Records a session factory under its container id and alias. NHibernateFacility.Init builds one
 * of these per configured factory and registers them together as "raldemex.nh.factories", where session
 * objects refer to them.
 */
using NHibernate;

namespace RALDEMEX.Core.SessionManagement
{
	public class SessionFactoryRegistration
	{
		#region Class Data

		private string m_factoryAlias = null;

		private string m_factoryId = null;

		private ISessionFactory m_factory = null;

		#endregion //Class Data

		#region Properties

		public string FactoryAlias
		{
			get { return m_factoryAlias; }
			set { m_factoryAlias = value; }
		}

		public string FactoryId
		{
			get { return m_factoryId; }
			set { m_factoryId = value; }
		}

		public ISessionFactory Factory
		{
			get { return m_factory; }
			set { m_factory = value; }
		}

		#endregion //Properties

		#region Constructors

		/// <summary>
		/// Stores the values as given and checks none of them for null.
		/// </summary>
		public SessionFactoryRegistration(string id, string alias, ISessionFactory sf)
		{
			m_factory = sf;
			m_factoryAlias = alias;
			m_factoryId = id;
		}

		#endregion //Constructors
	}
}
