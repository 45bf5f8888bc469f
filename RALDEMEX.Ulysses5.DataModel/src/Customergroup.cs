/*
 * Holds one customer group row as a settable object, with every value in a protected field behind
 * a virtual property and no checks, defaults or links between values. Text properties return their
 * field with trailing white space removed, but the field keeps exactly what was stored, so a
 * subclass that reads the fields directly sees the untrimmed text. The query and generation values
 * (IsDynamic, DynamicType, SqlQuery, ShazamQuery, LastGeneration, DynCustomergroupId) are only
 * kept here; this class never builds, runs or evaluates them.
 */
using System;
using Nullables;


namespace RALDEMEX.Ulysses5.DataModel
{
	/// <summary>
	/// There is no description for this table in the database
	/// </summary>
	public class Customergroup 
	{
		/// <summary>
		/// This is a plain int rather than a Nullables type, so a new object reports 0 until an id
		/// is assigned, and that 0 cannot be told apart from an unset id.
		/// </summary>
		protected int m_customergroupId;
		/// <summary>
		/// This field backs CustomergroupName rather than a property named Customergroup, because
		/// C# does not allow a member to share its enclosing class's name.
		/// </summary>
		protected string m_customergroup;
		protected string m_shortDescription;
		protected string m_longDescription;
		protected NullableInt16 m_status;
		protected string m_hold;
		protected string m_transient;
		protected NullableInt32 m_dynCustomergroupId;
		protected string m_createdBy;
		/// <summary>
		/// This class never fills in the created and amended stamps; they hold only what a caller
		/// assigns.
		/// </summary>
		protected NullableDateTime m_createdDatetime;
		protected string m_amendedBy;
		protected NullableDateTime m_amendedDatetime;
		/// <summary>
		/// LastGeneration is only stored, so changing the query fields leaves it as it was.
		/// </summary>
		protected NullableDateTime m_lastGeneration;
		/// <summary>
		/// This is text, not a bool, so whatever marker is stored comes back trimmed and is not
		/// parsed or checked here.
		/// </summary>
		protected string m_isDynamic;
		protected NullableInt32 m_dataModelId;
		/// <summary>
		/// SqlQuery and ShazamQuery are held as opaque text, and nothing in this class validates
		/// them or keeps them consistent with each other or with IsDynamic.
		/// </summary>
		protected string m_sqlQuery;
		protected string m_shazamQuery;
		protected string m_dynamicType;

		public Customergroup() {}

				/// <summary>
		/// No description available in the database
		/// </summary>
		public virtual int CustomergroupId 
		{
			set {m_customergroupId = value;}
			get {return m_customergroupId;}
		}

				/// <summary>
		/// No description available in the database
		/// </summary>
		public virtual string CustomergroupName 
		{
			set {m_customergroup = value;}
			// TrimEnd strips only the end, so "  Gold  " reads back as "  Gold" and an all-space
			// value reads back as an empty string. The null check returns null instead of calling
			// TrimEnd on null.
			get {return m_customergroup == null ? null : m_customergroup.TrimEnd();}
		}

				/// <summary>
		/// No description available in the database
		/// </summary>
		public virtual string ShortDescription 
		{
			set {m_shortDescription = value;}
			get {return m_shortDescription == null ? null : m_shortDescription.TrimEnd();}
		}

				/// <summary>
		/// No description available in the database
		/// </summary>
		public virtual string LongDescription 
		{
			set {m_longDescription = value;}
			get {return m_longDescription == null ? null : m_longDescription.TrimEnd();}
		}

				/// <summary>
		/// No description available in the database
		/// </summary>
		public virtual NullableInt16 Status 
		{
			set {m_status = value;}
			get {return m_status;}
		}

				/// <summary>
		/// No description available in the database
		/// </summary>
		public virtual string Hold 
		{
			set {m_hold = value;}
			get {return m_hold == null ? null : m_hold.TrimEnd();}
		}

				/// <summary>
		/// No description available in the database
		/// </summary>
		public virtual string Transient 
		{
			set {m_transient = value;}
			get {return m_transient == null ? null : m_transient.TrimEnd();}
		}

				/// <summary>
		/// No description available in the database
		/// </summary>
		public virtual NullableInt32 DynCustomergroupId 
		{
			set {m_dynCustomergroupId = value;}
			get {return m_dynCustomergroupId;}
		}

				/// <summary>
		/// No description available in the database
		/// </summary>
		public virtual string CreatedBy 
		{
			set {m_createdBy = value;}
			get {return m_createdBy == null ? null : m_createdBy.TrimEnd();}
		}

				/// <summary>
		/// No description available in the database
		/// </summary>
		public virtual NullableDateTime CreatedDatetime 
		{
			set {m_createdDatetime = value;}
			get {return m_createdDatetime;}
		}

				/// <summary>
		/// No description available in the database
		/// </summary>
		public virtual string AmendedBy 
		{
			set {m_amendedBy = value;}
			get {return m_amendedBy == null ? null : m_amendedBy.TrimEnd();}
		}

				/// <summary>
		/// No description available in the database
		/// </summary>
		public virtual NullableDateTime AmendedDatetime 
		{
			set {m_amendedDatetime = value;}
			get {return m_amendedDatetime;}
		}

				/// <summary>
		/// No description available in the database
		/// </summary>
		public virtual NullableDateTime LastGeneration 
		{
			set {m_lastGeneration = value;}
			get {return m_lastGeneration;}
		}

				/// <summary>
		/// No description available in the database
		/// </summary>
		public virtual string IsDynamic 
		{
			set {m_isDynamic = value;}
			get {return m_isDynamic == null ? null : m_isDynamic.TrimEnd();}
		}

				/// <summary>
		/// No description available in the database
		/// </summary>
		public virtual NullableInt32 DataModelId 
		{
			set {m_dataModelId = value;}
			get {return m_dataModelId;}
		}

				/// <summary>
		/// No description available in the database
		/// </summary>
		public virtual string SqlQuery 
		{
			set {m_sqlQuery = value;}
			// The value read back can be shorter than the value written, so comparing it with the
			// raw m_sqlQuery field in a subclass can fail unless both sides are trimmed.
			get {return m_sqlQuery == null ? null : m_sqlQuery.TrimEnd();}
		}

				/// <summary>
		/// No description available in the database
		/// </summary>
		public virtual string ShazamQuery 
		{
			set {m_shazamQuery = value;}
			get {return m_shazamQuery == null ? null : m_shazamQuery.TrimEnd();}
		}

				/// <summary>
		/// No description available in the database
		/// </summary>
		public virtual string DynamicType 
		{
			set {m_dynamicType = value;}
			get {return m_dynamicType == null ? null : m_dynamicType.TrimEnd();}
		}
	}
}
