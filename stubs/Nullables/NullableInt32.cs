/*
 * Stand-in written for this build from the callers: replaces the Nullables library's
 * NullableInt32, an int that can also hold no value (a database null). DBNull (or a null DBNull)
 * converts to the empty value; Value on the empty value throws.
 */
using System;

namespace Nullables
{
	[Serializable]
	public struct NullableInt32
	{
		private int m_value;
		private bool m_hasValue;

		public NullableInt32(int value)
		{
			m_value = value;
			m_hasValue = true;
		}

		public bool HasValue
		{
			get { return m_hasValue; }
		}

		public int Value
		{
			get
			{
				if (!m_hasValue)
					throw new InvalidOperationException("NullableInt32 has no value.");
				return m_value;
			}
		}

		/// <summary>
		/// An empty or null string gives the empty value.
		/// </summary>
		public static NullableInt32 Parse(string s)
		{
			return String.IsNullOrEmpty(s) ? new NullableInt32() : new NullableInt32(Int32.Parse(s));
		}

		public static implicit operator NullableInt32(int value)
		{
			return new NullableInt32(value);
		}

		public static implicit operator NullableInt32(DBNull value)
		{
			return new NullableInt32();
		}

		public static explicit operator int(NullableInt32 value)
		{
			return value.Value;
		}

		public static bool operator ==(NullableInt32 x, NullableInt32 y)
		{
			return x.Equals(y);
		}

		public static bool operator !=(NullableInt32 x, NullableInt32 y)
		{
			return !x.Equals(y);
		}

		public override bool Equals(object obj)
		{
			return obj is NullableInt32 && ((NullableInt32)obj).m_hasValue == m_hasValue && ((NullableInt32)obj).m_value == m_value;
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
