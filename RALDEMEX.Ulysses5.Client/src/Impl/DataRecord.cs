/*
 * Holds one record that is passed between the host and rule methods. Fields are kept in insertion
 * order for access by index and in a dictionary for access by name. CreateField builds a typed
 * field with a lower-cased name but does not add it; AddField must then be called, and it rejects
 * any name that FindField already finds.
 */
using System;
using System.Collections.Generic;
using RALDEMEX.Ulysses5.Client.Dataset;

namespace RALDEMEX.Ulysses5.Client.Impl
{
    public class DataRecord : IDataRecord
    {
        /// <summary>
        /// AddField updates both collections together, which keeps FieldCount and the two indexers
        /// in step.
        /// </summary>
        private IList<IDataField> m_fields = new List<IDataField>();
        private IDictionary<string, IDataField> m_fieldsByName = new Dictionary<string, IDataField>();

        public IDataField FindField(string fieldName)
        {
            // Names are kept lower-cased, so the lookup ignores case.
            fieldName = fieldName.ToLower();
            if (m_fieldsByName.ContainsKey(fieldName))
                return m_fieldsByName[fieldName];
            return null;
        }

        public IDataField this[int index]
        {
            get { return m_fields[index]; }
        }

        public IDataField this[string index]
        {
            // Ignores case like FindField; an absent name throws KeyNotFoundException, whereas
            // FindField returns null.
            get { return m_fieldsByName[index.ToLower()]; }
        }

        public void AddField(IDataField field)
        {
            if (null != FindField(field.FieldName))
                throw new DuplicateKeyException("the data record already contains a field named " + field.FieldName);

            m_fields.Add(field);
            m_fieldsByName[field.FieldName.ToLower()] = field;

            // Clears the dirty flag so the field joins the record marked as unchanged.
            if (field is DataField)
                ((DataField)field).SetDirty(false);
        }

        public IDataField CreateField(string fieldName, FieldType fieldType)
        {
            fieldName = fieldName.ToLower();
            switch (fieldType)
            {
                case FieldType.Integer:
                    return new IntegerDataField(fieldName);
                case FieldType.String:
                case FieldType.Clob:
                    return new StringField(fieldName);
                case FieldType.DateTime:
                    return new DateTimeField(fieldName);
                case FieldType.Float:
                    return new FloatField(fieldName);
                case FieldType.Blob:
                // Blob, and any type not listed above, throws NotImplementedException.
                default:
                    throw new NotImplementedException("fieldtype not yet handled.");
            }
        }

        #region FieldCount
        public int FieldCount
        {
            get { return m_fields.Count; }
        }

        #endregion

        private string m_ruleName;
        public string ruleName
        {
            get { return m_ruleName; }
            set { m_ruleName = value; }
        }

        public DataRecord(string ruleName)
        {
            m_ruleName = ruleName;
        }
    }
}
