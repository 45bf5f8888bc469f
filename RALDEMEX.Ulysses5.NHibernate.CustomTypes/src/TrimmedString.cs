/*
 * Maps a plain string column through NHibernate's shared string type and changes only equality.
 * Values that differ just in trailing whitespace count as equal. Reads and writes pass through
 * unaltered.
 */
using System;
using System.Data;
using NHibernate;
using NHibernate.UserTypes;
using NHibernate.Type;
using NHibernate.SqlTypes;

namespace RALDEMEX.Ulysses5.NHibernate.CustomTypes
{
    public class TrimmedString : IUserType
    {
        /// <summary>
        /// This is shared by all instances and supplies the column type, mutability, and the actual
        /// reads and writes.
        /// </summary>
        private static NullableType m_stringType = NHibernateUtil.String;

        #region Constructors and Destructor

        /// <summary>
        /// Default constructor.
        /// </summary>
		public TrimmedString()
		{
		} // end of TrimmedString()

        #endregion

        #region IUserType Members

        public bool IsMutable
        {
            get
            {
                return m_stringType.IsMutable;
            }
        }

        public Type ReturnedType
        {
            get
            {
                return typeof (string);
            }
        }

        public SqlType[] SqlTypes
        {
			get
			{
				return new SqlType[]{m_stringType.SqlType};
			}
        }

        /// <summary>
        /// Strings are immutable, so the same reference serves as the copy.
        /// </summary>
        public object DeepCopy(object value)
        {
            return value;
        }

		public bool Equals(object x,object y)
		{
			// "ABC  " equals "ABC", but leading spaces still count, and null equals only null.
			return (x != null && y != null) ? x.ToString().TrimEnd (new char[0]) == y.ToString().TrimEnd (new char[0]) : x == null && y == null;
		}// end of function Equals
		public int GetHashCode(object x)
		{
			return x == null ? 0 : x.ToString().TrimEnd (new char[0]).GetHashCode();
		}
		public object Replace(object original,object target,object owner)
		{
			return original;
		}
		public object Assemble(object cached,object owner)
		{
			return cached;
		}
		public object Disassemble(object value)
		{
			return value;
		}

		public object NullSafeGet(IDataReader rs,string[] names,object owner)
        {
			// The value read is not trimmed: any padding stays in the returned string, and only
			// the comparison ignores it.
			return m_stringType.NullSafeGet (rs,names);
        }

		public void NullSafeSet(IDbCommand cmd,object value,int index)
        {
			m_stringType.NullSafeSet (cmd,value,index);
        }

        #endregion
    }// end of class TrimmedString
}
