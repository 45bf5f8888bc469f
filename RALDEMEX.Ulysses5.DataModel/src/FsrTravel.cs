/*
 * Holds one travel charge as a plain record. Each property maps one-to-one onto a protected
 * backing field, so subclasses can read or replace the raw stored value. Text properties return
 * the stored value without its trailing white space, while the field keeps exactly what was
 * assigned. Numbers, ids, dates and status use the Nullables structs, so an absent value stays
 * distinct from zero. Amounts, rates, costs and totals sit side by side with no arithmetic between
 * them. The only linked behaviour is the Task setter, which rewrites TaskId every time it is
 * assigned.
 */
namespace RALDEMEX.Ulysses5.DataModel 
{
    using System;
    using RALDEMEX;
    using RALDEMEX.SqlCore;
    using RALDEMEX.CoreDataModel;
    using Nullables;

    ///<summary>
    ///An instance of this class can be created to track a data item of type Fsr_Travel
    ///</summary>
    public class FsrTravel
    {
        /// <summary>
        /// Unit Travel Rates Primary Key Property
        /// </summary> 
        protected int m_fsrTravelId;
        /// <summary>
        /// Plain int key, so a new instance reports 0 until a value is assigned; the class accepts
        /// zero, negatives and duplicates without any check.
        /// </summary>
        public virtual int FsrTravelId 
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

        /// <summary>
        /// Quantity is a 16-bit nullable, so only whole counts from -32768 to 32767 fit. The class
        /// never multiplies it by a rate or a cost.
        /// </summary>
        protected Nullables.NullableInt16 m_quantity;
        public virtual Nullables.NullableInt16 Quantity 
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

        /// <summary>
        /// The field keeps the text exactly as assigned, padding included, so a subclass reading
        /// m_chargeTo directly can see trailing blanks that the property hides.
        /// </summary>
        protected string m_chargeTo;
        public virtual string ChargeTo 
        {
            get
            {
                // TrimEnd with no arguments strips every trailing white-space character. "CUST01
                // " reads back as "CUST01", and "   " reads back as an empty string. Null stays
                // null, so callers must still handle null separately from empty.
                return m_chargeTo==null ? null : m_chargeTo.TrimEnd();
            }
            set
            {
                m_chargeTo = value;
            }
        }

        protected string m_unitType;
        public virtual string UnitType 
        {
            get
            {
                // The getter never returns trailing blanks, so a caller comparing UnitType against
                // its own text should trim that text too, or "KM " will not match "KM".
                return m_unitType==null ? null : m_unitType.TrimEnd();
            }
            set
            {
                m_unitType = value;
            }
        }

        protected Nullables.NullableDecimal m_unitValue;
        /// <summary>
        /// UnitValue, EunitValue, Total and Etotal are independent stores. Changing Quantity or
        /// UnitValue does not touch Total, so whoever sets a rate must also set the matching
        /// totals.
        /// </summary>
        public virtual Nullables.NullableDecimal UnitValue 
        {
            get
            {
                return m_unitValue;
            }
            set
            {
                m_unitValue = value;
            }
        }

        protected Nullables.NullableDecimal m_eunitValue;
        /// <summary>
        /// EunitValue is kept apart from UnitValue, and neither is derived from the other anywhere
        /// in this class.
        /// </summary>
        public virtual Nullables.NullableDecimal EunitValue 
        {
            get
            {
                return m_eunitValue;
            }
            set
            {
                m_eunitValue = value;
            }
        }

        protected Nullables.NullableDecimal m_total;
        /// <summary>
        /// For example, Quantity 3 with UnitValue 12.50 leaves Total as whatever it held before. It
        /// reads 37.50 only once a caller assigns that figure itself.
        /// </summary>
        public virtual Nullables.NullableDecimal Total 
        {
            get
            {
                return m_total;
            }
            set
            {
                m_total = value;
            }
        }

        protected Nullables.NullableDecimal m_etotal;
        public virtual Nullables.NullableDecimal Etotal 
        {
            get
            {
                return m_etotal;
            }
            set
            {
                m_etotal = value;
            }
        }

