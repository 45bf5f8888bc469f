/*
 * Holds one marketing mailshot record: names and descriptions, sales team and rep, contact group
 * links, office template, status, hold and closed markers, response and success figures, sizes,
 * cost, revenue and margin amounts, and audit and closing dates. Every property is a plain store
 * and fetch; none computes a rate, total or margin from the others, so callers must keep related
 * figures consistent themselves. Text values are trimmed at the end when read. Each money figure
 * sits beside four companion values whose names add the prefixes f, r, d and cid: two decimals, a
 * date and an integer.
 */
using System;
using RALDEMEX.Ulysses5.DataModel;
using System.Runtime.Serialization.Formatters.Soap;
using Nullables;
using System.Xml.Serialization;


namespace RALDEMEX.Ulysses5.DataModel
{
    /// <summary>
    /// There are no comments for RALDEMEX.Ulysses5.DataModel.Mailshot in the schema.
    /// </summary>
	public class Mailshot
	{	
		// Member Variables	
		protected int m_mailshotId;
		/// <summary>
		/// Raw mailshot name; MailshotName trims it on read.
		/// </summary>
		protected string m_mailshot;
		protected string m_shortDescription;
		protected string m_longDescription;
		/// <summary>
		/// The sales team and rep are kept both as text and as ids, and neither setter updates the
		/// other.
		/// </summary>
		protected string m_salesTeam;
		protected string m_rep;
		/// <summary>
		/// Two separate contact group ids; nothing here requires that only one of them is set.
		/// </summary>
		protected NullableInt32 m_dynContactgroupId;
		protected NullableInt32 m_contactgroupId;
		protected NullableInt32 m_salesTeamId;
		protected NullableInt32 m_repId;
		protected NullableInt32 m_officeTemplateId;
		/// <summary>
		/// Status here is a NullableInt32, wider than the NullableInt16 status used by the other
		/// records.
		/// </summary>
		protected NullableInt32 m_status;
		protected string m_hold;
		/// <summary>
		/// Closed is text and ClosedDatetime is kept separately; setting one does not set the
		/// other.
		/// </summary>
		protected string m_closed;
		/// <summary>
		/// Rates are stored values: setting SuccessCount to 25 with MailedSize 500 leaves
		/// SuccessRate unchanged rather than making it 5.
		/// </summary>
		protected NullableDecimal m_successRate;
		protected NullableDecimal m_responseRate;
		protected NullableInt32 m_successCount;
		protected NullableInt32 m_responseCount;
		/// <summary>
		/// TotalSize and MailedSize are independent counts; nothing stops MailedSize from exceeding
		/// TotalSize.
		/// </summary>
		protected NullableInt32 m_totalSize;
		protected NullableInt32 m_mailedSize;
		/// <summary>
		/// UnitCost is not multiplied out: a unit cost of 0.50 with a mailed size of 1000 does not
		/// set TotalCost to 500.
		/// </summary>
		protected NullableDecimal m_unitCost;
		protected NullableDecimal m_salesRevenue;
		protected NullableDecimal m_salesCost;
		protected string m_createdBy;
		protected NullableDateTime m_createdDatetime;
		protected string m_amendedBy;
		protected NullableDateTime m_amendedDatetime;
		protected NullableDateTime m_closedDatetime;
		protected NullableInt32 m_mailshotTypeId;
		protected NullableInt32 m_mailshotCategoryId;
		protected NullableInt32 m_mailshotSubCategoryId;
		/// <summary>
		/// The f and r variants are decimals, the d variant a date and the cid variant an integer;
		/// the same pattern repeats for revenue, sales cost, total cost and margin.
		/// </summary>
		protected NullableDecimal m_funitCost;
		protected NullableDecimal m_runitCost;
		protected NullableDateTime m_dunitCost;
		protected NullableInt32 m_cidunitCost;
		protected NullableDecimal m_fsalesRevenue;
		protected NullableDecimal m_rsalesRevenue;
		protected NullableDateTime m_dsalesRevenue;
		protected NullableInt32 m_cidsalesRevenue;
		protected NullableDecimal m_fsalesCost;
		protected NullableDecimal m_rsalesCost;
		protected NullableDateTime m_dsalesCost;
		protected NullableInt32 m_cidsalesCost;
		/// <summary>
		/// Held independently of the unit cost, sales cost and size fields.
		/// </summary>
		protected NullableDecimal m_totalCost;
		protected NullableInt32 m_cidtotalCost;
		protected NullableDecimal m_ftotalCost;
		protected NullableDecimal m_rtotalCost;
		protected NullableDateTime m_dtotalCost;
		/// <summary>
		/// Not derived from revenue minus cost; a revenue of 1000 and a cost of 600 leave the
		/// margin at whatever was last assigned.
		/// </summary>
		protected NullableDecimal m_salesMargin;
		protected NullableInt32 m_cidsalesMargin;
		protected NullableDecimal m_fsalesMargin;
		protected NullableDecimal m_rsalesMargin;
		protected NullableDateTime m_dsalesMargin;
		/// <summary>
		/// Stored as text, not as a number or flag, and trimmed on read like the other strings.
		/// </summary>
		protected string m_fixedTotalCost;

