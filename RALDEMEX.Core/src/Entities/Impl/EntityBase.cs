/*
 * Gives entities name-based property access on top of two indexers that subclasses supply, one for
 * attributes and one for relations, plus a dirty flag that only SetIsDirty changes.
 */
namespace RALDEMEX.Core.Entities.Impl
{
    using RALDEMEX.Core;

    /// <summary>
    /// A convenience class that encapsulates common entity behaviour like property access by name and the dirty flag.
    /// </summary>
    public abstract class EntityBase : IEntity, IDirtyable
	{
        private bool m_dirty = false;

		public abstract IPropertyIndexer GetAttributes();
		public abstract IPropertyIndexer GetRelations();

		public abstract object PrimaryKey { get; set; }

		public object this[ string propertyName ]
		{
			get
			{
				// Attributes are checked before relations, so a name present in both reads the
				// attribute, and a name in neither throws a RaldemexException naming the entity type.
				IPropertyIndexer attributes = GetAttributes();
				if ( attributes.ContainsGetter( propertyName ) )
					return attributes[ propertyName ];
				else
				{
					IPropertyIndexer relations = GetRelations();

					if ( relations.ContainsGetter( propertyName ) )
						return relations[ propertyName ];

					throw new RaldemexException( "Could not find an attribute or relation with the name '"
						+ propertyName + "' for the entity '" + GetType().Name + "'" );
				}
			}
			set
			{
				IPropertyIndexer attributes = GetAttributes();

				// Writes test for a setter rather than a getter, so a name whose attribute is
				// read-only but whose relation is writable is written to the relation.
				if ( attributes.ContainsSetter( propertyName ) )
					attributes[ propertyName ] = value;
				else
				{
					attributes = GetRelations();

					if ( attributes.ContainsSetter( propertyName ) )
						attributes[ propertyName ] = value;
					else
						throw new RaldemexException( "Could not find an attribute or relation with the name '"
							+ propertyName + "' for the entity '" + GetType().Name + "'" );
				}
			}
		}

		public void SetIsDirty( bool isDirty )
		{
			m_dirty = isDirty;
		}

		public bool GetIsDirty()
		{
			return m_dirty;
		}
	}
}
