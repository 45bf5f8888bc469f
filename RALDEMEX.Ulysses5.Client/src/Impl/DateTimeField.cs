/*
 * Stores one nullable date and time. Numbers are days from the base date 1899-12-30, as in the
 * integer and float fields: whole days for the integer conversions, fractional days for the float
 * and decimal ones. Text uses the current culture; empty text clears the field. A null field reads
 * as null text, zero, or the base date. Blob conversion is not supported.
 */
using System;

namespace RALDEMEX.Ulysses5.Client.Impl
{
	[System.Runtime.InteropServices.Guid("42294E91-7BBC-40D9-A109-5F00CECDF267")]
	[System.Runtime.InteropServices.ClassInterface(System.Runtime.InteropServices.ClassInterfaceType.None)]
	[System.Runtime.InteropServices.ComVisibleAttribute(true)]
	public class DateTimeField : DataField
	{
		internal static readonly DateTime BaseDate = new DateTime(1899, 12, 30);
		private DateTime? m_value = null;

		public DateTime? Value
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
			get { return Value.HasValue ? Value.Value.ToString() : null; }
			set
			{
				if (String.IsNullOrEmpty(value)) Value = null;
				else Value = DateTime.Parse(value);
			}
		}

		public override int AsInteger
		{
			get { return Value.HasValue ? (Value.Value - BaseDate).Days : 0; }
			set { Value = BaseDate.AddDays(value); }
		}

		public override long AsInt64
		{
			get { return AsInteger; }
			set { Value = BaseDate.AddDays(value); }
		}

		public override double AsFloat
		{
			get { return Value.HasValue ? (Value.Value - BaseDate).TotalDays : 0.0; }
			set { Value = BaseDate.AddDays(value); }
		}

		public override decimal AsDecimal
		{
			get { return (decimal)AsFloat; }
			set { Value = BaseDate.AddDays((double)value); }
		}

		public override DateTime AsDateTime
		{
			get { return Value.HasValue ? Value.Value : BaseDate; }
			set { Value = value; }
		}

		public override byte[] AsBlob
		{
			get { throw new NotSupportedException("Cannot convert a date field to a blob"); }
			set { throw new NotSupportedException("Cannot convert a date field to a blob"); }
		}

		public override bool isNull
		{
			get { return !Value.HasValue; }
		}

		public override void Clear()
		{
			Value = null;
		}

		public DateTimeField(string fieldName)
		{
			FieldName = fieldName;
		}
	}
}
