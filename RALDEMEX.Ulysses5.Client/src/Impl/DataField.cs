/*
 * Base for typed fields: subclasses supply the value conversions and null handling, while this
 * class holds the field name and a dirty flag.
 */
using System;
using RALDEMEX.Ulysses5.Client.Dataset;


namespace RALDEMEX.Ulysses5.Client.Impl
{
	public abstract class DataField : IDataField
	{
		private bool m_dirty;
		private String m_fieldName;

		#region IDataField Members

		public abstract String AsString { get; set; }


		public abstract Int32 AsInteger { get; set; }


		public abstract Int64 AsInt64 { get; set; }


		public abstract Double AsFloat { get; set; }

		public abstract decimal AsDecimal { get; set; }


		public abstract DateTime AsDateTime { get; set; }


		public abstract byte[] AsBlob { get; set; }


		public abstract bool isNull { get; }


		public abstract void Clear();

		#endregion

		/// <summary>
		/// Nothing here clears the flag on its own; subclasses set it to true when their value
		/// changes, and only a caller passing false resets it.
		/// </summary>
		public void SetDirty(bool dirty)
		{
			m_dirty = dirty;
		}

		public bool isDirty
		{
			get { return m_dirty; }
		}

        public String FieldName
        {
            get
            {
                return m_fieldName;
            }
            set
            {
                m_fieldName = value;
            }
        }
	}
}
