/*
 * Holds one tot row: an int key, a table-name string and fifty string columns named Col01 to
 * Col50, each behind a protected field and a public virtual property. Every column is text, so any
 * numbers must be parsed by callers. Getters trim trailing white space on each read, and setters
 * store values untouched. Nothing validates a value, and nothing in this class ties the columns to
 * TableName.
 */
using System;
using Nullables;
namespace RALDEMEX.Ulysses5.DataModel
{
	/// <summary>
	///Represents table tot
	///</summary>
	public class Tot
	{
		#region Protected member variables
		/// <summary>
		/// A plain int, so it reads 0 until set; this class has no nullable form of the key.
		/// </summary>
		protected int m_totsId;
		/// <summary>
		/// A subclass that reads this field directly still sees any trailing padding that the
		/// TableName getter would strip; the same holds for every text field here.
		/// </summary>
		protected string m_tableName;
		/// <summary>
		/// The fifty fields are numbered with two digits, so Col09 sorts before Col10 as text.
		/// There is no array or indexer, so reaching column n means naming ColNN explicitly.
		/// </summary>
		protected string m_col01;
		protected string m_col02;
		protected string m_col03;
		protected string m_col04;
		protected string m_col05;
		protected string m_col06;
		protected string m_col07;
		protected string m_col08;
		protected string m_col09;
		protected string m_col10;
		protected string m_col11;
		protected string m_col12;
		protected string m_col13;
		protected string m_col14;
		protected string m_col15;
		protected string m_col16;
		protected string m_col17;
		protected string m_col18;
		protected string m_col19;
		protected string m_col20;
		protected string m_col21;
		protected string m_col22;
		protected string m_col23;
		protected string m_col24;
		protected string m_col25;
		protected string m_col26;
		protected string m_col27;
		protected string m_col28;
		protected string m_col29;
		protected string m_col30;
		protected string m_col31;
		protected string m_col32;
		protected string m_col33;
		protected string m_col34;
		protected string m_col35;
		protected string m_col36;
		protected string m_col37;
		protected string m_col38;
		protected string m_col39;
		protected string m_col40;
		protected string m_col41;
		protected string m_col42;
		protected string m_col43;
		protected string m_col44;
		protected string m_col45;
		protected string m_col46;
		protected string m_col47;
		protected string m_col48;
		protected string m_col49;
		/// <summary>
		/// Col50 is the last column; there is no Col51.
		/// </summary>
		protected string m_col50;
		#endregion