		// Constructors
		public Mailshot()
		{
		
		}

		// Properties 
        /// <summary>
        /// There are no comments for MailshotId in the schema.
        /// </summary>
		public virtual int MailshotId
		{
			get 
			{
				return m_mailshotId;
			}
			set 
			{
				m_mailshotId = value; 
			}
		}

        /// <summary>
        /// There are no comments for Mailshot in the schema.
        /// </summary>
		public virtual string MailshotName
		{
			get 
			{
				// Null stays null; a value with trailing spaces comes back without them.
				return (null == m_mailshot) ? (string) null : m_mailshot.TrimEnd();
			}
			set 
			{
				m_mailshot = value; 
			}
		}

        /// <summary>
        /// There are no comments for ShortDescription in the schema.
        /// </summary>
		public virtual string ShortDescription
		{
			get 
			{
				return (null == m_shortDescription) ? (string) null : m_shortDescription.TrimEnd();
			}
			set 
			{
				m_shortDescription = value; 
			}
		}

        /// <summary>
        /// There are no comments for LongDescription in the schema.
        /// </summary>
		public virtual string LongDescription
		{
			get 
			{
				return (null == m_longDescription) ? (string) null : m_longDescription.TrimEnd();
			}
			set 
			{
				m_longDescription = value; 
			}
		}

        /// <summary>
        /// There are no comments for SalesTeam in the schema.
        /// </summary>
		public virtual string SalesTeam
		{
			get 
			{
				// Trimmed text that sits beside SalesTeamId; changing one leaves the other as it
				// was.
				return (null == m_salesTeam) ? (string) null : m_salesTeam.TrimEnd();
			}
			set 
			{
				m_salesTeam = value; 
			}
		}

        /// <summary>
        /// There are no comments for Rep in the schema.
        /// </summary>
		public virtual string Rep
		{
			get 
			{
				// Trimmed text that sits beside RepId; the two are not kept in step here.
				return (null == m_rep) ? (string) null : m_rep.TrimEnd();
			}
			set 
			{
				m_rep = value; 
			}
		}

        /// <summary>
        /// There are no comments for DynContactgroupId in the schema.
        /// </summary>
		public virtual NullableInt32 DynContactgroupId
		{
			get 
			{
				// Returned as stored; an empty value is kept apart from zero.
				return m_dynContactgroupId;
			}
			set 
			{
				m_dynContactgroupId = value; 
			}
		}

        /// <summary>
        /// There are no comments for ContactgroupId in the schema.
        /// </summary>
		public virtual NullableInt32 ContactgroupId
		{
			get 
			{
				return m_contactgroupId;
			}
			set 
			{
				m_contactgroupId = value; 
			}
		}

        /// <summary>
        /// There are no comments for SalesTeamId in the schema.
        /// </summary>
		public virtual NullableInt32 SalesTeamId
		{
			get 
			{
				return m_salesTeamId;
			}
			set 
			{
				m_salesTeamId = value; 
			}
		}

        /// <summary>
        /// There are no comments for RepId in the schema.
        /// </summary>
		public virtual NullableInt32 RepId
		{
			get 
			{
				return m_repId;
			}
			set 
			{
				m_repId = value; 
			}
		}

        /// <summary>
        /// There are no comments for OfficeTemplateId in the schema.
        /// </summary>
		public virtual NullableInt32 OfficeTemplateId
		{
			get 
			{
				// Only the template id is held; no template object is loaded or checked here.
				return m_officeTemplateId;
			}
			set 
			{
				m_officeTemplateId = value; 
			}
		}

