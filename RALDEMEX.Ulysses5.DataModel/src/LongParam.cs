/*
 * Keeps one named block of text with an editor name, a description, a username id and ten numbered
 * link id slots, plus the usual creation and amendment audit values. Each property is a plain
 * getter and setter over a protected field. String values are returned with trailing whitespace
 * removed, while the fields keep what was stored. The link slots and UsernameId are nullable and
 * independent, with no object references or lists behind them.
 */
namespace RALDEMEX.Ulysses5.DataModel
{
	using System;

	using Nullables;

	public class LongParam
	{
		#region Private Members

		protected int m_longParamId;
		protected string m_longParam;
		protected string m_editorName;
		protected string m_description;
		/// <summary>
		/// Raw text as stored; the Content getter is the only place it is trimmed.
		/// </summary>
		protected string m_content;
		protected NullableInt32 m_usernameId;
		/// <summary>
		/// LinkId0 to LinkId9 are separate nullable fields, not an array, so code that walks them
		/// must name each one in turn.
		/// </summary>
		protected NullableInt32 m_linkId0;
		protected NullableInt32 m_linkId1;
		protected NullableInt32 m_linkId2;
		protected NullableInt32 m_linkId3;
		protected NullableInt32 m_linkId4;
		protected NullableInt32 m_linkId5;
		protected NullableInt32 m_linkId6;
		protected NullableInt32 m_linkId7;
		protected NullableInt32 m_linkId8;
		protected NullableInt32 m_linkId9;
		protected string m_createdBy;
		protected NullableDateTime m_createdDatetime;
		protected string m_amendedBy;
		protected NullableDateTime m_amendedDatetime;
		#endregion

		#region Constructors

		public LongParam() {}
		
		#endregion
		
		#region Public Properties

		public virtual int LongParamId
		{
			get { return m_longParamId; }
			set { m_longParamId = value; }
		}

		public virtual string LongParamName
		{
			get { return (m_longParam == null) ? null : m_longParam.TrimEnd(); }
			set { m_longParam = value; }
		}

		public virtual string EditorName
		{
			get { return (m_editorName == null) ? null : m_editorName.TrimEnd(); }
			set { m_editorName = value; }
		}

		public virtual string Description
		{
			get { return (m_description == null) ? null : m_description.TrimEnd(); }
			set { m_description = value; }
		}

		public virtual string Content
		{
			// TrimEnd with no arguments removes every trailing white-space character, line breaks
			// included. Text ending in a carriage return and line feed reads back without them, so
			// writing back what was read drops that final line break.
			get { return (m_content == null) ? null : m_content.TrimEnd(); }
			set { m_content = value; }
		}

		public virtual NullableInt32 UsernameId
		{
			get { return m_usernameId; }
			set { m_usernameId = value; }
		}

		public virtual NullableInt32 LinkId0
		{
			get { return m_linkId0; }
			set { m_linkId0 = value; }
		}

		public virtual NullableInt32 LinkId1
		{
			get { return m_linkId1; }
			set { m_linkId1 = value; }
		}

		public virtual NullableInt32 LinkId2
		{
			get { return m_linkId2; }
			set { m_linkId2 = value; }
		}

		public virtual NullableInt32 LinkId3
		{
			get { return m_linkId3; }
			set { m_linkId3 = value; }
		}

		public virtual NullableInt32 LinkId4
		{
			get { return m_linkId4; }
			set { m_linkId4 = value; }
		}

		public virtual NullableInt32 LinkId5
		{
			get { return m_linkId5; }
			set { m_linkId5 = value; }
		}

		public virtual NullableInt32 LinkId6
		{
			get { return m_linkId6; }
			set { m_linkId6 = value; }
		}

		public virtual NullableInt32 LinkId7
		{
			get { return m_linkId7; }
			set { m_linkId7 = value; }
		}

		public virtual NullableInt32 LinkId8
		{
			get { return m_linkId8; }
			set { m_linkId8 = value; }
		}

		public virtual NullableInt32 LinkId9
		{
			get { return m_linkId9; }
			set { m_linkId9 = value; }
		}

		public virtual string CreatedBy
		{
			get { return (m_createdBy == null) ? null : m_createdBy.TrimEnd(); }
			set { m_createdBy = value; }
		}

		public virtual NullableDateTime CreatedDatetime
		{
			get { return m_createdDatetime; }
			set { m_createdDatetime = value; }
		}

		public virtual string AmendedBy
		{
			get { return (m_amendedBy == null) ? null : m_amendedBy.TrimEnd(); }
			set { m_amendedBy = value; }
		}

		public virtual NullableDateTime AmendedDatetime
		{
			get { return m_amendedDatetime; }
			set { m_amendedDatetime = value; }
		}

		#endregion
	}
}
