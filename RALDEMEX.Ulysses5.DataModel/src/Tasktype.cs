/*
 * Holds one task type record: a name, descriptions, audit fields, a 16-bit status and a text hold
 * marker. Text getters trim trailing white space on read, while setters store the raw value, and
 * every other property passes straight through to its protected field.
 */
using System;
using Nullables;

namespace RALDEMEX.Ulysses5.DataModel
{
	/// <summary>
	/// Object representation of Tasktype
	/// </summary>
	public class Tasktype
	{

		#region Private Members
		
		/// <summary>
		/// TasktypeId is a plain int and holds 0 until assigned; every other member can stay null
		/// or without a value.
		/// </summary>
		protected int m_tasktypeId;
		protected string m_tasktype;
		protected string m_shortDescription;
		protected string m_longDescription;
		protected string m_createdBy;
		protected string m_amendedBy;
		protected NullableDateTime m_createdDatetime;
		protected NullableDateTime m_amendedDatetime;
		protected NullableInt16 m_status;
		protected string m_hold;		
		#endregion
		#region Public Properties
		public virtual int TasktypeId
		{
			get {return m_tasktypeId; }
			set {m_tasktypeId = value;}
		}
		public virtual string TasktypeName
		{
			// TasktypeName reads field m_tasktype. For example, a stored "Repair   " returns
			// "Repair", and null returns null.
			get {return m_tasktype==null?null:m_tasktype.TrimEnd(); }
			set {m_tasktype = value;}
		}
		public virtual string ShortDescription
		{
			get {return m_shortDescription==null?null:m_shortDescription.TrimEnd(); }
			set {m_shortDescription = value;}
		}
		public virtual string LongDescription
		{
			get {return m_longDescription==null?null:m_longDescription.TrimEnd(); }
			set {m_longDescription = value;}
		}
		public virtual string CreatedBy
		{
			get {return m_createdBy==null?null:m_createdBy.TrimEnd(); }
			set {m_createdBy = value;}
		}
		public virtual string AmendedBy
		{
			get {return m_amendedBy==null?null:m_amendedBy.TrimEnd(); }
			set {m_amendedBy = value;}
		}
		public virtual NullableDateTime CreatedDatetime
		{
			get {return m_createdDatetime; }
			set {m_createdDatetime = value;}
		}
		public virtual NullableDateTime AmendedDatetime
		{
			get {return m_amendedDatetime; }
			set {m_amendedDatetime = value;}
		}
		public virtual NullableInt16 Status
		{
			get {return m_status; }
			set {m_status = value;}
		}
		public virtual string Hold
		{
			get {return m_hold==null?null:m_hold.TrimEnd(); }
			set {m_hold = value;}
		}		
		#endregion


}
}
