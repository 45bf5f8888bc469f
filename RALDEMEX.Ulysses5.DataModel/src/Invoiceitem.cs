/*
 * Holds one invoice line as a plain record: item reference, quantity and units, unit price and
 * line total, tax rate and tax id, discount, meter readings, links to the invoice and to the
 * record the line came from, a stock code, ten user text slots, and audit stamps. Numeric, date
 * and id values are kept in Nullables wrappers and pass through untouched; string getters trim
 * trailing white space, while setters store the raw text. No property computes or checks another,
 * so totals, tax and discount must be set consistently by the caller.
 */
namespace RALDEMEX.Ulysses5.DataModel
{
	using System;
	using Nullables;

	public class Invoiceitem
	{
		/// <summary>
		/// The key is a plain int, so it reads 0 until assigned; every other id on the line is
		/// nullable and may be left unset.
		/// </summary>
		protected int m_invoiceitemId;
		protected string m_itemRef;
		/// <summary>
		/// Quantity is decimal while Units is an int, and the two are stored separately with no
		/// conversion between them.
		/// </summary>
		protected NullableDecimal m_quantity;
		protected NullableInt32 m_units;
		protected string m_shortDescription;
		protected NullableDecimal m_unitPrice;
		protected NullableDecimal m_eunitPrice;
		/// <summary>
		/// ItemTotal is stored, not derived: setting Quantity to 3 and UnitPrice to 10 leaves
		/// ItemTotal at whatever was last assigned, not 30, so a caller that changes either input
		/// must also set the total.
		/// </summary>
		protected NullableDecimal m_itemTotal;
		protected NullableDecimal m_eitemTotal;
		/// <summary>
		/// TaxRate and TaxId are kept side by side with no link, so assigning a new TaxId does not
		/// change TaxRate.
		/// </summary>
		protected NullableDecimal m_taxRate;
		protected NullableInt16 m_status;
		protected string m_hold;
		protected string m_createdBy;
		protected string m_amendedBy;
		protected NullableDateTime m_createdDatetime;
		protected NullableDateTime m_amendedDatetime;
		/// <summary>
		/// InvoiceId is nullable, so a line can exist here without belonging to any invoice.
		/// </summary>
		protected NullableInt32 m_invoiceId;
		protected NullableInt32 m_taxId;
		/// <summary>
		/// MeterFrom and MeterTo have no ordering check; a MeterTo below MeterFrom is accepted as
		/// given, and nothing here works out the difference between them.
		/// </summary>
		protected NullableDecimal m_meterFrom;
		protected NullableDecimal m_meterTo;
		protected string m_meterBillingType;
		/// <summary>
		/// These source links, from FsrPartId through SalesitemId, are all optional and
		/// independent; nothing enforces that only one is set or that any agrees with FromTable.
		/// </summary>
		protected NullableInt32 m_fsrPartId;
		protected NullableInt32 m_fsrLabourId;
		protected NullableInt32 m_fsrTravelId;
		protected NullableInt32 m_serviceItemsId;
		protected NullableInt32 m_serviceAgreementId;
		protected NullableInt32 m_taskId;
		protected NullableInt32 m_requestId;
		protected NullableInt32 m_salesId;
		protected NullableInt32 m_salesitemId;
		/// <summary>
		/// FromTable is free text, trimmed on read like the other strings.
		/// </summary>
		protected string m_fromTable;
		/// <summary>
		/// Each decimal, datetime and int companion of the unit price, the item total and the
		/// discount is stored on its own; no value is converted from, or kept in step with, its
		/// base field.
		/// </summary>
		protected NullableDecimal m_funitPrice;
		protected NullableDecimal m_runitPrice;
		protected NullableDateTime m_dunitPrice;
		protected NullableInt32 m_cidunitPrice;
		protected NullableDecimal m_fitemTotal;
		protected NullableDecimal m_ritemTotal;
		protected NullableDateTime m_ditemTotal;
		protected NullableInt32 m_ciditemTotal;
		/// <summary>
		/// Discount is only stored; it is never subtracted from ItemTotal or UnitPrice here.
		/// </summary>
		protected NullableDecimal m_discount;
		protected NullableInt32 m_ciddiscount;
		protected NullableDecimal m_rdiscount;
		protected NullableDateTime m_ddiscount;
		protected NullableDecimal m_fdiscount;
		/// <summary>
		/// StockCode is separate from ItemRef, and both are trimmed on read.
		/// </summary>
		protected string m_stockCode;
		protected string m_user0;
		protected string m_user1;
		protected string m_user2;
		protected string m_user3;
		protected string m_user4;
		protected string m_user5;
		protected string m_user6;
		protected string m_user7;
		protected string m_user8;
		protected string m_user9;

