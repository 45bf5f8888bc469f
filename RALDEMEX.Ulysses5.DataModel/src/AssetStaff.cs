/*
 * Holds a single AssetId value behind a virtual property, starting at 0 and with no other data or
 * checks.
 */
using Nullables;

namespace RALDEMEX.Ulysses5.DataModel
{
	public class AssetStaff
	{
        #region Constructor
        public AssetStaff()
        {
        }
        #endregion

        #region Private Variables
        protected int m_assetId;
        #endregion
		#region Public Properties

        public virtual int AssetId
        {
            get{return m_assetId;}
            set{m_assetId = value;}
        }
		#endregion
    }
}
