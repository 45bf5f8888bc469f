/*
 * A Windsor container that records every component instance the kernel creates, together with that
 * component's name. Both constructors hook ComponentCreated before calling RegisterFacilities, so
 * instances created while facilities are registered are recorded too. Static helpers resolve every
 * component registered for a service type, either as parallel lists, as a dictionary keyed by
 * component name, or lazily.
 */
using System.Collections.Generic;

using Castle.Windsor;
using Castle.Windsor.Configuration.Interpreters;
using Castle.MicroKernel;
using Castle.Core;

using RALDEMEX.Core.IoC;

namespace RALDEMEX.Core
{
	public class ReversibleContainer : WindsorContainer, IReversibleContainer
	{
		/// <summary>
		/// Keyed by the instance itself, so when the same instance is created again, its entry is
		/// overwritten with the latest name.
		/// </summary>
		private IDictionary<object, string> m_registeredComponents = new Dictionary<object, string>();

		public ReversibleContainer()
		{
			Kernel.ComponentCreated += new ComponentInstanceDelegate(Kernel_ComponentCreated);
			RegisterFacilities();
		}

		/// <summary>
		/// A null or empty path uses the interpreter's default configuration source.
		/// </summary>
		public ReversibleContainer(string configFile)
			: base(string.IsNullOrEmpty(configFile) ? new XmlInterpreter() : new XmlInterpreter(configFile))
		{
			Kernel.ComponentCreated += new ComponentInstanceDelegate(Kernel_ComponentCreated);
			RegisterFacilities();
		}

		private void Kernel_ComponentCreated(ComponentModel model, object instance)
		{
			// Null instances are not recorded.
			if (null == instance) return;

			m_registeredComponents[instance] = model.Name;
		}

		/// <summary>
		/// Called from the constructors, so an override runs before the body of a subclass
		/// constructor.
		/// </summary>
		protected virtual void RegisterFacilities() { }

		/// <summary>
		/// The two lists line up by index. Resolve returns instances according to each component's
		/// lifestyle.
		/// </summary>
		public static void GetAll<T>(IWindsorContainer container, out List<T> components, out List<string> componentIds)
		{
			components = new List<T>();
			componentIds = new List<string>();
			foreach (IHandler handler in container.Kernel.GetHandlers(typeof(T)))
			{
				components.Add(container.Resolve<T>(handler.ComponentModel.Name));
				componentIds.Add(handler.ComponentModel.Name);
			}
		}

		/// <summary>
		/// Component names are unique in the kernel, so Add never meets a duplicate key here.
		/// </summary>
		public static void GetAll<T>(IWindsorContainer container, out IDictionary<string, T> components)
		{
			components = new Dictionary<string, T>();
			foreach (IHandler handler in container.Kernel.GetHandlers(typeof(T)))
				components.Add(handler.ComponentModel.Name, container.Resolve<T>(handler.ComponentModel.Name));
		}

		/// <summary>
		/// Each component is resolved only when the enumeration reaches it.
		/// </summary>
		public static IEnumerable<T> EnumerateAll<T>(IWindsorContainer container)
		{
			foreach (IHandler handler in container.Kernel.GetHandlers(typeof(T)))
				yield return container.Resolve<T>(handler.ComponentModel.Name);
		}
	}
}
