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
		private Converter<object, object> m_wrap;
		private Converter<object, object> m_unwrap;

		/// <param name="wrap">Makes the struct from a non-null column value.</param>
		/// <param name="unwrap">Gives the struct's value, or null for the empty value.</param>
		protected NullableTypeBase(NullableType type, Type returnedType, Converter<object, object> wrap, Converter<object, object> unwrap)
		{
			m_type = type;
			m_returnedType = returnedType;
			m_wrap = wrap;
			m_unwrap = unwrap;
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
			return value == null ? Activator.CreateInstance(m_returnedType) : m_wrap(value);
		}

		/// <summary>
		/// A plain value (as given to a criteria query) is written as it is.
		/// </summary>
		public void NullSafeSet(IDbCommand cmd, object value, int index)
		{
			m_type.NullSafeSet(cmd, m_returnedType.IsInstanceOfType(value) ? m_unwrap(value) : value, index);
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
		public NullableInt16Type() : base(NHibernateUtil.Int16, typeof(NullableInt16),
			v => new NullableInt16((short)v), n => ((NullableInt16)n).HasValue ? (object)((NullableInt16)n).Value : null) { }
	}

	public class NullableInt32Type : NullableTypeBase
	{
		public NullableInt32Type() : base(NHibernateUtil.Int32, typeof(NullableInt32),
			v => new NullableInt32((int)v), n => ((NullableInt32)n).HasValue ? (object)((NullableInt32)n).Value : null) { }
	}

	public class NullableDoubleType : NullableTypeBase
	{
		public NullableDoubleType() : base(NHibernateUtil.Double, typeof(NullableDouble),
			v => new NullableDouble((double)v), n => ((NullableDouble)n).HasValue ? (object)((NullableDouble)n).Value : null) { }
	}

	public class NullableDecimalType : NullableTypeBase
	{
		public NullableDecimalType() : base(NHibernateUtil.Decimal, typeof(NullableDecimal),
			v => new NullableDecimal((decimal)v), n => ((NullableDecimal)n).HasValue ? (object)((NullableDecimal)n).Value : null) { }
	}

	public class NullableDateTimeType : NullableTypeBase
	{
		public NullableDateTimeType() : base(NHibernateUtil.DateTime, typeof(NullableDateTime),
			v => new NullableDateTime((DateTime)v), n => ((NullableDateTime)n).HasValue ? (object)((NullableDateTime)n).Value : null) { }
	}

	public class NullableBooleanType : NullableTypeBase
	{
		public NullableBooleanType() : base(NHibernateUtil.Boolean, typeof(NullableBoolean),
			v => new NullableBoolean((bool)v), n => ((NullableBoolean)n).HasValue ? (object)((NullableBoolean)n).Value : null) { }
	}
}
