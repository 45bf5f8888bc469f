/*
 * Declares two marker attributes, allowed on classes only, that carry no data and are recognised
 * by their presence alone. Also declares a plain settings holder for the session's user and
 * profile ids, debug flag and database connection values.
 */
using System;

namespace RALDEMEX.Ulysses5.Client.Context
{
    [AttributeUsage(AttributeTargets.Class)]
    public class TemplateManagerAttribute : Attribute
    {
    }


    [AttributeUsage(AttributeTargets.Class)]
    public class ActionRegistryAttribute : Attribute
    {
    }

    /// <summary>
    /// Fields start as false, zero or null, and the properties store and return values as given,
    /// with no checks. An unset id reads as 0, and an unset login, password or alias as null.
    /// </summary>
    public class UlyssesProperties
    {
        bool m_debug = false;
        int m_userId = 0;
        String m_dbLogin = null;
        String m_dbPassword = null;
        String m_dbAlias = null;
        int m_profileId = 0;
        int m_dbType = 0;

        public bool DebugMode
        {
            get { return m_debug; }
            set { m_debug = value; }
        }

        public int UserId
        {
            get { return m_userId; }
            set { m_userId = value; }
        }

        public String DbLogin
        {
            get { return m_dbLogin; }
            set { m_dbLogin = value; }
        }

        public String DbPassword
        {
            get { return m_dbPassword; }
            set { m_dbPassword = value; }
        }

        public String DbAlias
        {
            get { return m_dbAlias; }
            set { m_dbAlias = value; }
        }

        public int ProfileId
        {
            get { return m_profileId; }
            set { m_profileId = value; }
        }

        public int DbType
        {
            get { return m_dbType; }
            set { m_dbType = value; }
        }
    }
}
