/*
 * Stand-in written for this build from the callers: replaces the Nullables library's
 * NullableInt16, a short that can also hold no value (a database null). DBNull (or a null DBNull)
 * converts to the empty value; Value on the empty value throws.
 */
using System;

namespace Nullables
{
	[Serializable]
	public struct NullableInt16
	{
		private short m_value;
		private bool m_hasValue;

		public NullableInt16(short value)
		{
			m_value = value;
			m_hasValue = true;
		}

		public bool HasValue
		{
			get { return m_hasValue; }
		}

		public short Value
		{
			get
			{
				if (!m_hasValue)
					throw new InvalidOperationException("NullableInt16 has no value.");
				return m_value;
			}
		}

		/// <summary>
		/// An empty or null string gives the empty value.
		/// </summary>
		public static NullableInt16 Parse(string s)
		{
			return String.IsNullOrEmpty(s) ? new NullableInt16() : new NullableInt16(Int16.Parse(s));
		}

		public static implicit operator NullableInt16(short value)
		{
			return new NullableInt16(value);
		}

		public static implicit operator NullableInt16(DBNull value)
		{
			return new NullableInt16();
		}

		public static explicit operator short(NullableInt16 value)
		{
			return value.Value;
		}

		public static bool operator ==(NullableInt16 x, NullableInt16 y)
		{
			return x.Equals(y);
		}

		public static bool operator !=(NullableInt16 x, NullableInt16 y)
		{
			return !x.Equals(y);
		}

		public override bool Equals(object obj)
		{
			return obj is NullableInt16 && ((NullableInt16)obj).m_hasValue == m_hasValue && ((NullableInt16)obj).m_value == m_value;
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
