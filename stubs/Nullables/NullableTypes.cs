/*
 * Stand-in written for this build from the callers: replaces the Nullables library's NHibernate
 * user types (Nullables.NHibernate), for mapping the Nullable structs onto nullable columns. A
 * database null reads as the empty value and the empty value writes as a database null; values in
 * between go through NHibernate's own type for the column.
 */
using System;
using System.Data;
using NHibernate;
using NHibernate.SqlTypes;
using NHibernate.Type;
using NHibernate.UserTypes;

namespace Nullables.NHibernate
{
	public abstract class NullableTypeBase : IUserType
	{
		private NullableType m_type;
		private Type m_returnedType;

		/// <param name="returnedType">The struct: made from a non-null column value by its constructor,
		/// and giving its Value, or null when HasValue is false.</param>
		protected NullableTypeBase(NullableType type, Type returnedType)
		{
			m_type = type;
			m_returnedType = returnedType;
		}

		public SqlType[] SqlTypes
		{
			get { return new SqlType[] { m_type.SqlType }; }
		}

		public Type ReturnedType
		{
			get { return m_returnedType; }
		}

		public bool IsMutable
		{
			get { return false; }
		}

		public new bool Equals(object x, object y)
		{
			return Object.Equals(x, y);
		}

		public int GetHashCode(object x)
		{
			return x == null ? 0 : x.GetHashCode();
		}

		public object NullSafeGet(IDataReader rs, string[] names, object owner)
		{
			object value = m_type.NullSafeGet(rs, names[0]);
			return value == null ? Activator.CreateInstance(m_returnedType) : Activator.CreateInstance(m_returnedType, value);
		}

		/// <summary>
		/// A plain value (as given to a criteria query) is written as it is.
		/// </summary>
		public void NullSafeSet(IDbCommand cmd, object value, int index)
		{
			if (m_returnedType.IsInstanceOfType(value))
				value = (bool)m_returnedType.GetProperty("HasValue").GetValue(value, null) ? m_returnedType.GetProperty("Value").GetValue(value, null) : null;
			m_type.NullSafeSet(cmd, value, index);
		}

		public object DeepCopy(object value)
		{
			return value;
		}

		public object Replace(object original, object target, object owner)
		{
			return original;
		}

		public object Assemble(object cached, object owner)
		{
			return cached;
		}

		public object Disassemble(object value)
		{
			return value;
		}
	}

	public class NullableInt16Type : NullableTypeBase
	{
		public NullableInt16Type() : base(NHibernateUtil.Int16, typeof(NullableInt16))
		{
		}
	}

	public class NullableInt32Type : NullableTypeBase
	{
		public NullableInt32Type() : base(NHibernateUtil.Int32, typeof(NullableInt32))
		{
		}
	}

	public class NullableDoubleType : NullableTypeBase
	{
		public NullableDoubleType() : base(NHibernateUtil.Double, typeof(NullableDouble))
		{
		}
	}

	public class NullableDecimalType : NullableTypeBase
	{
		public NullableDecimalType() : base(NHibernateUtil.Decimal, typeof(NullableDecimal))
		{
		}
	}

	public class NullableDateTimeType : NullableTypeBase
	{
		public NullableDateTimeType() : base(NHibernateUtil.DateTime, typeof(NullableDateTime))
		{
		}
	}
}
