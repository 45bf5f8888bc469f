/*
 * Combines file name, table name and table id into one key whose equality and hash use all three
 * values, so keys with equal parts match.
 */
using System;

namespace RALDEMEX.Ulysses5.DataModel
{
    public class OleLinkPrimaryKey
    {
        private string m_fileName;
        private string m_tableName;
        private int m_tableId;

        public string FileName
        {
            get { return m_fileName; }
            set { m_fileName = value; }
        }

        public string TableName
        {
            get { return m_tableName; }
            set { m_tableName = value; }
        }

        public int TableId
        {
            get { return m_tableId; }
            set { m_tableId = value; }
        }

        public override int GetHashCode()
        {
            // XOR of the three hashes, with null strings counting as 0; swapping FileName and
            // TableName gives the same hash.
            return TableId.GetHashCode() ^ (TableName != null ? TableName.GetHashCode() : 0) 
                ^ (FileName != null ? FileName.GetHashCode() : 0);
        }

        public override bool Equals(object obj)
        {
            if (!(obj is OleLinkPrimaryKey))
                return base.Equals(obj);

            OleLinkPrimaryKey other = (OleLinkPrimaryKey) obj;

            // The string comparison is exact, case-sensitive and untrimmed, so "A" and "A "
            // differ.
            return other.TableId == TableId && String.Equals(other.TableName, TableName) 
                                && String.Equals(other.FileName, FileName);
        }
    }
}
