/*
 * Holds a state record with its descriptions, status, hold flag and audit fields, plus a list of
 * related requests. Text getters trim trailing padding and pass null through. The Requests list is
 * created on first read, so callers can add to it without checking for null.
 */
#region Using directives

using System;
using System.Collections;

using RALDEMEX.Core.Entities;
using Nullables;


#endregion

namespace RALDEMEX.Ulysses5.DataModel
{
	/// <summary>
	/// Represents a State.
	/// </summary>
	public class State
	{
		//PK key integer NOT NULL ,
			//state char(10) NULL ,
			//short_description char(40) NULL ,
			//long_description text NULL ,
			//created_by char(35) NULL ,
			//amended_by char(35) NULL ,
			//created_datetime datetime NULL ,
			//amended_datetime datetime NULL ,
			//status smallint NULL ,
			//hold char(1) NULL ,
		protected int m_stateId;
		/// <summary>
		/// Stored untrimmed; StateName trims on read, so "OPEN" in the char(10) column comes back
		/// without its six padding spaces.
		/// </summary>
		protected string m_state;
		protected string m_shortDescription;
		protected string m_longDescription;
		protected string m_createdBy;
		protected string m_amendedBy;
		protected NullableDateTime m_createdDatetime;
		protected NullableDateTime m_amendedDatetime;
		protected NullableInt16 m_status;
		protected string m_hold;
		/// <summary>
		/// An untyped IList; the class puts no restriction on what its elements are.
		/// </summary>
		protected IList m_requests;


		/// <summary>
		/// StateId.
		/// </summary>
		virtual public int StateId
		{
			get { return m_stateId; }
			set { m_stateId = value; }
		}
		
		/// <summary>
		/// StateName.
		/// </summary>
		virtual public string StateName
		{
			get { return m_state==null ? null : m_state.TrimEnd(); }
			set { m_state = value; }
		}
		
		/// <summary>
		/// ShortDescription.
		/// </summary>
		virtual public string ShortDescription
		{
			get { return m_shortDescription==null ? null : m_shortDescription.TrimEnd(); }
			set { m_shortDescription = value; }
		}
		
		/// <summary>
		/// LongDescription.
		/// </summary>
		virtual public string LongDescription
		{
			get { return m_longDescription==null ? null : m_longDescription.TrimEnd(); }
			set { m_longDescription = value; }
		}
		
		/// <summary>
		/// CreatedBy.
		/// </summary>
		virtual public string CreatedBy
		{
			get { return m_createdBy==null ? null : m_createdBy.TrimEnd(); }
			set { m_createdBy = value; }
		}
		
		/// <summary>
		/// AmendedBy.
		/// </summary>
		virtual public string AmendedBy
		{
			get { return m_amendedBy==null ? null : m_amendedBy.TrimEnd(); }
			set { m_amendedBy = value; }
		}
		
		/// <summary>
		/// CreatedDatetime.
		/// </summary>
		virtual public NullableDateTime CreatedDatetime
		{
			get { return m_createdDatetime; }
			set { m_createdDatetime = value; }
		}
		
		/// <summary>
		/// AmendedDatetime.
		/// </summary>
		virtual public NullableDateTime AmendedDatetime
		{
			get { return m_amendedDatetime; }
			set { m_amendedDatetime = value; }
		}
		
		/// <summary>
		/// Status.
		/// </summary>
		virtual public NullableInt16 Status
		{
			get { return m_status; }
			set { m_status = value; }
		}
		
		/// <summary>
		/// Hold.
		/// </summary>
		virtual public string Hold
		{
			get { return m_hold==null ? null : m_hold.TrimEnd(); }
			set { m_hold = value; }
		}
		
		
		/// <summary>
		/// Requests.
		/// </summary>
		virtual public IList Requests
		{
			// Because of lazy creation this getter never returns null: after Requests is set to
			// null, the next read installs a fresh empty ArrayList and returns it.
			get
			{
				if (null == m_requests) m_requests = new ArrayList();
				// The stored list itself is returned, not a copy, so adding or removing items
				// through this reference changes the state's own list.
				return m_requests;
			}
			// Assignment keeps the caller's list object, so later changes made through either
			// reference are seen by both.
			set { m_requests = value; }
		}

	}
}
