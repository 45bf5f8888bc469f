/*
 * Binds one target entity to a shared EntityPropertyDictionary so its properties can be read and
 * written through a string indexer. Unknown names throw RaldemexInvalidPropertyException from the
 * dictionary.
 */
using System.Collections.Generic;

namespace RALDEMEX.Core.Entities
{
	/// <summary>
	/// Summary description for EntityPropertyHelper.
	/// </summary>
	public class EntityPropertyHelper<T> : IPropertyIndexer
	{
		private T m_target;
		private EntityPropertyDictionary<T> m_properties;

		public EntityPropertyHelper(T target, EntityPropertyDictionary<T> props)
		{
			m_target = target;
			m_properties = props;
		}

		public object this[string name]
		{
			get
			{
				return m_properties.GetValue(name, m_target);
			}
			set
			{
				m_properties.SetValue(name, m_target, value);
			}
		}

		public bool ContainsGetter(string propertyName)
		{
			return m_properties.ContainsGetter(propertyName);
		}

		public bool ContainsSetter(string propertyName)
		{
			return m_properties.ContainsSetter(propertyName);
		}

		#region IPropertyIndexer Members

		/// <summary>
		/// Lists only readable property names; write-only properties are left out.
		/// </summary>
		public string[] PropertyNames
		{
			get
			{
				List<string> names = new List<string>(m_properties.GetterPropertyNames);
				return names.ToArray();
			}
		}
		#endregion
	}
}