		/// <summary>
		/// Sets nothing, so the key reads 0 and every string reads null until it is assigned.
		/// </summary>
		public Invoiceitem()
		{
		}

		public virtual int InvoiceitemId
		{
			get
			{
				return m_invoiceitemId;
			}
			set
			{
				m_invoiceitemId = value;
			}
		}

		public virtual string ItemRef
		{
			get
			{
				// TrimEnd(null) drops trailing white space only, so "A100  " reads as "A100" and "
				// A100 " as " A100". The field keeps the padded text.
				return m_itemRef == null ? null : m_itemRef.TrimEnd(null);
			}
			set
			{
				m_itemRef = value;
			}
		}

		public virtual NullableDecimal Quantity
		{
			get
			{
				return m_quantity;
			}
			set
			{
				m_quantity = value;
			}
		}

		public virtual NullableInt32 Units
		{
			get
			{
				return m_units;
			}
			set
			{
				m_units = value;
			}
		}

		public virtual string ShortDescription
		{
			get
			{
				return m_shortDescription == null ? null : m_shortDescription.TrimEnd(null);
			}
			set
			{
				m_shortDescription = value;
			}
		}

		public virtual NullableDecimal UnitPrice
		{
			get
			{
				return m_unitPrice;
			}
			set
			{
				m_unitPrice = value;
			}
		}

		public virtual NullableDecimal EunitPrice
		{
			get
			{
				return m_eunitPrice;
			}
			set
			{
				m_eunitPrice = value;
			}
		}

		public virtual NullableDecimal ItemTotal
		{
			get
			{
				// Returned exactly as stored, with no rounding or recalculation from Quantity,
				// UnitPrice or Discount.
				return m_itemTotal;
			}
			set
			{
				m_itemTotal = value;
			}
		}

		public virtual NullableDecimal EitemTotal
		{
			get
			{
				return m_eitemTotal;
			}
			set
			{
				m_eitemTotal = value;
			}
		}

