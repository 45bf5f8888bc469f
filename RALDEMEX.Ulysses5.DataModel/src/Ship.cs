/*
 * Holds a ship record made up of a code, descriptions, status, hold flag and audit fields, each a
 * protected field behind a virtual property. String getters return the stored text with trailing
 * white space stripped and pass null through unchanged. Setters store values as given.
 */
#region Using directives

using System;

using RALDEMEX.Core.Entities;
using Nullables;


#endregion

namespace RALDEMEX.Ulysses5.DataModel
{
	/// <summary>
	/// Represents a Ship.
	/// </summary>
	public class Ship
	{
		//PK ship_id integer NOT NULL ,
			//ship char(10) NULL ,
			//short_description char(40) NULL ,
			//long_description text NULL ,
			//status smallint NULL ,
			//hold char(1) NULL ,
			//created_by char(35) NULL ,
			//amended_by char(35) NULL ,
			//created_datetime datetime NULL ,
			//amended_datetime datetime NULL ,
		protected int m_shipId;
		/// <summary>
		/// The ship code column is char(10); ShipName trims it, so "SEA1" padded to ten characters
		/// reads back as "SEA1".
		/// </summary>
		protected string m_ship;
		protected string m_shortDescription;
		protected string m_longDescription;
		/// <summary>
		/// The status is a nullable smallint, so an unset status reads as null rather than 0.
		/// </summary>
		protected NullableInt16 m_status;
		protected string m_hold;
		protected string m_createdBy;
		protected string m_amendedBy;
		protected NullableDateTime m_createdDatetime;
		protected NullableDateTime m_amendedDatetime;


		/// <summary>
		/// ShipId.
		/// </summary>
		virtual public int ShipId
		{
			// A plain int key, which is 0 on a new object until one is assigned.
			get { return m_shipId; }
			set { m_shipId = value; }
		}
		
		/// <summary>
		/// ShipName.
		/// </summary>
		virtual public string ShipName
		{
			// Null is returned as null rather than as the empty string, because the check runs
			// before TrimEnd.
			get { return m_ship==null ? null : m_ship.TrimEnd(); }
			set { m_ship = value; }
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
			// TrimEnd also strips trailing line breaks and tabs from the free text, not only
			// spaces.
			get { return m_longDescription==null ? null : m_longDescription.TrimEnd(); }
			set { m_longDescription = value; }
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
			// Hold is char(1), so a single space reads back as the empty string.
			get { return m_hold==null ? null : m_hold.TrimEnd(); }
			set { m_hold = value; }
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

	}
}
