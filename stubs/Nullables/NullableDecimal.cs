/*
 * Stand-in written for this build from the callers: replaces the Nullables library's
 * NullableDecimal, a decimal that can also hold no value (a database null). DBNull (or a null DBNull)
 * converts to the empty value; Value on the empty value throws.
 */
using System;

namespace Nullables
{
	[Serializable]
	public struct NullableDecimal
	{
		private decimal m_value;
		private bool m_hasValue;

		public NullableDecimal(decimal value)
		{
			m_value = value;
			m_hasValue = true;
		}

		public bool HasValue
		{
			get { return m_hasValue; }
		}

		public decimal Value
		{
			get
			{
				if (!m_hasValue)
					throw new InvalidOperationException("NullableDecimal has no value.");
				return m_value;
			}
		}

		/// <summary>
		/// An empty or null string gives the empty value.
		/// </summary>
		public static NullableDecimal Parse(string s)
		{
			return String.IsNullOrEmpty(s) ? new NullableDecimal() : new NullableDecimal(Decimal.Parse(s));
		}

		public static implicit operator NullableDecimal(decimal value)
		{
			return new NullableDecimal(value);
		}

		public static implicit operator NullableDecimal(DBNull value)
		{
			return new NullableDecimal();
		}

		public static explicit operator decimal(NullableDecimal value)
		{
			return value.Value;
		}

		public static bool operator ==(NullableDecimal x, NullableDecimal y)
		{
			return x.Equals(y);
		}

		public static bool operator !=(NullableDecimal x, NullableDecimal y)
		{
			return !x.Equals(y);
		}

		public override bool Equals(object obj)
		{
			return obj is NullableDecimal && ((NullableDecimal)obj).m_hasValue == m_hasValue && ((NullableDecimal)obj).m_value == m_value;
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
