/*
 * Stand-in written for this build from the callers: replaces the Nullables library's
 * NullableDateTime, a DateTime that can also hold no value (a database null). DBNull (or a null
 * DBNull) converts to the empty value; Value on the empty value throws.
 */
using System;

namespace Nullables
{
	[Serializable]
	public struct NullableDateTime
	{
		private DateTime m_value;
		private bool m_hasValue;

		public NullableDateTime(DateTime value)
		{
			m_value = value;
			m_hasValue = true;
		}

		public bool HasValue
		{
			get { return m_hasValue; }
		}

		public DateTime Value
		{
			get
			{
				if (!m_hasValue)
					throw new InvalidOperationException("NullableDateTime has no value.");
				return m_value;
			}
		}

		/// <summary>
		/// An empty or null string gives the empty value.
		/// </summary>
		public static NullableDateTime Parse(string s)
		{
			return String.IsNullOrEmpty(s) ? new NullableDateTime() : new NullableDateTime(DateTime.Parse(s));
		}

		public static implicit operator NullableDateTime(DateTime value)
		{
			return new NullableDateTime(value);
		}

		public static implicit operator NullableDateTime(DBNull value)
		{
			return new NullableDateTime();
		}

		public static explicit operator DateTime(NullableDateTime value)
		{
			return value.Value;
		}

		public static bool operator ==(NullableDateTime x, NullableDateTime y)
		{
			return x.Equals(y);
		}

		public static bool operator !=(NullableDateTime x, NullableDateTime y)
		{
			return !x.Equals(y);
		}

		public override bool Equals(object obj)
		{
			return obj is NullableDateTime && ((NullableDateTime)obj).m_hasValue == m_hasValue && ((NullableDateTime)obj).m_value == m_value;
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
