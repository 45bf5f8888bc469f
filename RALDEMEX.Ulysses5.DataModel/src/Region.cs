/*
 * Holds one sales region with an id, a name, descriptions, audit fields, a status and a hold flag,
 * all as plain get and set members with no links to other objects. Text getters strip trailing
 * white space on each read and leave the assigned value untouched in the field.
 */
namespace RALDEMEX.Ulysses5.DataModel {
    using System;

    /// <summary>
    /// Implements no entity interface and has no PrimaryKey. ServiceItem refers to a region only
    /// through its bare RegionId.
    /// </summary>
    public class Region {
        protected int m_regionId;
        protected string m_region;
        protected string m_shortDescription;
        protected string m_longDescription;
        protected string m_createdBy;
        protected string m_amendedBy;
        protected Nullables.NullableDateTime m_createdDatetime;
        protected Nullables.NullableDateTime m_amendedDatetime;
        protected Nullables.NullableInt16 m_status;
        protected string m_hold;

        public Region() {
        }

        /// <summary>
        /// A plain int, so a new region reads 0 until an id is assigned.
        /// </summary>
        public virtual int RegionId {
            get { return m_regionId; }
            set { m_regionId = value; }
        }

        /// <summary>
        /// Trims like every string getter here, so "R1  " reads as "R1" and a null name stays null.
        /// </summary>
        public virtual string RegionName {
            get {
                return null == m_region ? null : m_region.TrimEnd(new Char[]{});
            }
            set { m_region = value; }
        }

        public virtual string ShortDescription {
            get {
                return null == m_shortDescription ? null : m_shortDescription.TrimEnd(new Char[]{});
            }
            set { m_shortDescription = value; }
        }

        public virtual string LongDescription {
            get {
                return null == m_longDescription ? null : m_longDescription.TrimEnd(new Char[]{});
            }
            set { m_longDescription = value; }
        }

        /// <summary>
        /// Audit values are never stamped here, so callers set them.
        /// </summary>
        public virtual string CreatedBy {
            get {
                return null == m_createdBy ? null : m_createdBy.TrimEnd(new Char[]{});
            }
            set { m_createdBy = value; }
        }

        public virtual string AmendedBy {
            get {
                return null == m_amendedBy ? null : m_amendedBy.TrimEnd(new Char[]{});
            }
            set { m_amendedBy = value; }
        }

        public virtual Nullables.NullableDateTime CreatedDatetime {
            get { return m_createdDatetime; }
            set { m_createdDatetime = value; }
        }

        public virtual Nullables.NullableDateTime AmendedDatetime {
            get { return m_amendedDatetime; }
            set { m_amendedDatetime = value; }
        }

        public virtual Nullables.NullableInt16 Status {
            get { return m_status; }
            set { m_status = value; }
        }

        /// <summary>
        /// Hold is a string flag, best compared after the getter's trim.
        /// </summary>
        public virtual string Hold {
            get {
                return null == m_hold ? null : m_hold.TrimEnd(new Char[]{});
            }
            set { m_hold = value; }
        }
    }
}
