/*
 * Holds one entry of a managed lookup list together with its links: the list it belongs to, an
 * optional parent entry, its child entries and the transitions that start or end at it. Scalar
 * values are stored exactly as set, and every string getter trims trailing whitespace on the way
 * out. Setting the ManagedLookup or ParentManagedLookupItem object also rewrites the matching id
 * property, but setting an id alone leaves the object reference as it was. The three collections
 * are created empty on first read, so callers can add to them without a null check.
 */
namespace RALDEMEX.Ulysses5.DataModel
{
	using System;
	using System.Collections;

	using Nullables;

	public class ManagedLookupItem
	{
		#region Private Members

		/// <summary>
		/// Key with no null form; a newly built item reads 0 until a value is assigned.
		/// </summary>
		protected int m_managedLookupItemId;
		/// <summary>
		/// Backing field for ManagedLookupItemName; it keeps the raw text, including any trailing
		/// spaces a caller stored.
		/// </summary>
		protected string m_managedLookupItem;
		/// <summary>
		/// Written both by its own property and by the ManagedLookup setter; neither path checks
		/// the other.
		/// </summary>
		protected NullableInt32 m_managedLookupId;
		protected NullableInt32 m_parentItemId;
		protected string m_isSelectable;
		protected string m_isObsolete;
		protected NullableInt32 m_warningColour;
		protected string m_shortDescription;
		protected string m_longDescription;
		protected NullableInt16 m_status;
		protected string m_hold;
		protected string m_user0;
		protected string m_user1;
		protected string m_user2;
		protected string m_user3;
		protected string m_user4;
		protected string m_user5;
		protected string m_user6;
		protected string m_user7;
		protected string m_user8;
		protected string m_user9;
		protected NullableInt32 m_imageIndex;
		protected string m_createdBy;
		protected string m_amendedBy;
		protected NullableDateTime m_createdDatetime;
		protected NullableDateTime m_amendedDatetime;
		
			
		protected ManagedLookup m_managedlookup;
		/// <summary>
		/// These lists stay null until their property getter runs, so subclass code reading the
		/// fields directly can see null.
		/// </summary>
		protected IList m_sourceManagedLookupTransitions;
		protected IList m_destinationManagedLookupTransitions;
		protected ManagedLookupItem m_parentManagedLookupItem;
		protected IList m_childLookupItems;
		
		#endregion
		
		#region Constructors

		public ManagedLookupItem() {}
		
		#endregion
		
		#region Public Properties

		public virtual int ManagedLookupItemId
		{
			get { return m_managedLookupItemId; }
			set { m_managedLookupItemId = value; }
		}

		public virtual string ManagedLookupItemName
		{
			// Trims only the end: "Red  " reads as "Red", "  Red" keeps its leading spaces, a
			// whitespace-only value reads as an empty string, and null stays null.
			get { return (m_managedLookupItem == null) ? null : m_managedLookupItem.TrimEnd(); }
			set { m_managedLookupItem = value; }
		}

		public virtual NullableInt32 ManagedLookupId
		{
			get { return m_managedLookupId; }
			set { m_managedLookupId = value; }
		}

		public virtual NullableInt32 ParentItemId
		{
			get { return m_parentItemId; }
			set { m_parentItemId = value; }
		}

		public virtual string IsSelectable
		{
			get { return (m_isSelectable == null) ? null : m_isSelectable.TrimEnd(); }
			set { m_isSelectable = value; }
		}

		public virtual string IsObsolete
		{
			get { return (m_isObsolete == null) ? null : m_isObsolete.TrimEnd(); }
			set { m_isObsolete = value; }
		}

		public virtual NullableInt32 WarningColour
		{
			get { return m_warningColour; }
			set { m_warningColour = value; }
		}

		public virtual string ShortDescription
		{
			get { return (m_shortDescription == null) ? null : m_shortDescription.TrimEnd(); }
			set { m_shortDescription = value; }
		}

		public virtual string LongDescription
		{
			get { return (m_longDescription == null) ? null : m_longDescription.TrimEnd(); }
			set { m_longDescription = value; }
		}

		public virtual NullableInt16 Status
		{
			get { return m_status; }
			set { m_status = value; }
		}

		public virtual string Hold
		{
			get { return (m_hold == null) ? null : m_hold.TrimEnd(); }
			set { m_hold = value; }
		}

		public virtual string User0
		{
			get { return (m_user0 == null) ? null : m_user0.TrimEnd(); }
			set { m_user0 = value; }
		}

		public virtual string User1
		{
			get { return (m_user1 == null) ? null : m_user1.TrimEnd(); }
			set { m_user1 = value; }
		}

