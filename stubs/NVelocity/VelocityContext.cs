/*
 * Stand-in written for this build from the callers: replaces the NVelocity template engine's
 * context (NVelocity.Context.IContext, NVelocity.VelocityContext), the named values a template's
 * references are resolved against. Keys are case-sensitive; a later Put replaces the value.
 */
using System.Collections;

namespace NVelocity.Context
{
	public interface IContext
	{
		void Put(string key, object value);
		object Get(string key);
	}
}

namespace NVelocity
{
	public class VelocityContext : NVelocity.Context.IContext
	{
		private readonly Hashtable m_values = new Hashtable();

		public void Put(string key, object value)
		{
			m_values[key] = value;
		}

		public object Get(string key)
		{
			return m_values[key];
		}
	}
}