        protected Nullables.NullableDecimal m_taxRate;
        /// <summary>
        /// Stored as given with no range check, so a fraction such as 0.2 and a whole figure such
        /// as 20 are both accepted. Nothing here applies the rate to Total or Etotal.
        /// </summary>
        public virtual Nullables.NullableDecimal TaxRate 
        {
            get
            {
                return m_taxRate;
            }
            set
            {
                m_taxRate = value;
            }
        }

        protected string m_shortDescription;
        /// <summary>
        /// Both description texts share the trimming getter. Trailing line breaks count as white
        /// space, so a description ending in a newline loses it on read.
        /// </summary>
        public virtual string ShortDescription 
        {
            get
            {
                return m_shortDescription==null ? null : m_shortDescription.TrimEnd();
            }
            set
            {
                m_shortDescription = value;
            }
        }

        protected string m_longDescription;
        public virtual string LongDescription 
        {
            get
            {
                return m_longDescription==null ? null : m_longDescription.TrimEnd();
            }
            set
            {
                m_longDescription = value;
            }
        }

        protected string m_user0;
        /// <summary>
        /// User0 through User9 are ten free-text slots with identical trimming and no meaning
        /// assigned by this class. They have no indexed access, so each must be read or set by
        /// name.
        /// </summary>
        public virtual string User0 
        {
            get
            {
                return m_user0==null ? null : m_user0.TrimEnd();
            }
            set
            {
                m_user0 = value;
            }
        }

        protected string m_user1;
        public virtual string User1 
        {
            get
            {
                return m_user1==null ? null : m_user1.TrimEnd();
            }
            set
            {
                m_user1 = value;
            }
        }

        protected string m_user2;
        public virtual string User2 
        {
            get
            {
                return m_user2==null ? null : m_user2.TrimEnd();
            }
            set
            {
                m_user2 = value;
            }
        }

        protected string m_user3;
        public virtual string User3 
        {
            get
            {
                return m_user3==null ? null : m_user3.TrimEnd();
            }
            set
            {
                m_user3 = value;
            }
        }

        protected string m_user4;
        public virtual string User4 
        {
            get
            {
                return m_user4==null ? null : m_user4.TrimEnd();
            }
            set
            {
                m_user4 = value;
            }
        }

        protected string m_user5;
        public virtual string User5 
        {
            get
            {
                return m_user5==null ? null : m_user5.TrimEnd();
            }
            set
            {
                m_user5 = value;
            }
        }

        protected string m_user6;
        public virtual string User6 
        {
            get
            {
                return m_user6==null ? null : m_user6.TrimEnd();
            }
            set
            {
                m_user6 = value;
            }
        }

        protected string m_user7;
        public virtual string User7 
        {
            get
            {
                return m_user7==null ? null : m_user7.TrimEnd();
            }
            set
            {
                m_user7 = value;
            }
        }

        protected string m_user8;
        public virtual string User8 
        {
            get
            {
                return m_user8==null ? null : m_user8.TrimEnd();
            }
            set
            {
                m_user8 = value;
            }
        }

        /// <summary>
        /// Last of the ten slots. Adding another needs its own field and property pair written the
        /// same way.
        /// </summary>
        protected string m_user9;
        public virtual string User9 
        {
            get
            {
                return m_user9==null ? null : m_user9.TrimEnd();
            }
            set
            {
                m_user9 = value;
            }
        }

        /// <summary>
        /// The audit names are plain settable values that nothing stamps automatically. Code that
        /// creates or amends a charge must fill in CreatedBy and AmendedBy itself.
        /// </summary>
        protected string m_createdBy;
        public virtual string CreatedBy 
        {
            get
            {
                return m_createdBy==null ? null : m_createdBy.TrimEnd();
            }
            set
            {
                m_createdBy = value;
            }
        }

        protected string m_amendedBy;
        public virtual string AmendedBy 
        {
            get
            {
                return m_amendedBy==null ? null : m_amendedBy.TrimEnd();
            }
            set
            {
                m_amendedBy = value;
            }
        }

        /// <summary>
        /// A nullable date-time lets an unset creation or amendment time stay absent rather than
        /// hold an arbitrary DateTime.
        /// </summary>
        protected Nullables.NullableDateTime m_createdDatetime;
        public virtual Nullables.NullableDateTime CreatedDatetime 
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

        protected Nullables.NullableDateTime m_amendedDatetime;
        public virtual Nullables.NullableDateTime AmendedDatetime 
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

