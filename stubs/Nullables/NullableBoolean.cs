/*
 * Stand-in written for this build from the callers: replaces the Nullables library's
 * NullableBoolean, a bool that can also hold no value (a database null). DBNull (or a null DBNull)
 * converts to the empty value; Value on the empty value throws.
 */
using System;

namespace Nullables
{
	[Serializable]
	public struct NullableBoolean
	{
		private bool m_value;
		private bool m_hasValue;

		public NullableBoolean(bool value)
		{
			m_value = value;
			m_hasValue = true;
		}

		public bool HasValue
		{
			get { return m_hasValue; }
		}

		public bool Value
		{
			get
			{
				if (!m_hasValue)
					throw new InvalidOperationException("NullableBoolean has no value.");
				return m_value;
			}
		}

		/// <summary>
		/// An empty or null string gives the empty value.
		/// </summary>
		public static NullableBoolean Parse(string s)
		{
			return String.IsNullOrEmpty(s) ? new NullableBoolean() : new NullableBoolean(Boolean.Parse(s));
		}

		public static implicit operator NullableBoolean(bool value)
		{
			return new NullableBoolean(value);
		}

		public static implicit operator NullableBoolean(DBNull value)
		{
			return new NullableBoolean();
		}

		public static explicit operator bool(NullableBoolean value)
		{
			return value.Value;
		}

		public static bool operator ==(NullableBoolean x, NullableBoolean y)
		{
			return x.Equals(y);
		}

		public static bool operator !=(NullableBoolean x, NullableBoolean y)
		{
			return !x.Equals(y);
		}

		public override bool Equals(object obj)
		{
			return obj is NullableBoolean && ((NullableBoolean)obj).m_hasValue == m_hasValue && ((NullableBoolean)obj).m_value == m_value;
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
