using System.Runtime.Remoting.Lifetime;
using Castle.DynamicProxy;

namespace Castle.Core.Interceptor
{
	/// <summary>
	/// MarshalByRef version to add lease management compatability.
	/// </summary>
	public interface IProxyTargetAccessorMBR : IProxyTargetAccessor
	{
		/// <summary>
		/// Returns a lifetime service object to control the lifetime policy for this instance.
		/// </summary>
		/// <returns>
		/// An object of type <see cref="T:System.Runtime.Remoting.Lifetime.ILease"/> used to control the lifetime policy for this instance.
		/// This is the current lifetime service object for this instance if one exists; otherwise, a new lifetime service
		/// object initialized to the value of the <see cref="P:System.Runtime.Remoting.Lifetime.LifetimeServices.LeaseManagerPollTime"/> property.
		/// </returns>
		object InitializeLifetimeService();
	}
}
