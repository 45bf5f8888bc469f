/*
 * Pairs a sequence name with its current number; nothing here increments, reserves or checks that
 * number.
 */
namespace RALDEMEX.Ulysses5.DataModel
{
	using System;
	using Nullables;

	public class Generator
	{
		protected string m_generator;
		/// <summary>
		/// Stored as given, so callers must read, advance and write it back themselves.
		/// </summary>
		protected NullableInt32 m_currentNumber;

		public Generator()
		{
		}

		public virtual string GeneratorName
		{
			get
			{
				return m_generator == null ? null : m_generator.TrimEnd(null);
			}
			set
			{
				m_generator = value;
			}
		}

		public virtual NullableInt32 CurrentNumber
		{
			get
			{
				return m_currentNumber;
			}
			set
			{
				m_currentNumber = value;
			}
		}

	}
}