        /// <summary>
        /// There are no comments for Status in the schema.
        /// </summary>
		public virtual NullableInt32 Status
		{
			get 
			{
				// Returns the NullableInt32 status as stored.
				return m_status;
			}
			set 
			{
				m_status = value; 
			}
		}

        /// <summary>
        /// There are no comments for Hold in the schema.
        /// </summary>
		public virtual string Hold
		{
			get 
			{
				return (null == m_hold) ? (string) null : m_hold.TrimEnd();
			}
			set 
			{
				m_hold = value; 
			}
		}

        /// <summary>
        /// There are no comments for Closed in the schema.
        /// </summary>
		public virtual string Closed
		{
			get 
			{
				// Only trailing white space is removed, so "Y  " reads as "Y".
				return (null == m_closed) ? (string) null : m_closed.TrimEnd();
			}
			set 
			{
				m_closed = value; 
			}
		}

        /// <summary>
        /// There are no comments for SuccessRate in the schema.
        /// </summary>
		public virtual NullableDecimal SuccessRate
		{
			get 
			{
				// Returned as set; no division by the counts happens here.
				return m_successRate;
			}
			set 
			{
				m_successRate = value; 
			}
		}

        /// <summary>
        /// There are no comments for ResponseRate in the schema.
        /// </summary>
		public virtual NullableDecimal ResponseRate
		{
			get 
			{
				return m_responseRate;
			}
			set 
			{
				m_responseRate = value; 
			}
		}

        /// <summary>
        /// There are no comments for SuccessCount in the schema.
        /// </summary>
		public virtual NullableInt32 SuccessCount
		{
			get 
			{
				return m_successCount;
			}
			set 
			{
				m_successCount = value; 
			}
		}

        /// <summary>
        /// There are no comments for ResponseCount in the schema.
        /// </summary>
		public virtual NullableInt32 ResponseCount
		{
			get 
			{
				// The count and ResponseRate are stored separately and can disagree.
				return m_responseCount;
			}
			set 
			{
				m_responseCount = value; 
			}
		}

        /// <summary>
        /// There are no comments for TotalSize in the schema.
        /// </summary>
		public virtual NullableInt32 TotalSize
		{
			get 
			{
				return m_totalSize;
			}
			set 
			{
				m_totalSize = value; 
			}
		}

        /// <summary>
        /// There are no comments for MailedSize in the schema.
        /// </summary>
		public virtual NullableInt32 MailedSize
		{
			get 
			{
				return m_mailedSize;
			}
			set 
			{
				m_mailedSize = value; 
			}
		}

        /// <summary>
        /// There are no comments for UnitCost in the schema.
        /// </summary>
		public virtual NullableDecimal UnitCost
		{
			get 
			{
				// Returned as set; nothing here checks for negative amounts.
				return m_unitCost;
			}
			set 
			{
				m_unitCost = value; 
			}
		}

        /// <summary>
        /// There are no comments for SalesRevenue in the schema.
        /// </summary>
		public virtual NullableDecimal SalesRevenue
		{
			get 
			{
				return m_salesRevenue;
			}
			set 
			{
				m_salesRevenue = value; 
			}
		}

        /// <summary>
        /// There are no comments for SalesCost in the schema.
        /// </summary>
		public virtual NullableDecimal SalesCost
		{
			get 
			{
				return m_salesCost;
			}
			set 
			{
				m_salesCost = value; 
			}
		}

        /// <summary>
        /// There are no comments for CreatedBy in the schema.
        /// </summary>
		public virtual string CreatedBy
		{
			get 
			{
				return (null == m_createdBy) ? (string) null : m_createdBy.TrimEnd();
			}
			set 
			{
				m_createdBy = value; 
			}
		}

        /// <summary>
        /// There are no comments for CreatedDatetime in the schema.
        /// </summary>
		public virtual NullableDateTime CreatedDatetime
		{
			get 
			{
				return m_createdDatetime;
			}
			set 
			{
				m_createdDatetime = value; 
			}
		}

        /// <summary>
        /// There are no comments for AmendedBy in the schema.
        /// </summary>
		public virtual string AmendedBy
		{
			get 
			{
				return (null == m_amendedBy) ? (string) null : m_amendedBy.TrimEnd();
			}
			set 
			{
				m_amendedBy = value; 
			}
		}