		public virtual string User2
		{
			get { return (m_user2 == null) ? null : m_user2.TrimEnd(); }
			set { m_user2 = value; }
		}

		public virtual string User3
		{
			get { return (m_user3 == null) ? null : m_user3.TrimEnd(); }
			set { m_user3 = value; }
		}

		public virtual string User4
		{
			get { return (m_user4 == null) ? null : m_user4.TrimEnd(); }
			set { m_user4 = value; }
		}

		public virtual string User5
		{
			get { return (m_user5 == null) ? null : m_user5.TrimEnd(); }
			set { m_user5 = value; }
		}

		public virtual string User6
		{
			get { return (m_user6 == null) ? null : m_user6.TrimEnd(); }
			set { m_user6 = value; }
		}

		public virtual string User7
		{
			get { return (m_user7 == null) ? null : m_user7.TrimEnd(); }
			set { m_user7 = value; }
		}

		public virtual string User8
		{
			get { return (m_user8 == null) ? null : m_user8.TrimEnd(); }
			set { m_user8 = value; }
		}

		public virtual string User9
		{
			get { return (m_user9 == null) ? null : m_user9.TrimEnd(); }
			set { m_user9 = value; }
		}

		public virtual NullableInt32 ImageIndex
		{
			get { return m_imageIndex; }
			set { m_imageIndex = value; }
		}

		public virtual string CreatedBy
		{
			get { return (m_createdBy == null) ? null : m_createdBy.TrimEnd(); }
			set { m_createdBy = value; }
		}

		public virtual string AmendedBy
		{
			get { return (m_amendedBy == null) ? null : m_amendedBy.TrimEnd(); }
			set { m_amendedBy = value; }
		}

		public virtual NullableDateTime CreatedDatetime
		{
			get { return m_createdDatetime; }
			set { m_createdDatetime = value; }
		}

		public virtual NullableDateTime AmendedDatetime
		{
			get { return m_amendedDatetime; }
			set { m_amendedDatetime = value; }
		}

		#endregion

		#region Associations
		
		/// <summary>
		/// Many-to-one
		/// </summary>
		public virtual ManagedLookup ManagedLookup 
		{
			// Returns only the stored reference; it is not looked up from ManagedLookupId, so an
			// item whose id was set directly reads null here.
			get { return m_managedlookup;  }
			set 
			{
				m_managedlookup = value;
				// The cast gives the conditional a type, since a bare null has none. A null list
				// clears the id. Otherwise the list's id is copied at this moment, so a later
				// change to that id is not reflected here.
				ManagedLookupId = (null == value) ? (NullableInt32)null : value.ManagedLookupId;
			}
		}
		
		/// <summary>
		/// One-to-many
		/// </summary>
		public virtual IList SourceManagedLookupTransitions 
		{
			get 
			{
				// Lazy creation means this getter never returns null, even after the setter stores
				// null: the next read swaps in a fresh empty ArrayList and the earlier reference
				// is dropped.
				if (null == m_sourceManagedLookupTransitions)
					m_sourceManagedLookupTransitions = new ArrayList();
				return m_sourceManagedLookupTransitions; 
			}
			set { m_sourceManagedLookupTransitions = value; }
		}
		
		/// <summary>
		/// One-to-many
		/// </summary>
		public virtual IList DestinationManagedLookupTransitions 
		{
			get 
			{
				// Same lazy rule as SourceManagedLookupTransitions, kept in a separate list.
				if (null == m_destinationManagedLookupTransitions)
					m_destinationManagedLookupTransitions = new ArrayList();
				return m_destinationManagedLookupTransitions; 
			}
			set { m_destinationManagedLookupTransitions = value; }
		}
		
		/// <summary>
		/// Many-to-one
		/// </summary>
		public virtual ManagedLookupItem ParentManagedLookupItem 
		{
			// Like ManagedLookup, this returns the stored object only and is not resolved from
			// ParentItemId.
			get { return m_parentManagedLookupItem;  }
			set 
			{
				m_parentManagedLookupItem = value;
				// The parent's int id is copied now. A parent whose ManagedLookupItemId is still 0
				// gives ParentItemId 0, not null, and it stays 0 even if the parent's id is
				// assigned later.
				ParentItemId = (null == value) ? (NullableInt32)null : value.ManagedLookupItemId;
			}
		}
		
		/// <summary>
		/// One-to-many
		/// </summary>
		public virtual IList ChildLookupItems 
		{
			get 
			{
				// Filled only by callers; setting ParentManagedLookupItem on a child does not add
				// that child here.
				if (null == m_childLookupItems)
					m_childLookupItems = new ArrayList();
				return m_childLookupItems; 
			}
			set { m_childLookupItems = value; }
		}
		
		
		#endregion

	}
}