		#region Public properties
		/// <summary>
		/// Returns the stored key with no translation, so 0 means either a row key of 0 or an
		/// instance whose key was never assigned.
		/// </summary>
		public virtual int TotsId
		{
			get { return m_totsId; }
			set { m_totsId = value; }
		}
		public virtual string TableName
		{
			// A stored "abc   " reads as "abc". The getter trims on every call and never writes
			// the trimmed text back to the field.
			get { return m_tableName == null ? null : m_tableName.TrimEnd(null); }
			set { m_tableName = value; }
		}
		public virtual string Col01
		{
			// Columns hold text only: a stored " 12.50  " reads as " 12.50", and turning that into
			// a number is left to whoever reads it.
			get { return m_col01 == null ? null : m_col01.TrimEnd(null); }
			set { m_col01 = value; }
		}
		public virtual string Col02
		{
			get { return m_col02 == null ? null : m_col02.TrimEnd(null); }
			set { m_col02 = value; }
		}
		public virtual string Col03
		{
			get { return m_col03 == null ? null : m_col03.TrimEnd(null); }
			set { m_col03 = value; }
		}
		public virtual string Col04
		{
			get { return m_col04 == null ? null : m_col04.TrimEnd(null); }
			set { m_col04 = value; }
		}
		public virtual string Col05
		{
			// Setting null stores null, and the getter then returns null because the null test
			// comes before TrimEnd.
			get { return m_col05 == null ? null : m_col05.TrimEnd(null); }
			set { m_col05 = value; }
		}
		public virtual string Col06
		{
			get { return m_col06 == null ? null : m_col06.TrimEnd(null); }
			set { m_col06 = value; }
		}
		public virtual string Col07
		{
			get { return m_col07 == null ? null : m_col07.TrimEnd(null); }
			set { m_col07 = value; }
		}
		public virtual string Col08
		{
			get { return m_col08 == null ? null : m_col08.TrimEnd(null); }
			set { m_col08 = value; }
		}
		public virtual string Col09
		{
			get { return m_col09 == null ? null : m_col09.TrimEnd(null); }
			set { m_col09 = value; }
		}
		public virtual string Col10
		{
			// Tabs and line breaks count as white space for TrimEnd(null), so "7\t\r\n" reads as
			// "7".
			get { return m_col10 == null ? null : m_col10.TrimEnd(null); }
			set { m_col10 = value; }
		}
		public virtual string Col11
		{
			get { return m_col11 == null ? null : m_col11.TrimEnd(null); }
			set { m_col11 = value; }
		}
		public virtual string Col12
		{
			get { return m_col12 == null ? null : m_col12.TrimEnd(null); }
			set { m_col12 = value; }
		}
		public virtual string Col13
		{
			get { return m_col13 == null ? null : m_col13.TrimEnd(null); }
			set { m_col13 = value; }
		}
		public virtual string Col14
		{
			get { return m_col14 == null ? null : m_col14.TrimEnd(null); }
			set { m_col14 = value; }
		}
		public virtual string Col15
		{
			get { return m_col15 == null ? null : m_col15.TrimEnd(null); }
			set { m_col15 = value; }
		}
		public virtual string Col16
		{
			get { return m_col16 == null ? null : m_col16.TrimEnd(null); }
			set { m_col16 = value; }
		}
		public virtual string Col17
		{
			get { return m_col17 == null ? null : m_col17.TrimEnd(null); }
			set { m_col17 = value; }
		}
		public virtual string Col18
		{
			get { return m_col18 == null ? null : m_col18.TrimEnd(null); }
			set { m_col18 = value; }
		}
		public virtual string Col19
		{
			get { return m_col19 == null ? null : m_col19.TrimEnd(null); }
			set { m_col19 = value; }
		}
		public virtual string Col20
		{
			// Equality through the property ignores trailing padding. With "A   " stored, Col20 ==
			// "A" is true, but the field itself is still four characters long.
			get { return m_col20 == null ? null : m_col20.TrimEnd(null); }
			set { m_col20 = value; }
		}
		public virtual string Col21
		{
			get { return m_col21 == null ? null : m_col21.TrimEnd(null); }
			set { m_col21 = value; }
		}
		public virtual string Col22
		{
			get { return m_col22 == null ? null : m_col22.TrimEnd(null); }
			set { m_col22 = value; }
		}
		public virtual string Col23
		{
			get { return m_col23 == null ? null : m_col23.TrimEnd(null); }
			set { m_col23 = value; }
		}
		public virtual string Col24
		{
			get { return m_col24 == null ? null : m_col24.TrimEnd(null); }
			set { m_col24 = value; }
		}
		public virtual string Col25
		{
			// An all-blank value such as "    " reads as the empty string, not as null.
			get { return m_col25 == null ? null : m_col25.TrimEnd(null); }
			set { m_col25 = value; }
		}
		public virtual string Col26
		{
			get { return m_col26 == null ? null : m_col26.TrimEnd(null); }
			set { m_col26 = value; }
		}
		public virtual string Col27
		{
			get { return m_col27 == null ? null : m_col27.TrimEnd(null); }
			set { m_col27 = value; }
		}
		public virtual string Col28
		{
			get { return m_col28 == null ? null : m_col28.TrimEnd(null); }
			set { m_col28 = value; }
		}
		public virtual string Col29
		{
			get { return m_col29 == null ? null : m_col29.TrimEnd(null); }
			set { m_col29 = value; }
		}
		public virtual string Col30
		{
			// The length seen through the property is that of the trimmed text: "ab   " gives a
			// Col30.Length of 2.
			get { return m_col30 == null ? null : m_col30.TrimEnd(null); }
			set { m_col30 = value; }
		}
		public virtual string Col31
		{
			get { return m_col31 == null ? null : m_col31.TrimEnd(null); }
			set { m_col31 = value; }
		}
		public virtual string Col32
		{
			get { return m_col32 == null ? null : m_col32.TrimEnd(null); }
			set { m_col32 = value; }
		}
		public virtual string Col33
		{
			get { return m_col33 == null ? null : m_col33.TrimEnd(null); }
			set { m_col33 = value; }
		}
		public virtual string Col34
		{
			get { return m_col34 == null ? null : m_col34.TrimEnd(null); }
			set { m_col34 = value; }
		}
		public virtual string Col35
		{
			// The getter and setter are not symmetric. After setting "z ", a get returns "z", so a
			// value read back may not equal the value that was set.
			get { return m_col35 == null ? null : m_col35.TrimEnd(null); }
			set { m_col35 = value; }
		}
		public virtual string Col36
		{
			get { return m_col36 == null ? null : m_col36.TrimEnd(null); }
			set { m_col36 = value; }
		}
		public virtual string Col37
		{
			get { return m_col37 == null ? null : m_col37.TrimEnd(null); }
			set { m_col37 = value; }
		}
		public virtual string Col38
		{
			get { return m_col38 == null ? null : m_col38.TrimEnd(null); }
			set { m_col38 = value; }
		}
		public virtual string Col39
		{
			get { return m_col39 == null ? null : m_col39.TrimEnd(null); }
			set { m_col39 = value; }
		}
		public virtual string Col40
		{
			// Assigning Col40 = Col40 copies the trimmed text into the field. This is the only way
			// these members remove padding from stored data.
			get { return m_col40 == null ? null : m_col40.TrimEnd(null); }
			set { m_col40 = value; }
		}
		public virtual string Col41
		{
			get { return m_col41 == null ? null : m_col41.TrimEnd(null); }
			set { m_col41 = value; }
		}
		public virtual string Col42
		{
			get { return m_col42 == null ? null : m_col42.TrimEnd(null); }
			set { m_col42 = value; }
		}
		public virtual string Col43
		{
			get { return m_col43 == null ? null : m_col43.TrimEnd(null); }
			set { m_col43 = value; }
		}
		public virtual string Col44
		{
			get { return m_col44 == null ? null : m_col44.TrimEnd(null); }
			set { m_col44 = value; }
		}
		public virtual string Col45
		{
			// Leading white space is never touched, so "  x" reads back unchanged.
			get { return m_col45 == null ? null : m_col45.TrimEnd(null); }
			set { m_col45 = value; }
		}
		public virtual string Col46
		{
			get { return m_col46 == null ? null : m_col46.TrimEnd(null); }
			set { m_col46 = value; }
		}
		public virtual string Col47
		{
			get { return m_col47 == null ? null : m_col47.TrimEnd(null); }
			set { m_col47 = value; }
		}
		public virtual string Col48
		{
			get { return m_col48 == null ? null : m_col48.TrimEnd(null); }
			set { m_col48 = value; }
		}
		public virtual string Col49
		{
			get { return m_col49 == null ? null : m_col49.TrimEnd(null); }
			set { m_col49 = value; }
		}
		public virtual string Col50
		{
			// Virtual like all its siblings, so an override that drops the trim changes what every
			// caller of Col50 sees.
			get { return m_col50 == null ? null : m_col50.TrimEnd(null); }
			set { m_col50 = value; }
		}

		#endregion
	}
}
