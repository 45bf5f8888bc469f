/*
 * Combines two source fields into one destination field. Strings and unrecognised types are joined
 * as text, ints and doubles are summed, and a null on either side passes the other value through
 * unchanged.
 */
using System.Collections.Generic;
using log4net;
using RALDEMEX.Ulysses5.Services.Util;

namespace RALDEMEX.Ulysses5.Services.DataTransfer.Transformation
{
    /// <summary>
    /// Adds a source field to a second source field. Strings and other values are concatenated,
    /// integers and doubles are added. If either field is empty, the other one is used.
    /// </summary>
    [Transform("Add",
        @"Adds a source field with an optional other source field, and a constant value. 
         If all the fields contains numbers, or the Number property is true, then parsing and numeric addition
will be attempted, otherwise, concatenation will take place. ")]
    public class Add : ITransformation
    {
        private string m_firstField;
        public string FirstField
        {
            get { return m_firstField; }
            set { m_firstField = value; }
        }

        private string m_secondField;
        public string SecondField
        {
            get { return m_secondField; }
            set { m_secondField = value; }
        }

        private string m_destinationField;
        public string DestinationField
        {
            get { return m_destinationField; }
            set { m_destinationField = value; }
        }

        private string m_Value;
        public string Value
        {
            get { return m_Value; }
            set { m_Value = value; }
        }

        private bool m_useNumber;
        public bool UseNumber
        {
            get { return m_useNumber; }
            set { m_useNumber = value; }
        }

        #region ITransformation Members

        public object Transform(IDictionary<string, object> source,
            IDictionary<string, object> destination)
        {
            string field1 = FirstField;
            string field2 = SecondField;
            // An empty FirstField falls back to DestinationField, so the destination field's own
            // source value becomes the first operand, as when adding to a running total.
            if( string.IsNullOrEmpty(field1)) field1 = DestinationField;
            object data1 = source[field1];
            object data2 = string.IsNullOrEmpty(field2) ? null : source[field2];
            // The null checks run before any type test. When both values are null, null is written
            // and returned.
            if( null == data2 )
            {
                destination[DestinationField] = data1;
                return destination[DestinationField];
            }

            if( null == data1)
            {
                destination[DestinationField] = data2;
                return destination[DestinationField];
            }

            // data1's runtime type picks the branch, and a number is summed only with a number:
            // "ab" with 5 gives "ab5", 3 with 4 gives 7, 3 with 0.5 gives 3.5, 3 with "x" gives
            // "3x", and a DateTime with "x" falls through to the last branch and is joined as text.
            if( data1 is string )
            {
                destination[DestinationField] = data1.ToString()+data2.ToString();
            }
            else if( data1 is int && data2 is int )
            {
                destination[DestinationField] = (int)data1+(int)data2;
            }
            else if( (data1 is int || data1 is double) && (data2 is int || data2 is long || data2 is double) )
            {
                destination[DestinationField] = System.Convert.ToDouble(data1)+System.Convert.ToDouble(data2);
            }
            else
            {
                destination[DestinationField] = data1.ToString()+data2.ToString();
            }
            // Returns the value just stored, so callers get the result without reading destination
            // back.
            return destination[DestinationField];
        }

        #endregion
    }
}
