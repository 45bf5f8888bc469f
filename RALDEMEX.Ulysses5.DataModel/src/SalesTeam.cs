/*
 * Holds a sales team record with its code, manager name, descriptions, audit fields, status and
 * hold flag. Values pass through unchecked. Text getters trim trailing padding and keep null as
 * null. Dates and status use Nullables types, so absent column values stay null.
 */
#region Using directives

using System;

using RALDEMEX.Core.Entities;
using Nullables;


#endregion

namespace RALDEMEX.Ulysses5.DataModel
{
	/// <summary>
	/// Represents a SalesTeam.
	/// </summary>
	public class SalesTeam
	{
		//PK sales_team_id integer NOT NULL ,
			//sales_team char(10) NULL ,
			//manager char(30) NULL ,
			//short_description char(40) NULL ,
			//long_description text NULL ,
			//created_by char(35) NULL ,
			//amended_by char(35) NULL ,
			//created_datetime datetime NULL ,
			//amended_datetime datetime NULL ,
			//status smallint NULL ,
			//hold char(1) NULL ,
		protected int m_salesTeamId;
		/// <summary>
		/// The team code is char(10); SalesTeamName trims it on read, so "EAST" stored padded to
		/// ten characters comes back as "EAST".
		/// </summary>
		protected string m_salesTeam;
		/// <summary>
		/// Manager is held as char(30) text, not as an id, and nothing checks it.
		/// </summary>
		protected string m_manager;
		protected string m_shortDescription;
		protected string m_longDescription;
		protected string m_createdBy;
		protected string m_amendedBy;
		protected NullableDateTime m_createdDatetime;
		protected NullableDateTime m_amendedDatetime;
		/// <summary>
		/// Holding the status as a nullable smallint keeps an unset status apart from 0.
		/// </summary>
		protected NullableInt16 m_status;
		protected string m_hold;


		/// <summary>
		/// SalesTeamId.
		/// </summary>
		virtual public int SalesTeamId
		{
			get { return m_salesTeamId; }
			set { m_salesTeamId = value; }
		}
		
		/// <summary>
		/// SalesTeamName.
		/// </summary>
		virtual public string SalesTeamName
		{
			// Reading after setting "EAST  " returns "EAST", while m_salesTeam keeps the spaces,
			// so subclasses that read the field see a different value from the property.
			get { return m_salesTeam==null ? null : m_salesTeam.TrimEnd(); }
			set { m_salesTeam = value; }
		}
		
		/// <summary>
		/// Manager.
		/// </summary>
		virtual public string Manager
		{
			get { return m_manager==null ? null : m_manager.TrimEnd(); }
			set { m_manager = value; }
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
			// Audit user names are char(35) and are trimmed the same way; no value is filled in
			// automatically on set.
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

	}
}
