/*
 * Keeps IAction instances keyed by their Name and runs them through a line-based text protocol.
 * RegisterAction creates one instance for each attributed type. RunAction splits the incoming text
 * into a chain of SearchMessages at separator lines, runs the named action on it, and joins the
 * returned chain back into text with the same separator. ListActions writes one colon-separated
 * line for each registered action. The only shared state is the dictionary, which has no locking.
 */
using System;
using System.Collections.Generic;
using System.Text;
using RALDEMEX.Ulysses5.Client.Action;
using RALDEMEX.Ulysses5.Client.Context;
using RALDEMEX.Ulysses5.Client.Delphi;
using RALDEMEX.Ulysses5.Utils.Profile.XmlUtils;

namespace RALDEMEX.Ulysses5.Client.Core.Context {
    /// <summary>
    /// This is the class that keeps track of actions. This class is a singleton that
    /// is configured with the <see cref="RALDEMEX.Ulysses5.Client.Context.ActionRegistryAttribute" />
    /// attribute.
    /// </summary>
    [ActionRegistry()]
    public class ActionRegistry : IActionRegistry {
        #region IActionRegistry Members
        /// <summary>
        /// Keyed by IAction.Name, so a later registration with the same name replaces the earlier
        /// instance.
        /// </summary>
        IDictionary<string,IAction> m_actions = new Dictionary<string, IAction>();
        public void RegisterAction( Type t, RALDEMEX.Ulysses5.Client.Action.ActionAttribute aa) {
            if( null != aa) {
                // Activator needs a public parameterless constructor. A type that does not
                // implement IAction gives null and is skipped without error.
                IAction a = Activator.CreateInstance( t) as IAction;
                if( null != a) {
                    m_actions[ a.Name] = a;
                }
            }
        }
        public string RunAction( string actionName, string data) {
            // An unregistered name throws KeyNotFoundException.
            IAction a = m_actions[ actionName];
            StringList sl = new StringList( data);
            SearchMessage sm = new SearchMessage();
            SearchMessage sm2 = sm;
            bool flag = false;
            // For the lines "a", "b", separator, "c", the head message gets a and b and the next
            // message gets c. Consecutive separators only set the flag, so they start just one new
            // message. A trailing separator adds nothing, and a leading one leaves the head
            // message empty.
            foreach( string s in sl.Lines) {
                if( string.Equals( s.Trim(), "<%-STRINGLIST SEPARATOR-%>")) {
                    flag = true;
                } else {
                    if( flag) {
                        sm2.Next = new SearchMessage();
                        sm2 = sm2.Next;
                        flag = false;
                    }
                    sm2.Add( s);
                }
            }

            // A null result skips the loop, so the method returns an empty string.
            sm = a.Run( sm);
            StringBuilder sb = new StringBuilder();
            while(null != sm) {
                sb.AppendLine( sm.Text);
                // Every message, including the last, is followed by a separator line, which is the
                // same format the input parser reads.
                sb.AppendLine( "<%-STRINGLIST SEPARATOR-%>");
                sm = sm.Next;
            }

            return sb.ToString();
        }
        public string ListActions() {
            StringBuilder sb = new StringBuilder();
            foreach( IAction a in m_actions.Values) {
                // Each line reads Name:Caption:Category:ImageIndex:Description, with only Caption
                // and Description passed through Xmlize. The line order follows the dictionary and
                // is not guaranteed.
                sb.Append( a.Name)
                    .Append( ":" )
                    .Append( XmlHelper.Xmlize( a.Caption))
                    .Append( ":")
                    .Append( a.Category)
                    .Append( ":")
                    .Append( a.ImageIndex)
                    .Append( ":" )
                    .AppendLine( XmlHelper.Xmlize( a.Description));
            }
            return sb.ToString();
        }
        #endregion
    }
}
