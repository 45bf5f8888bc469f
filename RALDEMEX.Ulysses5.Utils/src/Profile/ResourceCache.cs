using System;
using System.Collections.Generic;
using System.Text;
using System.Runtime.Remoting;
using RALDEMEX.Ulysses5.DataModel;
using RALDEMEX.Ulysses5.Utils.Profile;
using Ulysses.SessionMgmt;
using NHibernate.Criterion;

namespace RALDEMEX.Ulysses5.Utils.Profile
{
	public class ResourceCollection : Dictionary<string, Resource>
	{
		public string GetXml( string resource )
		{
			if ( this.ContainsKey(resource) )
			{
				return GetXml(this[resource]);
			}
		
			return null;			
		}

		public string GetXml( Resource r )
		{
			if ( r.Version > 10000000 )
				return DecompressResource(r);

			return ConvertResource( r );
		}
		
		private string DecompressResource( Resource r )
		{
			System.IO.MemoryStream stm = new System.IO.MemoryStream( r.Data, false );
			ICSharpCode.SharpZipLib.Zip.Compression.Streams.InflaterInputStream inflater =
				new ICSharpCode.SharpZipLib.Zip.Compression.Streams.InflaterInputStream( stm );

			string toReturn = "";
			const int bufferSize = 4096;
			byte[] b = new byte[bufferSize];
			System.Text.Decoder decoder = System.Text.Encoding.UTF8.GetDecoder();
			char[] chars = new char[System.Text.Encoding.UTF8.GetMaxCharCount( bufferSize )];
			while ( inflater.Available == 1 )
			{
				int read = inflater.Read( b, 0, bufferSize );
				int charCount = decoder.GetChars( b, 0, read, chars, 0 );
				toReturn += new string( chars, 0, charCount );
			}

			inflater.Close();
			stm.Close();

			return toReturn;
		}
		
		private string ConvertResource( Resource r )
		{
			return new string( System.Text.Encoding.UTF8.GetChars ( r.Data, 0, r.Data.Length ));	
		}
	}

	public class ResourceCache
	{
		private IDictionary<int, ResourceCollection> m_resources;

		/// <summary>
		/// Creates a new resource cache object
		/// </summary>
		public ResourceCache()
		{
			m_resources = new Dictionary<int, ResourceCollection>();
		}

		/// <summary>
		/// Clears the data stored in the cache.
		/// </summary>
		/// <param name="profileId"></param>
		public void ClearCache( int profileId ) 
		{
			if ( m_resources.ContainsKey( profileId ) )
				m_resources.Remove( profileId );
		}

		/// <summary>
		/// Clears all of the data in the resource cache
		/// </summary>		
		public void ClearCache()
		{
			m_resources.Clear();
		}

		/// <summary>
		/// Gets a resource. Loads it from db if it's not in cache. If it can't find it in db,
		/// returns an empty resource object.
		/// </summary>
		/// <param name="profileId">the profileId of the resource</param>
		/// <param name="resource">the name of the resource</param>
		/// <returns></returns>
		private Resource GetResource( int profileId, string resource ) 
		{
			ResourceCollection resources = GetResources( profileId );
			
			if (!resources.ContainsKey( resource.ToUpper() ))
			{
				Resource newResource = SessionContext.Session.CreateCriteria( 
					SessionContext.SessionManager.GetEntityType( "Resource" ) )
					.Add( Expression.Eq( "Name", resource.ToUpper() ))
					.Add( Expression.Eq( "ProfileId", profileId )).UniqueResult() as Resource;

				if (null == newResource) {
					newResource = new Resource();
					newResource.ProfileId = profileId;
					newResource.Version = 0;
					newResource.Name = resource.ToUpper();
					newResource.Data = null;
				}

				resources[resource.ToUpper()] = newResource;

				return newResource;
			}

			return resources[resource.ToUpper()];			
		}

		/// <summary>
		/// Gets the resource as an xml string
		/// </summary>
		/// <param name="profileId"></param>
		/// <param name="resource">the name of the resource to get</param>
		/// <returns>the xml stored as a string if exists or null if it doesn't.
		/// </returns>
		public string GetXml( int profileId, string resource )
		{
			Resource r = GetResource( profileId, resource );
			return null == r.Data ? null : GetResources( profileId ).GetXml( r );
		}

		private ResourceCollection GetResources( int profileId )
		{
			if (m_resources.ContainsKey(profileId) )
				return m_resources[profileId];

			ResourceCollection resources = new ResourceCollection();
			m_resources[profileId] = resources;
			return resources;
		}

		internal byte[] GetData( int profileId, string resourceName )
		{
			return GetResource(profileId,resourceName).Data;
		}
	}
}
