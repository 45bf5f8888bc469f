/*
 * Holds one location record: a name, a short description, a status, a hold flag, an optional
 * specialist id, and created/amended audit stamps. String getters return null for null and
 * otherwise remove trailing whitespace. Setters store the raw value, so what is written may differ
 * from what is read back. Number and date fields use the Nullables types and are returned exactly
 * as stored.
 */
using System;
using Nullables;

namespace RALDEMEX.Ulysses5.DataModel
{
	public class Location
	{
		#region Variables
		/// <summary>
		/// Plain int key, 0 on a new instance until set.
		/// </summary>
		protected int m_locationId;
		protected string m_location;
		protected string m_shortDescription;
		protected Nullables.NullableInt16 m_status;
		protected string m_hold;
		protected string m_createdBy;
		protected string m_amendedBy;
		protected Nullables.NullableDateTime m_createdDatetime;
		protected Nullables.NullableDateTime m_amendedDatetime;
		/// <summary>
		/// Nullable, so a location can have no specialist, which is distinct from a specialist id
		/// of 0.
		/// </summary>
		protected Nullables.NullableInt32 m_specialistId;
		#endregion

		#region Contruction ( Location () )
		public Location ()
		{
		}
		#endregion

		#region Properties
		public virtual int LocationId
		{
			get { return m_locationId; }
			set { m_locationId = value; }
		}
		public virtual string LocationName
		{
			// LocationName reads m_location, so "Workshop  " returns "Workshop". Text made only of
			// whitespace becomes an empty string rather than null.
			get { return m_location == null ? (string)null : m_location.TrimEnd(); }
			set { m_location = value; }
		}
		public virtual string ShortDescription
		{
			get { return m_shortDescription == null ? (string)null : m_shortDescription.TrimEnd(); }
			set { m_shortDescription = value; }
		}
		public virtual Nullables.NullableInt16 Status
		{
			get { return m_status; }
			set { m_status = value; }
		}
		public virtual string Hold
		{
			// Hold is free text; the getter only trims it and checks no particular value.
			get { return m_hold == null ? (string)null : m_hold.TrimEnd(); }
			set { m_hold = value; }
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
		public virtual Nullables.NullableInt32 SpecialistId
		{
			get { return m_specialistId; }
			set { m_specialistId = value; }
		}
		#endregion
	} // End of Class
} // End of Namespace
