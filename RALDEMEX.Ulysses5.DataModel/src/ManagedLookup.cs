/*
 * Holds one managed lookup list: an integer key, name and description texts, a status code and
 * hold text, an image index, a default-denied text and ten spare User texts. It also holds minimum
 * and maximum selection counts, audit fields, and two child collections of transitions and items.
 * Text getters trim trailing whitespace on read, and each collection getter creates an empty
 * ArrayList the first time it is read while still null. The collections are untyped IList, so they
 * accept any objects, with no checking or ordering.
 */
namespace RALDEMEX.Ulysses5.DataModel
{
    using System;
  using System.Data.SqlClient;
  using System.Collections;
  using RALDEMEX.Core.Toolkit.Persistence;
  using RALDEMEX.Core.Toolkit.Persistence.SysObjectMgr;
  using RALDEMEX.Core.Toolkit.Persistence.GUIDMgr;
  using RALDEMEX.Core.Toolkit.Persistence.VersionMgr;
  using RALDEMEX.Core.Toolkit.Persistence.AuthMgr;
  using RALDEMEX.Core.Toolkit.Persistence.PersistenceExceptions;
  using RALDEMEX.Core.Toolkit.Persistence.IUser;
  using Nullables;

    /// <summary>
    /// The collection getters hand out the live list, so code that adds to a returned list is
    /// changing this object.
    /// </summary>
    public class ManagedLookup 
    {
        protected int m_managedLookupId;
        protected string m_managedLookup;
        protected string m_shortDescription;
        protected string m_longDescription;
        protected NullableInt16 m_status;
        protected string m_hold;
        protected NullableInt32 m_imageIndex;
        protected string m_defaultDenied;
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
        /// The max and min selection counts are independent: nothing checks that min does not
        /// exceed max, or that either is non-negative.
        /// </summary>
        protected NullableInt32 m_maxSelectable;
        protected NullableInt32 m_minSelectable;
        protected string m_createdBy;
        protected string m_amendedBy;
        protected NullableDateTime m_createdDatetime;
        protected NullableDateTime m_amendedDatetime;
        /// <summary>
        /// Both collection fields start null and become non-null on first read through their
        /// property, or when a caller sets them.
        /// </summary>
        protected System.Collections.IList m_managedlookuptransitions;
        protected System.Collections.IList m_managedlookupitems;

        /// <summary>
        /// The constructor leaves both lists null, so creating a ManagedLookup allocates no lists
        /// until a caller reads them.
        /// </summary>
        public ManagedLookup()
        {}

        public virtual int ManagedLookupId
        {
            get { return m_managedLookupId; }
            set { m_managedLookupId = value; }
        }

        /// <summary>
        /// ManagedLookupName is backed by m_managedLookup, a field whose name differs from the
        /// property's; a stored "Colours  " reads as "Colours".
        /// </summary>
        public virtual string ManagedLookupName
        {
            get
            {
                if(null == m_managedLookup) return null;
                else return m_managedLookup.TrimEnd(null);
            }

            set {  m_managedLookup = value; }
        }

        public virtual string ShortDescription
        {
            get
            {
                if(null == m_shortDescription) return null;
                else return m_shortDescription.TrimEnd(null);
            }

            set {  m_shortDescription = value; }
        }

        public virtual string LongDescription
        {
            get
            {
                if(null == m_longDescription) return null;
                else return m_longDescription.TrimEnd(null);
            }

            set {  m_longDescription = value; }
        }

        public virtual NullableInt16 Status
        {
            get{ return m_status; }

            set { m_status = value; }
        }

        public virtual string Hold
        {
            get
            {
                if(null == m_hold) return null;
                else return m_hold.TrimEnd(null);
            }

            set {  m_hold = value; }
        }

        /// <summary>
        /// ImageIndex holds an index, or null when unset, with no range check.
        /// </summary>
        public virtual NullableInt32 ImageIndex
        {
            get{ return m_imageIndex; }

            set { m_imageIndex = value; }
        }

        /// <summary>
        /// DefaultDenied is stored as text, so any string is accepted, not just a yes/no flag.
        /// </summary>
        public virtual string DefaultDenied
        {
            get
            {
                if(null == m_defaultDenied) return null;
                else return m_defaultDenied.TrimEnd(null);
            }

            set {  m_defaultDenied = value; }
        }

