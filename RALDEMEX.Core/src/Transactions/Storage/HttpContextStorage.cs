/*
 * Keeps call-context values in HttpContext.Current.Items, so everything stored this way, such as
 * the session and scope maps, lasts for one web request only.
 */
using System.Web;

namespace RALDEMEX.Core.Transactions.Storage
{
    /// <summary>
    /// Defines a HTTP-context specific storage mechanism for Call Context objects, such as NHibernate sessions.
    /// </summary>
    public class HttpContextStorage : ICallContextStorage
    {
        #region Constructors
        /// <summary>
        /// The only constructor of this storage mechanism. 
        /// </summary>
        public HttpContextStorage() { }
        #endregion

        #region ICallContextStorage implementation
        /// <summary>
        /// Gets or sets a value at specific storage key
        /// </summary>
        public object
        this[ string key ]
        {
            get
            {
                ValidateContext();
                
                return HttpContext.Current.Items[key];
            }
            set
            {
                ValidateContext();
                
                HttpContext.Current.Items[key] = value;
            }
        }
        #endregion

        #region Helpers
        private void
        ValidateContext()
        {
            // Both reads and writes throw a RaldemexException when there is no current request, for
            // example on a thread outside request handling, instead of failing on a null
            // reference.
            if ( null == HttpContext.Current )
                throw new Core.RaldemexException( "There is no HttpContext. Make sure you only use this storage implementation in an ASP.Net application!" );
        }
        #endregion
    }
}
