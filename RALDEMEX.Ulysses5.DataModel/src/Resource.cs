/*
 * Holds one versioned logo image linked to a profile, with its name, version number and raw bytes.
 * Unlike the other record classes, it uses private fields and non-virtual properties that return
 * values untrimmed. Equality looks only at profile and name, so two versions of the same logo
 * compare as equal.
 */
using System;

namespace RALDEMEX.Ulysses5.DataModel
{
    /// <summary>
    /// Describes a <see cref="Resource"/> which links logos to profiles
    /// </summary>
    public class Resource
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="Resource"/>
        /// </summary>
        public Resource()
        {
            // Starts Data as an empty array, so a new instance returns a non-null array from Data
            // until a caller assigns null.
            m_data = new byte[0];
        }
		#region Properties

        /// <summary>
        /// The profile this resource is linked to
        /// </summary>
        public int ProfileId
        {
            get { return m_profileId; }
            set { m_profileId = value; }
        }

        /// <summary>
        /// The logo name
        /// </summary>
        public string Name
        {
            get { return m_name; }
            set { m_name = value; }
        }

        /// <summary>
        /// The version number of the logo image
        /// </summary>
        public int Version
        {
            get { return m_version; }
            set { m_version = value; }
        }

        /// <summary>
        /// The raw data of the image
        /// </summary>
        public byte[] Data
        {
            // Returns the stored array itself, so changes a caller makes to its bytes show in this
            // object.
            get { return m_data; }
            set { m_data = value; }
        }
		#endregion
		#region Misc Public Members
        /// <summary>
        /// Equality test which only checks the Name and ProfileId
        /// </summary>
        /// <param name="obj">The object to compare against</param>
        /// <returns>True if equal</returns>
        public override bool Equals(object obj)
        {
            // Returns false for null or any object that is not a Resource. Otherwise it compares
            // ProfileId and Name with ordinal, case-sensitive string equality, where two null
            // names count as equal. Version and Data are ignored, so profile 3 named "Main" at
            // version 1 equals profile 3 named "Main" at version 2.
            if (null == obj) return false;
            var other = obj as Resource;
            if (null == other) return false;
            return m_profileId == other.ProfileId
                && string.Equals(m_name, other.Name);
        }

        /// <summary>
        /// Standard get hash code
        /// </summary>
        /// <returns>The hash code</returns>
        public override int GetHashCode()
        {
            unchecked
            {
                return (m_profileId * 397) ^ (null == m_name ? 0 : m_name.GetHashCode());
            }
        }
		#endregion
		#region Member Variables
        private int m_profileId;
        private string m_name;
        private int m_version;
        private byte[] m_data;
		#endregion
    }
}