		public virtual NullableDecimal TaxRate
		{
			get
			{
				// The rate is returned as stored, and no scale such as percent or fraction is
				// applied here.
				return m_taxRate;
			}
			set
			{
				m_taxRate = value;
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

		public virtual string Hold
		{
			get
			{
				return m_hold == null ? null : m_hold.TrimEnd(null);
			}
			set
			{
				m_hold = value;
			}
		}

		public virtual string CreatedBy
		{
			get
			{
				return m_createdBy == null ? null : m_createdBy.TrimEnd(null);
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
				return m_amendedBy == null ? null : m_amendedBy.TrimEnd(null);
			}
			set
			{
				m_amendedBy = value;
			}
		}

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

		public virtual NullableInt32 InvoiceId
		{
			get
			{
				return m_invoiceId;
			}
			set
			{
				m_invoiceId = value;
			}
		}

		public virtual NullableInt32 TaxId
		{
			get
			{
				return m_taxId;
			}
			set
			{
				m_taxId = value;
			}
		}

		public virtual NullableDecimal MeterFrom
		{
			get
			{
				// Both readings are returned unchanged, and MeterBillingType is not consulted when
				// they are stored or read.
				return m_meterFrom;
			}
			set
			{
				m_meterFrom = value;
			}
		}

		public virtual NullableDecimal MeterTo
		{
			get
			{
				return m_meterTo;
			}
			set
			{
				m_meterTo = value;
			}
		}

		public virtual string MeterBillingType
		{
			get
			{
				return m_meterBillingType == null ? null : m_meterBillingType.TrimEnd(null);
			}
			set
			{
				m_meterBillingType = value;
			}
		}

		public virtual NullableInt32 FsrPartId
		{
			get
			{
				return m_fsrPartId;
			}
			set
			{
				m_fsrPartId = value;
			}
		}

		public virtual NullableInt32 FsrLabourId
		{
			get
			{
				return m_fsrLabourId;
			}
			set
			{
				m_fsrLabourId = value;
			}
		}

		public virtual NullableInt32 FsrTravelId
		{
			get
			{
				return m_fsrTravelId;
			}
			set
			{
				m_fsrTravelId = value;
			}
		}

		public virtual NullableInt32 ServiceItemsId
		{
			get
			{
				return m_serviceItemsId;
			}
			set
			{
				m_serviceItemsId = value;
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

		public virtual NullableInt32 SalesitemId
		{
			get
			{
				return m_salesitemId;
			}
			set
			{
				m_salesitemId = value;
			}
		}

		public virtual string FromTable
		{
			get
			{
				return m_fromTable == null ? null : m_fromTable.TrimEnd(null);
			}
			set
			{
				m_fromTable = value;
			}
		}

		public virtual NullableDecimal FunitPrice
		{
			get
			{
				return m_funitPrice;
			}
			set
			{
				m_funitPrice = value;
			}
		}

		public virtual NullableDecimal RunitPrice
		{
			get
			{
				return m_runitPrice;
			}
			set
			{
				m_runitPrice = value;
			}
		}

		public virtual NullableDateTime DunitPrice
		{
			get
			{
				return m_dunitPrice;
			}
			set
			{
				m_dunitPrice = value;
			}
		}

		public virtual NullableInt32 CidunitPrice
		{
			get
			{
				return m_cidunitPrice;
			}
			set
			{
				m_cidunitPrice = value;
			}
		}

		public virtual NullableDecimal FitemTotal
		{
			get
			{
				return m_fitemTotal;
			}
			set
			{
				m_fitemTotal = value;
			}
		}

		public virtual NullableDecimal RitemTotal
		{
			get
			{
				return m_ritemTotal;
			}
			set
			{
				m_ritemTotal = value;
			}
		}

		public virtual NullableDateTime DitemTotal
		{
			get
			{
				return m_ditemTotal;
			}
			set
			{
				m_ditemTotal = value;
			}
		}

		public virtual NullableInt32 CiditemTotal
		{
			get
			{
				return m_ciditemTotal;
			}
			set
			{
				m_ciditemTotal = value;
			}
		}

		public virtual NullableDecimal Discount
		{
			get
			{
				// The discount is returned as stored, with no check that it stays below ItemTotal
				// or above zero.
				return m_discount;
			}
			set
			{
				m_discount = value;
			}
		}

		public virtual NullableInt32 Ciddiscount
		{
			get
			{
				return m_ciddiscount;
			}
			set
			{
				m_ciddiscount = value;
			}
		}

		public virtual NullableDecimal Rdiscount
		{
			get
			{
				return m_rdiscount;
			}
			set
			{
				m_rdiscount = value;
			}
		}

		public virtual NullableDateTime Ddiscount
		{
			get
			{
				return m_ddiscount;
			}
			set
			{
				m_ddiscount = value;
			}
		}

		public virtual NullableDecimal Fdiscount
		{
			get
			{
				return m_fdiscount;
			}
			set
			{
				m_fdiscount = value;
			}
		}

		public virtual string StockCode
		{
			get
			{
				return m_stockCode == null ? null : m_stockCode.TrimEnd(null);
			}
			set
			{
				m_stockCode = value;
			}
		}

		public virtual string User0
		{
			get
			{
				return m_user0 == null ? null : m_user0.TrimEnd(null);
			}
			set
			{
				m_user0 = value;
			}
		}

		public virtual string User1
		{
			get
			{
				return m_user1 == null ? null : m_user1.TrimEnd(null);
			}
			set
			{
				m_user1 = value;
			}
		}

		public virtual string User2
		{
			get
			{
				return m_user2 == null ? null : m_user2.TrimEnd(null);
			}
			set
			{
				m_user2 = value;
			}
		}

		public virtual string User3
		{
			get
			{
				return m_user3 == null ? null : m_user3.TrimEnd(null);
			}
			set
			{
				m_user3 = value;
			}
		}

		public virtual string User4
		{
			get
			{
				return m_user4 == null ? null : m_user4.TrimEnd(null);
			}
			set
			{
				m_user4 = value;
			}
		}

		public virtual string User5
		{
			get
			{
				return m_user5 == null ? null : m_user5.TrimEnd(null);
			}
			set
			{
				m_user5 = value;
			}
		}

		public virtual string User6
		{
			get
			{
				return m_user6 == null ? null : m_user6.TrimEnd(null);
			}
			set
			{
				m_user6 = value;
			}
		}

		public virtual string User7
		{
			get
			{
				return m_user7 == null ? null : m_user7.TrimEnd(null);
			}
			set
			{
				m_user7 = value;
			}
		}

		public virtual string User8
		{
			get
			{
				return m_user8 == null ? null : m_user8.TrimEnd(null);
			}
			set
			{
				m_user8 = value;
			}
		}

		public virtual string User9
		{
			get
			{
				return m_user9 == null ? null : m_user9.TrimEnd(null);
			}
			set
			{
				m_user9 = value;
			}
		}
	}
}
