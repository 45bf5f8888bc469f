/*
 * Maps an enum type T to a string column by writing each value's member name and parsing it back
 * on read. All column work is handed to NHibernate's shared string type, which also supplies the
 * column type and mutability.
 */
using System;
using System.Data;
using NHibernate;
using NHibernate.UserTypes;
using NHibernate.SqlTypes;
using NHibernate.Type;
using log4net;

namespace RALDEMEX.Ulysses5.NHibernate.CustomTypes
{
	/// <summary>
	/// Enum storable as string rather than number.
	/// </summary>
    public class StringEnum<T> : IUserType
    {
		#region Constructors and Destructor
		/// <summary>
		/// Default constructor.
		/// </summary>
		public StringEnum ()
		{
			// This logs at warning level every time an instance is created.
			m_logger.Warn ("New StringEnum");

		}// end of StringEnum()

		#endregion

		#region IUserType Members
		/// <summary>
		/// Enum values are immutable, so returning the same instance serves as the copy.
		/// </summary>
		public object DeepCopy(object value)
		{
			return value;
		}

		public bool IsMutable
		{
			get{return m_stringType.IsMutable;}
		}

		public object NullSafeGet(IDataReader rs,string[] names,object owner)
		{
			try
			{
				// A null column gives a null value, as NullSafeSet writes for null; Enum.Parse
				// rejects text that does not match a member name.
				string name = m_stringType.NullSafeGet (rs,names) as string;
				if (name == null)
					return null;
				return Enum.Parse (typeof (T),name);
			}
			catch (Exception e)
			{
				// Any such failure is raised rather than replaced by a default value.
				throw new HibernateException ("Cannot map column value to " + typeof (T).Name,e);
			}

		}// end of function NullSafeGet()

		public void NullSafeSet(IDbCommand cmd,object value,int index)
		{
			// ToString stores the member name, so a value Active is written as "Active" and
			// NullSafeGet parses it back.
			m_stringType.NullSafeSet (cmd,value == null ? null : value.ToString (),index);

		}// end of function NullSafeSet()

		public Type ReturnedType
		{
			get{return typeof (T);}
		}//end of function ReturnedType

		public SqlType[] SqlTypes
		{
			get
			{
				return new SqlType[]{m_stringType.SqlType};
			}
		}// end of function SqlTypes

		public bool Equals(object x,object y)
		{
			// TrimEnd with an empty array strips trailing whitespace, so "A  " equals "A". Two
			// nulls are equal, but a null and a non-null are not.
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
		#endregion

		#region Data Members
		private static NullableType       m_stringType = NHibernateUtil.String;
		private static ILog               m_logger     = LogManager.GetLogger (typeof(StringEnum<T>));
		#endregion
	}// end of class StringEnum
}
