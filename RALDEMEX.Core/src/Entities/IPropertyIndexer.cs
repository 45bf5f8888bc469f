/*
 * Reads and writes an object's properties by name.
 */
namespace RALDEMEX.Core.Entities
{
	public interface IPropertyIndexer
	{
		object this[string name] { get; set; }

		bool ContainsGetter(string propertyName);

		bool ContainsSetter(string propertyName);

		string[] PropertyNames { get; }
	}
}