        protected Nullables.NullableInt16 m_status;
        /// <summary>
        /// A nullable 16-bit code. The class attaches no meaning to any value and does not tie it
        /// to Hold.
        /// </summary>
        public virtual Nullables.NullableInt16 Status 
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

        protected string m_hold;
        /// <summary>
        /// Hold is free text rather than a flag type, so any string is accepted. Callers must agree
        /// on the values they compare it with after trimming.
        /// </summary>
        public virtual string Hold 
        {
            get
            {
                return m_hold==null ? null : m_hold.TrimEnd();
            }
            set
            {
                m_hold = value;
            }
        }

        protected Nullables.NullableInt32 m_travelRateId;
        /// <summary>
        /// A bare id with no object reference beside it, so assigning it has no side effect on any
        /// other property.
        /// </summary>
        public virtual Nullables.NullableInt32 TravelRateId 
        {
            get
            {
                return m_travelRateId;
            }
            set
            {
                m_travelRateId = value;
            }
        }

        protected Nullables.NullableInt32 m_taskId;
        /// <summary>
        /// TaskId can be set directly or through the Task setter. Setting it directly leaves m_task
        /// pointing at whatever task was assigned before, so Task and TaskId can then disagree.
        /// </summary>
        public virtual Nullables.NullableInt32 TaskId 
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

        protected Nullables.NullableDecimal m_unitCost;
        /// <summary>
        /// UnitCost and UnitEcost parallel UnitValue and EunitValue but are separate stores. No
        /// margin or total is computed from them here.
        /// </summary>
        public virtual Nullables.NullableDecimal UnitCost 
        {
            get
            {
                return m_unitCost;
            }
            set
            {
                m_unitCost = value;
            }
        }

        protected Nullables.NullableDecimal m_unitEcost;
        public virtual Nullables.NullableDecimal UnitEcost 
        {
            get
            {
                return m_unitEcost;
            }
            set
            {
                m_unitEcost = value;
            }
        }

        protected Nullables.NullableDecimal m_unitNo;
        /// <summary>
        /// UnitNo is decimal rather than integer, so fractional counts such as 2.5 can be stored,
        /// unlike the Int16 Quantity.
        /// </summary>
        public virtual Nullables.NullableDecimal UnitNo 
        {
            get
            {
                return m_unitNo;
            }
            set
            {
                m_unitNo = value;
            }
        }

        protected string m_accountChargeTo;
        /// <summary>
        /// Trimmed like ChargeTo but held in its own field. Setting one never changes the other.
        /// </summary>
        public virtual string AccountChargeTo 
        {
            get
            {
                return m_accountChargeTo==null ? null : m_accountChargeTo.TrimEnd();
            }
            set
            {
                m_accountChargeTo = value;
            }
        }

        protected Nullables.NullableInt32 m_warrantyManufacturerId;
        /// <summary>
        /// A nullable id with no link or lookup; leaving it unset keeps it absent rather than zero.
        /// </summary>
        public virtual Nullables.NullableInt32 WarrantyManufacturerId 
        {
            get
            {
                return m_warrantyManufacturerId;
            }
            set
            {
                m_warrantyManufacturerId = value;
            }
        }

        protected string m_invoiced;
        /// <summary>
        /// Invoiced is text, not a bool, so its meaning depends on the strings callers write. A
        /// stored "Y " is returned as "Y".
        /// </summary>
        public virtual string Invoiced 
        {
            get
            {
                return m_invoiced==null ? null : m_invoiced.TrimEnd();
            }
            set
            {
                m_invoiced = value;
            }
        }

        protected Nullables.NullableInt32 m_taxId;
        /// <summary>
        /// TaxId and TaxRate are independent. Assigning a tax id does not look up or change the
        /// rate.
        /// </summary>
        public virtual Nullables.NullableInt32 TaxId 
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

        protected Nullables.NullableDecimal m_funitValue;
        /// <summary>
        /// FunitValue, RunitValue, DunitValue and CidunitValue are typed decimal, decimal,
        /// date-time and int. The total and cost groups below repeat that pattern, and no member of
        /// any group is computed from another.
        /// </summary>
        public virtual Nullables.NullableDecimal FunitValue 
        {
            get
            {
                return m_funitValue;
            }
            set
            {
                m_funitValue = value;
            }
        }

