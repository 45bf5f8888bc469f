/*
 * Maps property names to getter and setter delegates for one entity type, so callers can read and
 * write properties by string name. Getters and setters live in separate dictionaries, which lets a
 * property be read-only or write-only. The internal GetValue and SetValue throw
 * RaldemexInvalidPropertyException for any name that has no delegate registered.
 */
using System.Collections.Generic;

namespace RALDEMEX.Core.Entities
{
	public class EntityPropertyDictionary<T>
	{
		public delegate object Getter(T target);

		public delegate void Setter(T target, object value);

		private Dictionary<string, Getter> m_getters;
		private Dictionary<string, Setter> m_setters;

		internal object GetValue(string name, T target)
		{
			Getter getter;
			if(!m_getters.TryGetValue(name, out getter) || null==getter)
				throw new RaldemexInvalidPropertyException();
			return getter(target);
		}

		internal void SetValue(string name, T target, object o)
		{
			Setter setter;
			if (!m_setters.TryGetValue(name, out setter) || null == setter)
				throw new RaldemexInvalidPropertyException();
			setter(target, o);
		}

		public EntityPropertyDictionary()
		{
			m_getters = new Dictionary<string, Getter>();
			m_setters = new Dictionary<string, Setter>();
		}

		/// <summary>
		/// A null delegate is simply not registered, while registering the same name twice throws
		/// ArgumentException from Dictionary.Add. Names are compared case-sensitively.
		/// </summary>
		public void Add(string name, Getter g, Setter s)
		{
			if(null!=g)
				m_getters.Add(name, g);
			if(null!=s)
				m_setters.Add(name, s);
		}

		public bool ContainsGetter(string propertyName)
		{
			return (m_getters.ContainsKey(propertyName));
		}

		public bool ContainsSetter(string propertyName)
		{
			return (m_setters.ContainsKey(propertyName));
		}

		public IEnumerable<string> GetterPropertyNames
		{
			get
			{
				foreach (string name in m_getters.Keys)
					yield return name;
			}
		}

		public IEnumerable<string> SetterPropertyNames
		{
			get
			{
				foreach (string name in m_setters.Keys)
					yield return name;
			}
		}
	}
}