        /// <summary>
        /// User0 to User9 are ten spare texts with identical trim-on-read behaviour.
        /// </summary>
        public virtual string User0
        {
            get
            {
                if(null == m_user0) return null;
                else return m_user0.TrimEnd(null);
            }

            set {  m_user0 = value; }
        }

        public virtual string User1
        {
            get
            {
                if(null == m_user1) return null;
                else return m_user1.TrimEnd(null);
            }

            set {  m_user1 = value; }
        }

        public virtual string User2
        {
            get
            {
                if(null == m_user2) return null;
                else return m_user2.TrimEnd(null);
            }

            set {  m_user2 = value; }
        }

        public virtual string User3
        {
            get
            {
                if(null == m_user3) return null;
                else return m_user3.TrimEnd(null);
            }

            set {  m_user3 = value; }
        }

        public virtual string User4
        {
            get
            {
                if(null == m_user4) return null;
                else return m_user4.TrimEnd(null);
            }

            set {  m_user4 = value; }
        }

        public virtual string User5
        {
            get
            {
                if(null == m_user5) return null;
                else return m_user5.TrimEnd(null);
            }

            set {  m_user5 = value; }
        }

        public virtual string User6
        {
            get
            {
                if(null == m_user6) return null;
                else return m_user6.TrimEnd(null);
            }

            set {  m_user6 = value; }
        }

        public virtual string User7
        {
            get
            {
                if(null == m_user7) return null;
                else return m_user7.TrimEnd(null);
            }

            set {  m_user7 = value; }
        }

        public virtual string User8
        {
            get
            {
                if(null == m_user8) return null;
                else return m_user8.TrimEnd(null);
            }

            set {  m_user8 = value; }
        }

        public virtual string User9
        {
            get
            {
                if(null == m_user9) return null;
                else return m_user9.TrimEnd(null);
            }

            set {  m_user9 = value; }
        }

        /// <summary>
        /// For example, MinSelectable 3 with MaxSelectable 1 is kept exactly as set.
        /// </summary>
        public virtual NullableInt32 MaxSelectable
        {
            get{ return m_maxSelectable; }

            set { m_maxSelectable = value; }
        }

        public virtual NullableInt32 MinSelectable
        {
            get{ return m_minSelectable; }

            set { m_minSelectable = value; }
        }

        /// <summary>
        /// The created and amended fields are plain values; nothing here stamps a user or time, and
        /// reading does not change them.
        /// </summary>
        public virtual string CreatedBy
        {
            get
            {
                if(null == m_createdBy) return null;
                else return m_createdBy.TrimEnd(null);
            }

            set {  m_createdBy = value; }
        }

        public virtual string AmendedBy
        {
            get
            {
                if(null == m_amendedBy) return null;
                else return m_amendedBy.TrimEnd(null);
            }

            set {  m_amendedBy = value; }
        }

        public virtual NullableDateTime CreatedDatetime
        {
            get{ return m_createdDatetime; }

            set { m_createdDatetime = value; }
        }

        public virtual NullableDateTime AmendedDatetime
        {
            get{ return m_amendedDatetime; }

            set { m_amendedDatetime = value; }
        }

        /// <summary>
        /// Transitions and items are separate lists; an element placed in one does not appear in
        /// the other.
        /// </summary>
        public virtual System.Collections.IList ManagedLookupTransitions
        {
            get {
                 // If the field is null, a new empty ArrayList is stored before returning, so this
                 // getter never returns null and repeated reads return the same list.
                 if(null == m_managedlookuptransitions) m_managedlookuptransitions = new System.Collections.ArrayList();
                return m_managedlookuptransitions;
            }

            // Setting null is allowed and yields a fresh empty list on the next read; a list
            // passed in is stored by reference, so the caller and this object share it.
            set { m_managedlookuptransitions = value; }
        }

        public virtual System.Collections.IList ManagedLookupItems
        {
            get {
                 // Items follow the same pattern as transitions: for example, a new ManagedLookup
                 // reports ManagedLookupItems.Count as 0.
                 if(null == m_managedlookupitems) m_managedlookupitems = new System.Collections.ArrayList();
                return m_managedlookupitems;
            }

            set { m_managedlookupitems = value; }
        }
    }
}
