/*
 * Declares an empty class with no state and no behaviour beyond construction.
 */
namespace Ulysses.SessionMgmt
{
	public class ITorrenoSession
	{
		public ITorrenoSession()
		{
		}
	}
}