        /// <summary>
        /// There are no comments for AmendedDatetime in the schema.
        /// </summary>
		public virtual NullableDateTime AmendedDatetime
		{
			get 
			{
				return m_amendedDatetime;
			}
			set 
			{
				m_amendedDatetime = value; 
			}
		}

        /// <summary>
        /// There are no comments for ClosedDatetime in the schema.
        /// </summary>
		public virtual NullableDateTime ClosedDatetime
		{
			get 
			{
				return m_closedDatetime;
			}
			set 
			{
				m_closedDatetime = value; 
			}
		}

        /// <summary>
        /// There are no comments for MailshotTypeId in the schema.
        /// </summary>
		public virtual NullableInt32 MailshotTypeId
		{
			get 
			{
				return m_mailshotTypeId;
			}
			set 
			{
				m_mailshotTypeId = value; 
			}
		}

        /// <summary>
        /// There are no comments for MailshotCategoryId in the schema.
        /// </summary>
		public virtual NullableInt32 MailshotCategoryId
		{
			get 
			{
				return m_mailshotCategoryId;
			}
			set 
			{
				m_mailshotCategoryId = value; 
			}
		}

        /// <summary>
        /// There are no comments for MailshotSubCategoryId in the schema.
        /// </summary>
		public virtual NullableInt32 MailshotSubCategoryId
		{
			get 
			{
				return m_mailshotSubCategoryId;
			}
			set 
			{
				m_mailshotSubCategoryId = value; 
			}
		}

        /// <summary>
        /// There are no comments for FunitCost in the schema.
        /// </summary>
		public virtual NullableDecimal FunitCost
		{
			get 
			{
				// Returned unchanged; no link is made to UnitCost or RunitCost.
				return m_funitCost;
			}
			set 
			{
				m_funitCost = value; 
			}
		}

        /// <summary>
        /// There are no comments for RunitCost in the schema.
        /// </summary>
		public virtual NullableDecimal RunitCost
		{
			get 
			{
				return m_runitCost;
			}
			set 
			{
				m_runitCost = value; 
			}
		}

        /// <summary>
        /// There are no comments for DunitCost in the schema.
        /// </summary>
		public virtual NullableDateTime DunitCost
		{
			get 
			{
				// This companion holds a date, not an amount.
				return m_dunitCost;
			}
			set 
			{
				m_dunitCost = value; 
			}
		}

        /// <summary>
        /// There are no comments for CidunitCost in the schema.
        /// </summary>
		public virtual NullableInt32 CidunitCost
		{
			get 
			{
				// This companion is an integer and is returned as stored.
				return m_cidunitCost;
			}
			set 
			{
				m_cidunitCost = value; 
			}
		}

        /// <summary>
        /// There are no comments for FsalesRevenue in the schema.
        /// </summary>
		public virtual NullableDecimal FsalesRevenue
		{
			get 
			{
				return m_fsalesRevenue;
			}
			set 
			{
				m_fsalesRevenue = value; 
			}
		}

        /// <summary>
        /// There are no comments for RsalesRevenue in the schema.
        /// </summary>
		public virtual NullableDecimal RsalesRevenue
		{
			get 
			{
				return m_rsalesRevenue;
			}
			set 
			{
				m_rsalesRevenue = value; 
			}
		}

        /// <summary>
        /// There are no comments for DsalesRevenue in the schema.
        /// </summary>
		public virtual NullableDateTime DsalesRevenue
		{
			get 
			{
				// The revenue companion date is held separately from the amount.
				return m_dsalesRevenue;
			}
			set 
			{
				m_dsalesRevenue = value; 
			}
		}

        /// <summary>
        /// There are no comments for CidsalesRevenue in the schema.
        /// </summary>
		public virtual NullableInt32 CidsalesRevenue
		{
			get 
			{
				return m_cidsalesRevenue;
			}
			set 
			{
				m_cidsalesRevenue = value; 
			}
		}

        /// <summary>
        /// There are no comments for FsalesCost in the schema.
        /// </summary>
		public virtual NullableDecimal FsalesCost
		{
			get 
			{
				return m_fsalesCost;
			}
			set 
			{
				m_fsalesCost = value; 
			}
		}

