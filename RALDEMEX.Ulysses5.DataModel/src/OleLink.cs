/*
 * Holds one row that attaches a stored description and an optional binary payload to records
 * elsewhere in the system, using a long set of optional foreign-key ids. Every member is a field
 * paired with a virtual property. The only logic is in the text getters, which return null for a
 * null field and otherwise return the field with trailing white space cut. Nothing is validated or
 * cross-checked, so any number of the id properties may be set at once, or none. No call order is
 * needed: the constructor sets nothing and each property can be read or written on its own.
 */
using System;
using RALDEMEX.Core;
using Nullables;

namespace RALDEMEX.Ulysses5.DataModel
{
	/// <summary>
	/// There is no documentation for this table in SQL Server
	/// </summary>
	public class OleLink
	{
		#region Attributes
		/// <summary>
		/// The row's key is kept as an OleLinkPrimaryKey value rather than the plain int id the
		/// other tables here use. It holds that type's default until FilePK is set.
		/// </summary>
		protected OleLinkPrimaryKey m_filePK;
		protected string m_shortDescription;
		protected string m_longDescription;
		protected string m_createdBy;
		protected string m_amendedBy;
		/// <summary>
		/// Timestamps and Status use the Nullables wrapper types, so a missing database value can
		/// be told apart from a real zero or minimum date.
		/// </summary>
		protected NullableDateTime m_createdDatetime;
		protected NullableDateTime m_amendedDatetime;
		protected NullableInt16 m_status;
		protected string m_hold;
		/// <summary>
		/// Each of these ids is left at its type's default when the object is built, since the
		/// constructor assigns nothing.
		/// </summary>
		protected NullableInt32 m_customerId;
		protected NullableInt32 m_branchId;
		protected NullableInt32 m_contactId;
		protected NullableInt32 m_serviceAgreementId;
		protected NullableInt32 m_serviceItemId;
		protected NullableInt32 m_requestId;
		protected NullableInt32 m_taskId;
		protected NullableInt32 m_activityId;
		protected NullableInt32 m_salesId;
		protected NullableInt32 m_facilityId;
		protected NullableInt32 m_departmentId;
		protected NullableInt32 m_staffId;
		protected NullableInt32 m_supportContractId;
		protected NullableInt32 m_assetId;
		protected NullableInt32 m_supportRequestId;
		protected NullableInt32 m_workOrderId;
		protected NullableInt32 m_contractorId;
		protected NullableInt32 m_sparePartId;
		protected NullableInt32 m_usernameId;
		protected NullableInt32 m_usergroupId;
		protected NullableInt32 m_mailshotId;
		protected NullableInt32 m_specialistId;
		protected NullableInt32 m_repId;
		protected NullableInt32 m_salesTeamId;
		protected NullableInt32 m_supportgroupId;
		protected string m_refName;
		protected NullableInt32 m_projectId;
		protected NullableInt32 m_supplierId;
		protected NullableInt32 m_competitorId;
		protected NullableInt32 m_purchaseOrderId;
		protected NullableInt32 m_complaintId;
		/// <summary>
		/// m_userGroupId is a separate field from m_usergroupId above; the two differ only in
		/// letter case, and writing one property never changes the other.
		/// </summary>
		protected NullableInt32 m_userGroupId;
		protected NullableInt32 m_tenderId;
		protected NullableInt32 m_complaintIssueId;
		/// <summary>
		/// The property hands out and stores the array reference itself, so changing the array's
		/// elements after a get or set changes this object's data too.
		/// </summary>
		protected byte[] m_binaryContent;


		#endregion
		// Default constructor
		public OleLink() {}

		#region Public Properties

		public virtual OleLinkPrimaryKey FilePK  
		{
			get { return m_filePK; }
			set { m_filePK = value; }
		}

		/// <summary>
		/// Returns null when nothing is stored. Otherwise trailing spaces, tabs and line breaks are
		/// removed: a stored "Invoice   " reads back as "Invoice", while "  Invoice" keeps its
		/// leading spaces.
		/// </summary>
		public virtual string ShortDescription 
		{
			get
			{
				if (m_shortDescription == null)
					return null;
     			// TrimEnd with a null array trims all white-space characters, so a value made only
     			// of spaces comes back as an empty string, not null.
     			return m_shortDescription.TrimEnd(null);
			}
			set
			{
				// The setter stores the value unchanged, so a padded string stays padded in the
				// field and is trimmed again on every read.
				m_shortDescription = value;
			} 
		}

		public virtual string LongDescription 
		{
			get
			{
				if (m_longDescription == null)
					return null;
     			return m_longDescription.TrimEnd(null);
			}
			set
			{
				m_longDescription = value;
			} 
		}

		public virtual string CreatedBy 
		{
			get
			{
				if (m_createdBy == null)
					return null;
     			return m_createdBy.TrimEnd(null);
			}
			set
			{
				m_createdBy = value;
			} 
		}

		public virtual string AmendedBy 
		{
			get
			{
				if (m_amendedBy == null)
					return null;
     			return m_amendedBy.TrimEnd(null);
			}
			set
			{
				m_amendedBy = value;
			} 
		}

		/// <summary>
		/// Plain pass-through; no value here is set automatically on creation or amendment.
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

		public virtual NullableInt16 Status 
		{
			get
			{
				return m_status;
			}
			set
			{
				m_status = value;
			} 
		}

		/// <summary>
		/// Hold is read with the same null check and end trim as the other text properties, and no
		/// particular values are enforced.
		/// </summary>
		public virtual string Hold 
		{
			get
			{
				if (m_hold == null)
					return null;
     			return m_hold.TrimEnd(null);
			}
			set
			{
				m_hold = value;
			} 
		}

