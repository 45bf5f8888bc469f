/*
 * Stores one string (null when the field is null) for String and Clob fields. The numeric and date
 * conversions parse the text with the current culture and write values back as text; a null field
 * reads as zero, or as the base date for dates. Blob conversion is not supported.
 */
using System;

namespace RALDEMEX.Ulysses5.Client.Impl
{
	[System.Runtime.InteropServices.Guid("751662B8-D373-4610-94CE-1E51D7CED424")]
	[System.Runtime.InteropServices.ClassInterface(System.Runtime.InteropServices.ClassInterfaceType.None)]
	[System.Runtime.InteropServices.ComVisibleAttribute(true)]
	public class StringField : DataField
	{
		private string m_value = null;

		public string Value
		{
			get { return m_value; }
			set
			{
				if (value != m_value)
				{
					m_value = value;
					SetDirty(true);
				}
			}
		}

		public override string AsString
		{
			get { return Value; }
			set { Value = value; }
		}

		public override int AsInteger
		{
			get { return isNull ? 0 : int.Parse(Value); }
			set { Value = value.ToString(); }
		}

		public override long AsInt64
		{
			get { return isNull ? 0L : long.Parse(Value); }
			set { Value = value.ToString(); }
		}

		public override double AsFloat
		{
			get { return isNull ? 0.0 : double.Parse(Value); }
			set { Value = value.ToString(); }
		}

		public override decimal AsDecimal
		{
			get { return isNull ? 0.0m : decimal.Parse(Value); }
			set { Value = value.ToString(); }
		}

		public override DateTime AsDateTime
		{
			get { return isNull ? DateTimeField.BaseDate : DateTime.Parse(Value); }
			set { Value = value.ToString(); }
		}

		public override byte[] AsBlob
		{
			get { throw new NotSupportedException("Cannot convert a string field to a blob"); }
			set { throw new NotSupportedException("Cannot convert a string field to a blob"); }
		}

		/// <summary>
		/// An empty string is a value, not null.
		/// </summary>
		public override bool isNull
		{
			get { return null == Value; }
		}

		public override void Clear()
		{
			Value = null;
		}

		public StringField(string fieldName)
		{
			FieldName = fieldName;
		}
	}
}
