/*
 * Converts between a component reference and its id string in property grids, looking ids up in a
 * ServiceModel held in a static property shared with ObjectListEditor. CurrentModel must be set
 * before the grid edits; when no model is set, conversions fall back to the base TypeConverter.
 */
using System;
using System.ComponentModel;
using System.Globalization;
using RALDEMEX.Ulysses5.Services.Design.Model;
using RALDEMEX.Ulysses5.Services.Design.Designer;
using RALDEMEX.Ulysses5.Services.Design.UI;

namespace RALDEMEX.Ulysses5.Services.Design.Converters
{
    /// <summary>
    /// Used for "translating" between string ids and object references, 
    /// when editing custom types in properties grids.
    /// </summary>
    public class ObjectListConverter : TypeConverter
    {
        /// <summary>
        /// Static, so every converter instance and the editor see the same model.
        /// </summary>
        private static ServiceModel m_currentModel;
        public static ServiceModel CurrentModel
        {
            set
            {
                m_currentModel = value;
            }
            get
            {
                return m_currentModel;
            }
        }

        public override bool CanConvertFrom(ITypeDescriptorContext context, Type sourceType)
        {
            // Returns true for string and for object, because string is assignable to both.
            if (sourceType.IsAssignableFrom(typeof(string)))
                return true;
            return base.CanConvertFrom(context, sourceType);
        }

        public override bool CanConvertTo(ITypeDescriptorContext context, Type destinationType)
        {
            if (destinationType.IsAssignableFrom(typeof(string)))
                return true;
            return base.CanConvertTo(context, destinationType);
        }

        public override object ConvertFrom(ITypeDescriptorContext context, CultureInfo culture, object value)
        {
            if (null == value)
                return null;
            if (value is string)
            {
                // An empty string clears the reference.
                if (string.IsNullOrEmpty((string)value))
                    return null;
                // An id that is not in the model falls through to the base converter, which throws
                // NotSupportedException for strings.
                if (null != CurrentModel && CurrentModel.Components.ContainsKey(value as string))
                    return CurrentModel.Components[(string)value].Key;
            }
            return base.ConvertFrom(context, culture, value);
        }

        public override object ConvertTo(ITypeDescriptorContext context, CultureInfo culture, object value, Type destinationType)
        {
            if (destinationType.IsAssignableFrom(typeof(string)))
            {
                if (null == value)
                    return null;
                // The lookup is by reference; an object that is not in the model is shown by the
                // base converter, which uses its ToString text.
                if (null != CurrentModel)
                {
                    string id = CurrentModel.ComponentId(value);
                    if (null != id)
                        return id;
                }
            }
            return base.ConvertTo(context, culture, value, destinationType);
        }


    }
}