        protected Nullables.NullableDecimal m_runitValue;
        public virtual Nullables.NullableDecimal RunitValue 
        {
            get
            {
                return m_runitValue;
            }
            set
            {
                m_runitValue = value;
            }
        }

        protected Nullables.NullableDateTime m_dunitValue;
        /// <summary>
        /// DunitValue holds a date-time rather than an amount, so it cannot be added to the decimal
        /// values beside it.
        /// </summary>
        public virtual Nullables.NullableDateTime DunitValue 
        {
            get
            {
                return m_dunitValue;
            }
            set
            {
                m_dunitValue = value;
            }
        }

        protected Nullables.NullableInt32 m_cidunitValue;
        public virtual Nullables.NullableInt32 CidunitValue 
        {
            get
            {
                return m_cidunitValue;
            }
            set
            {
                m_cidunitValue = value;
            }
        }

        protected Nullables.NullableDecimal m_ftotal;
        /// <summary>
        /// Ftotal, Rtotal, Dtotal and Cidtotal have the same types, in the same order, as the unit
        /// group above. A value can therefore be copied between matching members without
        /// conversion.
        /// </summary>
        public virtual Nullables.NullableDecimal Ftotal 
        {
            get
            {
                return m_ftotal;
            }
            set
            {
                m_ftotal = value;
            }
        }

        protected Nullables.NullableDecimal m_rtotal;
        public virtual Nullables.NullableDecimal Rtotal 
        {
            get
            {
                return m_rtotal;
            }
            set
            {
                m_rtotal = value;
            }
        }

        protected Nullables.NullableDateTime m_dtotal;
        public virtual Nullables.NullableDateTime Dtotal 
        {
            get
            {
                return m_dtotal;
            }
            set
            {
                m_dtotal = value;
            }
        }

        protected Nullables.NullableInt32 m_cidtotal;
        public virtual Nullables.NullableInt32 Cidtotal 
        {
            get
            {
                return m_cidtotal;
            }
            set
            {
                m_cidtotal = value;
            }
        }

        protected Nullables.NullableDecimal m_funitCost;
        /// <summary>
        /// The cost group follows the same decimal, decimal, date-time, int pattern and is equally
        /// unconnected to the value and total groups.
        /// </summary>
        public virtual Nullables.NullableDecimal FunitCost 
        {
            get
            {
                return m_funitCost;
            }
            set
            {
                m_funitCost = value;
            }
        }

        protected Nullables.NullableDecimal m_runitCost;
        public virtual Nullables.NullableDecimal RunitCost 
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

        protected Nullables.NullableDateTime m_dunitCost;
        public virtual Nullables.NullableDateTime DunitCost 
        {
            get
            {
                return m_dunitCost;
            }
            set
            {
                m_dunitCost = value;
            }
        }

        protected Nullables.NullableInt32 m_cidunitCost;
        public virtual Nullables.NullableInt32 CidunitCost 
        {
            get
            {
                return m_cidunitCost;
            }
            set
            {
                m_cidunitCost = value;
            }
        }

        protected Nullables.NullableInt32 m_salesId;
        /// <summary>
        /// SalesId and SalesitemId are set separately. Nothing checks that the item id belongs to
        /// the sale id.
        /// </summary>
        public virtual Nullables.NullableInt32 SalesId 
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

        protected Nullables.NullableInt32 m_salesitemId;
        public virtual Nullables.NullableInt32 SalesitemId 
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

        /// <summary>
        /// Starts null, so a new instance has no linked task and TaskId stays at its default until
        /// either property is assigned.
        /// </summary>
        protected Task m_task = null;
        public virtual Task Task 
        {
            get
            {
                return m_task;
            }
            set
            {
                // The reference is stored first and TaskId is rewritten immediately after, so one
                // assignment updates both together.
                m_task = value;
                // A null task clears TaskId by casting DBNull.Value through the Nullables
                // conversion, so unlinking also drops the id. A non-null task has its TaskId
                // copied at that moment, and later changes to that task's id are not followed.
                if ( ( null == value ))
                    this.TaskId = (Nullables.NullableInt32)System.DBNull.Value;
                else
                    this.TaskId = value.TaskId;
            }
        }
    }
}
