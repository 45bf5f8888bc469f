/*
 * The container the library works with: a Windsor container, implemented by ReversibleContainer.
 */
using Castle.Windsor;

namespace RALDEMEX.Core.IoC
{
	public interface IReversibleContainer : IWindsorContainer
	{
	}
}
