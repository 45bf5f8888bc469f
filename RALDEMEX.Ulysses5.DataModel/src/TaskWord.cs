/*
 * Holds one word record as a plain get/set object: an int key, two text values trimmed on read,
 * two nullable ints and a raw byte array. No member is derived from another.
 */
namespace RALDEMEX.Ulysses5.DataModel 
{
    using System;
    using RALDEMEX;
    using RALDEMEX.SqlCore;
    using RALDEMEX.CoreDataModel;
    using Nullables;

    ///<summary>
    ///An instance of this class can be created to track a data item of type Task_Words
    ///</summary>
    public class TaskWord
    {
        /// <summary>
        /// The Unique identifier for each record on Task_Words table.
        /// </summary> 
        protected int m_taskWordsId;
        /// <summary>
        /// Plain int key, 0 until assigned and unchecked for duplicates.
        /// </summary>
        public virtual int TaskWordsId 
        {
            get
            {
                return m_taskWordsId;
            }
            set
            {
                m_taskWordsId = value;
            }
        }

        protected string m_rbword;
        /// <summary>
        /// Trailing white space is removed on read, so "abc  " and "abc" come back identical.
        /// </summary>
        public virtual string Rbword 
        {
            get
            {
                return m_rbword==null ? null : m_rbword.TrimEnd();
            }
            set
            {
                m_rbword = value;
            }
        }

        protected Nullables.NullableInt32 m_rbcount;
        /// <summary>
        /// Rbcount and Rbsize are independent nullable ints. No code here derives either one from
        /// Rbword or Rbblob.
        /// </summary>
        public virtual Nullables.NullableInt32 Rbcount 
        {
            get
            {
                return m_rbcount;
            }
            set
            {
                m_rbcount = value;
            }
        }

        protected string m_rblike;
        public virtual string Rblike 
        {
            get
            {
                return m_rblike==null ? null : m_rblike.TrimEnd();
            }
            set
            {
                m_rblike = value;
            }
        }

        protected Nullables.NullableInt32 m_rbsize;
        public virtual Nullables.NullableInt32 Rbsize 
        {
            get
            {
                return m_rbsize;
            }
            set
            {
                m_rbsize = value;
            }
        }

        protected byte[] m_rbblob;
        /// <summary>
        /// Getter and setter pass the same array reference, with no copy. Bytes a caller changes in
        /// the returned array show up in this record without calling the setter, and null is
        /// accepted.
        /// </summary>
        public virtual byte[] Rbblob 
        {
            get
            {
                return m_rbblob;
            }
            set
            {
                m_rbblob = value;
            }
        }
    }
}
