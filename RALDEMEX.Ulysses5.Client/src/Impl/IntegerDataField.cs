/*
 * Stores one nullable integer and exposes it through every conversion the field interface
 * requires. All setters go through Value, so any real change marks the field dirty. A null value
 * reads as null text, as zero for the numeric types, and as the base date for dates. Blob
 * conversion is not supported.
 */
using System;

namespace RALDEMEX.Ulysses5.Client.Impl
{
	[System.Runtime.InteropServices.Guid("11568D92-20EC-4e4b-8CEA-2951452C0FBF")]
	[System.Runtime.InteropServices.ClassInterface(System.Runtime.InteropServices.ClassInterfaceType.None)]
    [System.Runtime.InteropServices.ComVisibleAttribute(true)]
	public class IntegerDataField : DataField 
    {
        private int? m_value = null;

        /// <summary>
        /// Valeur du champ de type integer.<br />
        /// Utilser cette propriété afin de déclencher correctement le suivi des transactions.<br />
        /// </summary>
        public int? Value
        {
            get { return m_value;}
            set 
            {
                // The lifted comparison treats two nulls as equal, so assigning the current value,
                // null over null included, leaves the dirty flag untouched.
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
                // An empty string clears the field. Otherwise int.Parse uses the current culture
                // and throws on text such as "1.5" or on values beyond the Int32 range.
                if (String.IsNullOrEmpty(value)) Value = null;
                else Value = int.Parse(value);
            }
        }

        public override int AsInteger
        {
            get
            {
                if (!(Value.HasValue)) return 0;
                return Value.Value;
            }
            set
            {
                Value = value;
            }
        }

        public override long AsInt64
        {
            get
            {
                return Value.HasValue ? (long)Value.Value : 0L;
            }
            set
            {
                // In an unchecked context the cast keeps only the low 32 bits, so a long outside
                // the Int32 range wraps instead of throwing.
                Value = (int)value;
            }
        }

        public override double AsFloat
        {
            get
            {
                return Value.HasValue ? (double) Value.Value : 0.0;
            }
            set
            {
                // The cast drops the fraction, so 2.9 is stored as 2.
                Value = (int)value;
            }
        }

        public override decimal AsDecimal
        {
            get
            {
                return Value.HasValue ? new decimal(Value.Value) : 0.0m;
            }
            set
            {
                // The decimal cast truncates toward zero and throws OverflowException outside the
                // Int32 range.
                Value = (int)value;
            }
        }


        public override DateTime AsDateTime
        {
            get
            {
                if (Value.HasValue)
                {
                    // Value counts whole days from the base date: 0 gives the base date itself and
                    // 2 gives the date two days later.
                    DateTime baseDate = new DateTime(1899, 12, 30);

                    return baseDate.Add(new TimeSpan(Value.Value, 0,0,0));
                }
                return new DateTime(1899, 12, 30);
            }
            set
            {
                DateTime baseDate = new DateTime(1899, 12, 30);
                // ts.Days drops the time of day and truncates toward zero, so a moment six hours
                // before the base date stores 0, not -1.
                TimeSpan ts = value - baseDate;

                Value = ts.Days;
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
        public IntegerDataField(string fieldName)
        {
            FieldName = fieldName;
        }

        /// <summary>
        /// 
        /// </summary>
        /// <param name="fieldName">The name of the field</param>
        /// <param name="value">The value of the field</param>
        public IntegerDataField(string fieldName, int value)
        {
            FieldName = fieldName;
            // Assigning through Value marks a freshly built field as dirty, unlike the name-only
            // constructor.
            Value = value;
        }

        public IntegerDataField()
        {
        }


    }
}
