/*
 * An entity whose properties can be reached by name: attributes and relations each through their own
 * indexer, and the key through PrimaryKey.
 */
namespace RALDEMEX.Core.Entities
{
	public interface IEntity
	{
		IPropertyIndexer GetAttributes();
		IPropertyIndexer GetRelations();

		object this[string propertyName] { get; set; }

		object PrimaryKey { get; set; }
	}
}
