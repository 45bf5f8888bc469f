/*
 * A record of typed fields that the host fills and hands to templates and rules. Each field reads
 * and writes its value through every conversion; the record finds its fields by position or name
 * and carries the rule key its rules are registered under.
 */
using System;
using System.Runtime.InteropServices;

namespace RALDEMEX.Ulysses5.Client.Dataset
{
    public enum FieldType { Integer, String, Clob, DateTime, Float, Blob }

    [Guid("70D8DA4B-7D73-4A8C-BC2E-4968A51C0C05")]
    [ComVisible(true)]
    public interface IDataField
    {
        string FieldName { get; }
        string AsString { get; set; }
        Int32 AsInteger { get; set; }
        Int64 AsInt64 { get; set; }
        Double AsFloat { get; set; }
        decimal AsDecimal { get; set; }
        DateTime AsDateTime { get; set; }
        byte[] AsBlob { get; set; }
        bool isNull { get; }
        void Clear();
    }

    [Guid("DF6EF3F8-8056-41D3-B442-45B15F25CC88")]
    [ComVisible(true)]
    public interface IDataRecord
    {
        IDataField FindField(string fieldName);
        IDataField this[int index] { get; }
        IDataField this[string index] { get; }
        void AddField(IDataField field);
        IDataField CreateField(string fieldName, FieldType fieldType);
        int FieldCount { get; }
        string ruleName { get; set; }
    }
}
