/*
 * Stores one nullable double and offers the same interface conversions as the integer field, with
 * changes made through Value marking the field dirty. Dates are kept as fractional days from the
 * base date, so the time of day survives a round trip.
 */
using System;
using RALDEMEX.Ulysses5.Client.Dataset;


namespace RALDEMEX.Ulysses5.Client.Impl
{
	public class FloatField : DataField
	{
        private double? m_value = null;

        public double? Value
        {
            get { return m_value; }
            set 
            {
                if ((value != m_value) || (value.HasValue != m_value.HasValue))
                {
                    m_value = value;
                    SetDirty(true);
                }
            }
        }



		#region IDataField Membres

		public override string AsString
        {
			get
            {
				if (!(Value.HasValue)) return null;
				return Value.Value.ToString();
			}
			set
            {
				// double.Parse uses the current culture, so the decimal separator it expects
				// depends on the user's settings.
				if (String.IsNullOrEmpty(value)) Value = null;
				else Value = Double.Parse(value);
			}
		}

		public override int AsInteger
        {
			get
            {
				if (!(Value.HasValue)) return 0;
				// The cast truncates toward zero: 2.7 reads as 2 and -2.7 as -2.
				return (int) Value.Value;
			}
			set
            {
				Value = (double)value;
			}
		}

		public override long AsInt64
        {
			get
            {
				return Value.HasValue ? (long) Value.Value : 0L;
			}
			set
            {
				Value = (double) value;
			}
		}

		public override double AsFloat
        {
			get
            {
				return Value.HasValue ? Value.Value : 0.0;
			}
			set
            {
				Value = value;
			}
		}

		public override decimal AsDecimal
        {
			get
            {
				// Converting to decimal throws OverflowException for NaN, for infinities, and for
				// magnitudes beyond decimal's range.
				return Value.HasValue ? (decimal)Value.Value : 0.0m;
			}
			set
            {
				Value = (double) value;
			}
		}

		public override DateTime AsDateTime
        {
			get
            {
				if (Value.HasValue)
                {
					DateTime baseDate = new DateTime(1899, 12, 30);
					// AddDays accepts fractional days, so 1.5 gives the base date plus one day and
					// twelve hours, rounded to the nearest millisecond.
					return baseDate.AddDays(Value.Value);
				}
				return new DateTime(1899, 12, 30);
			}
			set
            {
				DateTime baseDate = new DateTime(1899, 12, 30);
				TimeSpan ts = value - baseDate;
				// TotalDays keeps the time of day, so noon on the day after the base date stores
				// 1.5.
				Value = ts.TotalDays;
			}
		}

		public override byte[] AsBlob
        {
			get
            {
				throw new NotSupportedException("Cannot convert an integer field to a blob");
			}
			set
            {
				throw new NotSupportedException("Cannot convert an integer field to a blob");
			}
		}


		public override bool isNull
        {
			get
            {
				return !(Value.HasValue);
			}
		}


		public override void Clear()
        {
			Value = null;
		}

		#endregion

        /// <summary>
        /// 
        /// </summary>
        /// <param name="fieldName">The name of the field</param>
        public FloatField(string fieldName)
        {
            FieldName = fieldName;
        }

        /// <summary>
        /// 
        /// </summary>
        /// <param name="fieldName">The name of the field</param>
        /// <param name="value">The value of the field</param>
        public FloatField(string fieldName, double value)
        {
            FieldName = fieldName;
            Value = value;
        }

        public FloatField()
        {
        }


	}
}
