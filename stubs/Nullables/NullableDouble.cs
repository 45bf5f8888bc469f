/*
 * Stand-in written for this build from the callers: replaces the Nullables library's
 * NullableDouble, a double that can also hold no value (a database null). DBNull (or a null DBNull)
 * converts to the empty value; Value on the empty value throws.
 */
using System;

namespace Nullables
{
	[Serializable]
	public struct NullableDouble
	{
		private double m_value;
		private bool m_hasValue;

		public NullableDouble(double value)
		{
			m_value = value;
			m_hasValue = true;
		}

		public bool HasValue
		{
			get { return m_hasValue; }
		}

		public double Value
		{
			get
			{
				if (!m_hasValue)
					throw new InvalidOperationException("NullableDouble has no value.");
				return m_value;
			}
		}

		/// <summary>
		/// An empty or null string gives the empty value.
		/// </summary>
		public static NullableDouble Parse(string s)
		{
			return String.IsNullOrEmpty(s) ? new NullableDouble() : new NullableDouble(Double.Parse(s));
		}

		public static implicit operator NullableDouble(double value)
		{
			return new NullableDouble(value);
		}

		public static implicit operator NullableDouble(DBNull value)
		{
			return new NullableDouble();
		}

		public static explicit operator double(NullableDouble value)
		{
			return value.Value;
		}

		public static bool operator ==(NullableDouble x, NullableDouble y)
		{
			return x.Equals(y);
		}

		public static bool operator !=(NullableDouble x, NullableDouble y)
		{
			return !x.Equals(y);
		}

		public override bool Equals(object obj)
		{
			return obj is NullableDouble && ((NullableDouble)obj).m_hasValue == m_hasValue && ((NullableDouble)obj).m_value == m_value;
		}

		public override int GetHashCode()
		{
			return m_hasValue ? m_value.GetHashCode() : 0;
		}

		public override string ToString()
		{
			return m_hasValue ? m_value.ToString() : String.Empty;
		}
	}
}
