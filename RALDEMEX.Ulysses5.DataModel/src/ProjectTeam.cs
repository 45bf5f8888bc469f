/*
 * Holds a project team record: code, manager, descriptions, audit names and times, status and hold
 * flag. Each virtual property reads and writes one protected field. String getters drop trailing
 * white space and return null unchanged. The Nullables types let the date and status columns
 * remain null.
 */
#region Using directives

using System;

using RALDEMEX.Core.Entities;
using Nullables;


#endregion

namespace RALDEMEX.Ulysses5.DataModel
{
	/// <summary>
	/// Represents a ProjectTeam.
	/// </summary>
	public class ProjectTeam
	{
		//PK project_team_id integer NOT NULL ,
			//project_team char(10) NULL ,
			//manager char(30) NULL ,
			//short_description char(40) NULL ,
			//long_description text NULL ,
			//created_by char(35) NULL ,
			//amended_by char(35) NULL ,
			//created_datetime datetime NULL ,
			//amended_datetime datetime NULL ,
			//status smallint NULL ,
			//hold char(1) NULL ,
		protected int m_projectTeamId;
		/// <summary>
		/// A char(10) code: "P1" padded to ten characters reads back as "P1" from ProjectTeamName.
		/// </summary>
		protected string m_projectTeam;
		/// <summary>
		/// Manager is char(30) text held as given; like the other strings, it is trimmed on read.
		/// </summary>
		protected string m_manager;
		protected string m_shortDescription;
		protected string m_longDescription;
		protected string m_createdBy;
		protected string m_amendedBy;
		/// <summary>
		/// Creation and amendment times are only stored here; nothing sets them when other fields
		/// change.
		/// </summary>
		protected NullableDateTime m_createdDatetime;
		protected NullableDateTime m_amendedDatetime;
		protected NullableInt16 m_status;
		protected string m_hold;


		/// <summary>
		/// ProjectTeamId.
		/// </summary>
		virtual public int ProjectTeamId
		{
			get { return m_projectTeamId; }
			set { m_projectTeamId = value; }
		}
		
		/// <summary>
		/// ProjectTeamName.
		/// </summary>
		virtual public string ProjectTeamName
		{
			// The null check comes before TrimEnd, so an unset name reads as null, while a name
			// made only of spaces reads as the empty string.
			get { return m_projectTeam==null ? null : m_projectTeam.TrimEnd(); }
			set { m_projectTeam = value; }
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
			// TrimEnd removes every trailing white-space character, so line breaks at the end of
			// the long text are lost on read.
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
			// A char(1) flag, so a blank hold value comes back as the empty string.
			get { return m_hold==null ? null : m_hold.TrimEnd(); }
			set { m_hold = value; }
		}

	}
}
