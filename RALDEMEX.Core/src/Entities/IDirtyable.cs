/*
 * An object that carries a dirty flag.
 */
namespace RALDEMEX.Core.Entities
{
	public interface IDirtyable
	{
		void SetIsDirty(bool isDirty);

		bool GetIsDirty();
	}
}
