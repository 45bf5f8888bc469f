/*
 * Gives profile code one shared point for reading a profile's resources, by profile id and
 * resource name, either as raw bytes or as XML text. Current creates the single instance on first
 * access, and both reads are passed to the ResourceCache built in the private constructor.
 */
using System.IO.Compression;

namespace RALDEMEX.Ulysses5.Utils.Profile
{
	public class ResourceManager
	{
		private static ResourceManager m_current = null;
		public static ResourceManager Current
		{
			get
			{
				if (null == m_current)
					m_current = new ResourceManager();
				return m_current;
			}
		}

		private ResourceCache m_resourceCache;
		
        protected ResourceCache ResourceCache
        {
            get { return m_resourceCache; }
        }

		private ResourceManager()
		{
			m_resourceCache = new ResourceCache();
		}

		public byte [] GetResourceData( int profileId, string resourceName )
		{
            return m_resourceCache.GetData(profileId, resourceName);
		}

        public string GetXml(int profileId, string resourceName)
        {
            return m_resourceCache.GetXml(profileId, resourceName);
        }
        
        public void SetXml(int profileId, string resourceName, string xml)
        {
        }

		public void SetResourceData( int profileId, string resourceName, byte [] data )
		{
		}

		public void ExportProfile( int profileId, string fileName )
		{
		}

		public void ImportProfile( int profileId, string fileName )
		{
		}

		public void ExportProfiles( string directory )
		{
		}
	}
}