		public virtual NullableInt32 CustomerId 
		{
			get
			{
				return m_customerId;
			}
			set
			{
				m_customerId = value;
			} 
		}

		public virtual NullableInt32 BranchId 
		{
			get
			{
				return m_branchId;
			}
			set
			{
				m_branchId = value;
			} 
		}

		public virtual NullableInt32 ContactId 
		{
			get
			{
				return m_contactId;
			}
			set
			{
				m_contactId = value;
			} 
		}

		public virtual NullableInt32 ServiceAgreementId 
		{
			get
			{
				return m_serviceAgreementId;
			}
			set
			{
				m_serviceAgreementId = value;
			} 
		}

		public virtual NullableInt32 ServiceItemId 
		{
			get
			{
				return m_serviceItemId;
			}
			set
			{
				m_serviceItemId = value;
			} 
		}

		public virtual NullableInt32 RequestId 
		{
			get
			{
				return m_requestId;
			}
			set
			{
				m_requestId = value;
			} 
		}

		public virtual NullableInt32 TaskId 
		{
			get
			{
				return m_taskId;
			}
			set
			{
				m_taskId = value;
			} 
		}

		public virtual NullableInt32 ActivityId 
		{
			get
			{
				return m_activityId;
			}
			set
			{
				m_activityId = value;
			} 
		}

		public virtual NullableInt32 SalesId 
		{
			get
			{
				return m_salesId;
			}
			set
			{
				m_salesId = value;
			} 
		}

		public virtual NullableInt32 FacilityId 
		{
			get
			{
				return m_facilityId;
			}
			set
			{
				m_facilityId = value;
			} 
		}

		public virtual NullableInt32 DepartmentId 
		{
			get
			{
				return m_departmentId;
			}
			set
			{
				m_departmentId = value;
			} 
		}

		public virtual NullableInt32 StaffId 
		{
			get
			{
				return m_staffId;
			}
			set
			{
				m_staffId = value;
			} 
		}

		public virtual NullableInt32 SupportContractId 
		{
			get
			{
				return m_supportContractId;
			}
			set
			{
				m_supportContractId = value;
			} 
		}

		public virtual NullableInt32 AssetId 
		{
			get
			{
				return m_assetId;
			}
			set
			{
				m_assetId = value;
			} 
		}

		public virtual NullableInt32 SupportRequestId 
		{
			get
			{
				return m_supportRequestId;
			}
			set
			{
				m_supportRequestId = value;
			} 
		}

		public virtual NullableInt32 WorkOrderId 
		{
			get
			{
				return m_workOrderId;
			}
			set
			{
				m_workOrderId = value;
			} 
		}

		public virtual NullableInt32 ContractorId 
		{
			get
			{
				return m_contractorId;
			}
			set
			{
				m_contractorId = value;
			} 
		}

		public virtual NullableInt32 SparePartId 
		{
			get
			{
				return m_sparePartId;
			}
			set
			{
				m_sparePartId = value;
			} 
		}

		public virtual NullableInt32 UsernameId 
		{
			get
			{
				return m_usernameId;
			}
			set
			{
				m_usernameId = value;
			} 
		}

		public virtual NullableInt32 UsergroupId 
		{
			get
			{
				return m_usergroupId;
			}
			set
			{
				m_usergroupId = value;
			} 
		}

		public virtual NullableInt32 MailshotId 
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

		public virtual NullableInt32 SpecialistId 
		{
			get
			{
				return m_specialistId;
			}
			set
			{
				m_specialistId = value;
			} 
		}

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

		public virtual NullableInt32 SupportgroupId 
		{
			get
			{
				return m_supportgroupId;
			}
			set
			{
				m_supportgroupId = value;
			} 
		}

		/// <summary>
		/// RefName is trimmed on read like the descriptions; it is the only free-text field among
		/// the ids.
		/// </summary>
		public virtual string RefName 
		{
			get
			{
				if (m_refName == null)
					return null;
     			return m_refName.TrimEnd(null);
			}
			set
			{
				m_refName = value;
			} 
		}

		public virtual NullableInt32 ProjectId 
		{
			get
			{
				return m_projectId;
			}
			set
			{
				m_projectId = value;
			} 
		}

		public virtual NullableInt32 SupplierId 
		{
			get
			{
				return m_supplierId;
			}
			set
			{
				m_supplierId = value;
			} 
		}

		public virtual NullableInt32 CompetitorId 
		{
			get
			{
				return m_competitorId;
			}
			set
			{
				m_competitorId = value;
			} 
		}

		public virtual NullableInt32 PurchaseOrderId 
		{
			get
			{
				return m_purchaseOrderId;
			}
			set
			{
				m_purchaseOrderId = value;
			} 
		}

		public virtual NullableInt32 ComplaintId 
		{
			get
			{
				return m_complaintId;
			}
			set
			{
				m_complaintId = value;
			} 
		}

		/// <summary>
		/// UserGroupId has the same type and behaviour as UsergroupId but is backed by its own
		/// field, so code must read the one it wrote.
		/// </summary>
		public virtual NullableInt32 UserGroupId 
		{
			get
			{
				return m_userGroupId;
			}
			set
			{
				m_userGroupId = value;
			} 
		}

		public virtual NullableInt32 TenderId 
		{
			get
			{
				return m_tenderId;
			}
			set
			{
				m_tenderId = value;
			} 
		}

		public virtual NullableInt32 ComplaintIssueId 
		{
			get
			{
				return m_complaintIssueId;
			}
			set
			{
				m_complaintIssueId = value;
			} 
		}

		/// <summary>
		/// Returned without a null check or copy; a null array stays null.
		/// </summary>
		public virtual byte[] BinaryContent 
		{
			get
			{
				return m_binaryContent;
			}
			set
			{
				m_binaryContent = value;
			} 
		}


		#endregion
	}

}
