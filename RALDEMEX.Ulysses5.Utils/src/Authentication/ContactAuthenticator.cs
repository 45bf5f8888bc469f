/*
 * Finds contacts whose WebLogin equals the given login and returns the first one whose WebPassword
 * matches exactly and whose WebUserFlag is "Y". It returns null when the lookup yields nothing or
 * no contact passes.
 */
using System;
using System.Collections.Generic;
using RALDEMEX.Ulysses5.DataModel;
using Ulysses.SessionMgmt;
using NHibernate.Criterion;
using System.Collections;

namespace RALDEMEX.Ulysses5.Utils.Authentication
{
    /// <summary>
    /// This Authenticator is for contacts that are Web-Users.
    /// </summary>
    public class ContactAuthenticator
    {
        public static Contact AuthenticateContact(string login, string password)
        {
            IList contacts = SessionContext.Retriever.GetEntities("Contact", "WebLogin", login);
            if (null == contacts || 0 == contacts.Count) return null;

            // Several contacts may share a login, so the first one that passes all checks wins, in
            // the order the retriever returns them.
            foreach (Contact c in contacts)
            {
                if (null != c && String.Equals(c.WebPassword, password) && "Y".Equals(c.WebUserFlag))
                    return c;
            }

            return null;

        }
    }
}
