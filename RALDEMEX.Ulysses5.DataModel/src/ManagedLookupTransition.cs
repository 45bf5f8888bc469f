/*
 * Describes one allowed move between two items of a managed lookup: the lookup, the source item
 * and the destination item. It also holds an error message and description, display descriptions,
 * an image index, status, hold and audit stamps. Each link is kept twice, as a nullable id and as
 * an object reference. Assigning an object through ManagedLookup, SourceManagedLookupItem or
 * DestinationManagedLookupItem also writes the matching id, and assigning null clears that id.
 * Writing an id directly leaves the object field untouched, so the two stay in step only when an
 * object setter is called last. Strings are right-trimmed on read.
 */
using System;
using Nullables;

namespace RALDEMEX.Ulysses5.DataModel
{
	public class ManagedLookupTransition
	{
		#region Variables
		protected int m_managedLookupTransitionId;
		protected Nullables.NullableInt32 m_managedLookupId;
		protected Nullables.NullableInt32 m_sourceItemId;
		protected Nullables.NullableInt32 m_destinationItemId;
		protected string m_errorMessage;
		protected string m_errorDescription;
		protected string m_shortDescription;
		protected string m_longDescription;
		protected Nullables.NullableInt16 m_status;
		protected string m_hold;
		protected Nullables.NullableInt32 m_imageIndex;
		protected string m_createdBy;
		protected string m_amendedBy;
		protected Nullables.NullableDateTime m_createdDatetime;
		protected Nullables.NullableDateTime m_amendedDatetime;
		/// <summary>
		/// These back the three reference properties. They start null, and nothing in this class
		/// fills them from the id fields.
		/// </summary>
		protected ManagedLookup m_managedlookup;
		protected ManagedLookupItem m_sourcelookupitem;
		protected ManagedLookupItem m_destmanagedlookupitem;
		#endregion

		#region Contruction ( ManagedLookupTransition () )
		public ManagedLookupTransition ()
		{
		}
		#endregion

		#region Properties
		public virtual int ManagedLookupTransitionId
		{
			get { return m_managedLookupTransitionId; }
			set { m_managedLookupTransitionId = value; }
		}
		public virtual Nullables.NullableInt32 ManagedLookupId
		{
			get { return m_managedLookupId; }
			set { m_managedLookupId = value; }
		}
		public virtual Nullables.NullableInt32 SourceItemId
		{
			get { return m_sourceItemId; }
			set { m_sourceItemId = value; }
		}
		public virtual Nullables.NullableInt32 DestinationItemId
		{
			get { return m_destinationItemId; }
			set { m_destinationItemId = value; }
		}
		public virtual string ErrorMessage
		{
			get { return m_errorMessage == null ? (string)null : m_errorMessage.TrimEnd(); }
			set { m_errorMessage = value; }
		}
		public virtual string ErrorDescription
		{
			get { return m_errorDescription == null ? (string)null : m_errorDescription.TrimEnd(); }
			set { m_errorDescription = value; }
		}
		public virtual string ShortDescription
		{
			get { return m_shortDescription == null ? (string)null : m_shortDescription.TrimEnd(); }
			set { m_shortDescription = value; }
		}
		public virtual string LongDescription
		{
			get { return m_longDescription == null ? (string)null : m_longDescription.TrimEnd(); }
			set { m_longDescription = value; }
		}
		public virtual Nullables.NullableInt16 Status
		{
			get { return m_status; }
			set { m_status = value; }
		}
		public virtual string Hold
		{
			get { return m_hold == null ? (string)null : m_hold.TrimEnd(); }
			set { m_hold = value; }
		}
		public virtual Nullables.NullableInt32 ImageIndex
		{
			get { return m_imageIndex; }
			set { m_imageIndex = value; }
		}
		public virtual string CreatedBy
		{
			get { return m_createdBy == null ? (string)null : m_createdBy.TrimEnd(); }
			set { m_createdBy = value; }
		}
		public virtual string AmendedBy
		{
			get { return m_amendedBy == null ? (string)null : m_amendedBy.TrimEnd(); }
			set { m_amendedBy = value; }
		}
		public virtual Nullables.NullableDateTime CreatedDatetime
		{
			get { return m_createdDatetime; }
			set { m_createdDatetime = value; }
		}
		public virtual Nullables.NullableDateTime AmendedDatetime
		{
			get { return m_amendedDatetime; }
			set { m_amendedDatetime = value; }
		}
		public virtual ManagedLookup ManagedLookup
		{
			get { return this.m_managedlookup; }
			set
			{
				// The reference is stored first, and the id is then written through the virtual
				// ManagedLookupId setter, so an override of that setter also runs.
				this.m_managedlookup = value;
				// Null maps to DBNull.Value, which the Nullables type takes as an id with no value
				// rather than 0.
				if ( null == value )
					this.ManagedLookupId = DBNull.Value;
				else
					this.ManagedLookupId = value.ManagedLookupId;
			}
		}
		public virtual ManagedLookupItem SourceManagedLookupItem
		{
			get { return this.m_sourcelookupitem; }
			set
			{
				// Same pattern as ManagedLookup. The source id is copied from
				// value.ManagedLookupItemId at the moment of assignment, so a later change to that
				// item's id is not carried over.
				this.m_sourcelookupitem = value;
				if ( null == value )
					this.SourceItemId = DBNull.Value;
				else
					this.SourceItemId = value.ManagedLookupItemId;
			}
		}
		public virtual ManagedLookupItem DestinationManagedLookupItem
		{
			get { return this.m_destmanagedlookupitem; }
			set
			{
				// Mirrors the source setter. Assigning the same item to both ends stores equal
				// source and destination ids, and this class does not reject that.
				this.m_destmanagedlookupitem = value;
				if ( null == value )
					this.DestinationItemId = DBNull.Value;
				else
					this.DestinationItemId = value.ManagedLookupItemId;
			}
		}
		#endregion
	} // End of Class
} // End of Namespace