        /// <summary>
        /// There are no comments for RsalesCost in the schema.
        /// </summary>
		public virtual NullableDecimal RsalesCost
		{
			get 
			{
				return m_rsalesCost;
			}
			set 
			{
				m_rsalesCost = value; 
			}
		}

        /// <summary>
        /// There are no comments for DsalesCost in the schema.
        /// </summary>
		public virtual NullableDateTime DsalesCost
		{
			get 
			{
				return m_dsalesCost;
			}
			set 
			{
				m_dsalesCost = value; 
			}
		}

        /// <summary>
        /// There are no comments for CidsalesCost in the schema.
        /// </summary>
		public virtual NullableInt32 CidsalesCost
		{
			get 
			{
				return m_cidsalesCost;
			}
			set 
			{
				m_cidsalesCost = value; 
			}
		}

        /// <summary>
        /// There are no comments for TotalCost in the schema.
        /// </summary>
		public virtual NullableDecimal TotalCost
		{
			get 
			{
				// Returned as set; the figure is not recomputed from the cost fields.
				return m_totalCost;
			}
			set 
			{
				m_totalCost = value; 
			}
		}

        /// <summary>
        /// There are no comments for CidtotalCost in the schema.
        /// </summary>
		public virtual NullableInt32 CidtotalCost
		{
			get 
			{
				// The total cost group has the same four companions, declared here in the order
				// cid, f, r, d.
				return m_cidtotalCost;
			}
			set 
			{
				m_cidtotalCost = value; 
			}
		}

        /// <summary>
        /// There are no comments for FtotalCost in the schema.
        /// </summary>
		public virtual NullableDecimal FtotalCost
		{
			get 
			{
				return m_ftotalCost;
			}
			set 
			{
				m_ftotalCost = value; 
			}
		}

        /// <summary>
        /// There are no comments for RtotalCost in the schema.
        /// </summary>
		public virtual NullableDecimal RtotalCost
		{
			get 
			{
				return m_rtotalCost;
			}
			set 
			{
				m_rtotalCost = value; 
			}
		}

        /// <summary>
        /// There are no comments for DtotalCost in the schema.
        /// </summary>
		public virtual NullableDateTime DtotalCost
		{
			get 
			{
				return m_dtotalCost;
			}
			set 
			{
				m_dtotalCost = value; 
			}
		}

        /// <summary>
        /// There are no comments for SalesMargin in the schema.
        /// </summary>
		public virtual NullableDecimal SalesMargin
		{
			get 
			{
				// Returned as set; no margin calculation takes place here.
				return m_salesMargin;
			}
			set 
			{
				m_salesMargin = value; 
			}
		}

        /// <summary>
        /// There are no comments for CidsalesMargin in the schema.
        /// </summary>
		public virtual NullableInt32 CidsalesMargin
		{
			get 
			{
				return m_cidsalesMargin;
			}
			set 
			{
				m_cidsalesMargin = value; 
			}
		}

        /// <summary>
        /// There are no comments for FsalesMargin in the schema.
        /// </summary>
		public virtual NullableDecimal FsalesMargin
		{
			get 
			{
				return m_fsalesMargin;
			}
			set 
			{
				m_fsalesMargin = value; 
			}
		}

        /// <summary>
        /// There are no comments for RsalesMargin in the schema.
        /// </summary>
		public virtual NullableDecimal RsalesMargin
		{
			get 
			{
				return m_rsalesMargin;
			}
			set 
			{
				m_rsalesMargin = value; 
			}
		}

        /// <summary>
        /// There are no comments for DsalesMargin in the schema.
        /// </summary>
		public virtual NullableDateTime DsalesMargin
		{
			get 
			{
				// Date companion of the margin, stored and returned unchanged.
				return m_dsalesMargin;
			}
			set 
			{
				m_dsalesMargin = value; 
			}
		}

        /// <summary>
        /// There are no comments for FixedTotalCost in the schema.
        /// </summary>
		public virtual string FixedTotalCost
		{
			get 
			{
				// Text, trimmed at the end on read; its content is not parsed or checked here.
				return (null == m_fixedTotalCost) ? (string) null : m_fixedTotalCost.TrimEnd();
			}
			set 
			{
				m_fixedTotalCost = value; 
			}
		}


	} // End class Mailshot
} // End namespace
