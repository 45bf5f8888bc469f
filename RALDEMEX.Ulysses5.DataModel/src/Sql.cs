/*
 * Holds an integer id and a text value; the text is returned with trailing whitespace stripped on
 * each read, and null stays null.
 */
using System;

namespace RALDEMEX.Ulysses5.DataModel
{
    public class Sql
    {
        protected int m_sqlid;
        protected string m_sql;


        public Sql()
        {
        }
        
        
        public virtual int Sqlid
        {
            get { return m_sqlid; }
            set { m_sqlid = value; }
        }
        
        
        public virtual string SqlName
        {
            get { return m_sql == null ? null : m_sql.TrimEnd(); }
            set { m_sql = value; }
        }
    }
}
