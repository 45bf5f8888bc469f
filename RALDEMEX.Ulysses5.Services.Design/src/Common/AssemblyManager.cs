/*
 * Loads assemblies from the DLL files of a directory and searches their types for class-level
 * attributes. ListAssembliesInPath supplies TypeManager's assembly list, and
 * GetClassAttributesInAssemblies runs the same attribute scan over a list the caller supplies.
 */
using System;
using System.Collections.Generic;
using System.Reflection;
using System.IO;

namespace RALDEMEX.Ulysses5.Services.Design.Common
{
    /// <summary>
    /// this class contains static methods related to the loading of Assemblies.
    /// </summary>
    public static class AssemblyManager
    {
        public static IList<Assembly> ListAssembliesInPath(string path, bool recursive)
        {
            // Relative paths resolve against the current working directory; a missing directory
            // makes GetFiles throw.
            path = Path.GetFullPath(path);
            DirectoryInfo di = new DirectoryInfo(path);
            FileInfo[] fileInfos = null;
            if( recursive)
                fileInfos = di.GetFiles("*.dll", SearchOption.AllDirectories);
            else
                fileInfos = di.GetFiles("*.dll", SearchOption.TopDirectoryOnly);
            IList<Assembly> assemblies = new List<Assembly>();
            foreach (FileInfo fi in fileInfos)
            {
                // Files that cannot be loaded as assemblies are skipped, so the list can be
                // shorter than the number of files.
                try
                {
                    // LoadFile loads by exact path, so the same assembly found in two folders is
                    // loaded twice.
                    assemblies.Add(Assembly.LoadFile(fi.FullName));
                }
                catch (Exception) {  }
            }
            return assemblies;
        }


        /// <summary>
        /// lists all types and their corresponding attributes that correspond to the 
        /// list of supplised attribute types. Only Attributes applicable to Types (i.e classes) 
        /// will be considered.
        /// 
        /// the passed list of assemblies should be obtained prior to calling this method.
        /// </summary>
        /// <returns>a list of KeyValuePairs where the Key contains the type, and or a type that
        /// contains the supplied attribute, as well as the specific attribute object.</returns>
        public static IList<KeyValuePair<Type, Attribute>> GetClassAttributesInAssemblies(
            IList<Assembly> assemblies, Type[] attributeTypes)
        {
            IList<KeyValuePair<Type, Attribute>> result 
                = new List<KeyValuePair<Type, Attribute>>();
            foreach (Assembly a in assemblies)
            {
                foreach (Type t in a.GetTypes())
                {
                    // Attributes inherited from base classes are included.
                    object[] attributes = t.GetCustomAttributes(true);
                    foreach (object o in attributes)
                    {
                        Attribute attr = o as Attribute;
                        if (null == attr)
                            continue;
                        Type attrType = attr.GetType();
                        // Each matching entry in attributeTypes adds its own pair, so one
                        // attribute can appear more than once.
                        foreach (Type tt in attributeTypes)
                            if (tt.IsAssignableFrom(attrType))
                            {
                                result.Add(new KeyValuePair<Type, Attribute>(t, attr));
                            }
                    }
                }
            }
            return result;
        }
    }
}
