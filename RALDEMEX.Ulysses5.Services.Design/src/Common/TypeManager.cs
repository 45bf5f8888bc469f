/*
 * Finds types in a set of assemblies loaded once, at construction, from the DLLs of a directory.
 * Every query scans every type of every assembly on each call, matching by attribute type, by
 * generic attribute type, or by an interface that a class implements. For open generic classes,
 * GetTypesImplementingInterface builds closed versions from the target interface's own type
 * arguments and keeps those that fit.
 */
using System;
using System.Collections.Generic;
using System.Reflection;

namespace RALDEMEX.Ulysses5.Services.Design.Common
{
    /// <summary>
    /// Provides services for locating types.
    /// </summary>
    public class TypeManager
    {
        /// <summary>
        /// internally kept list of assemblies
        /// </summary>
        private IList<Assembly> m_assemblies = new List<Assembly>();

        /// <summary>
        /// Loads every DLL in path, and also in its subdirectories when recursive is true; files
        /// that are not loadable assemblies are skipped.
        /// </summary>
        public TypeManager(string path, bool recursive)
        {
            m_assemblies = AssemblyManager.ListAssembliesInPath(path, recursive);
        }

        public TypeManager(string path)
        {
            m_assemblies = AssemblyManager.ListAssembliesInPath(path, false);
        }

        /// <summary>
        /// Uses the current working directory, without subdirectories.
        /// </summary>
        public TypeManager()
        {
            m_assemblies = AssemblyManager.ListAssembliesInPath(".", false);
        }

        /// <summary>
        /// lists all types in the TypeManager that can be associated with the specified attribute(s).
        /// </summary>
        public IList<Type> GetTypesWithAttribute(Type attributeType)
        {
            // A type appears once for each matching attribute it carries, so a class with two such
            // attributes is listed twice.
            IList<KeyValuePair<Type, Attribute>> temp = GetAttributesAndTypes(new Type[]{attributeType});
            IList<Type> result = new List<Type>(temp.Count);
            foreach(KeyValuePair<Type, Attribute> kvp in temp)
                result.Add(kvp.Key);
            return result;
        }

        public IList<Type> GetAllTypes()
        {
            List<Type> result = new List<Type>();
            foreach (Assembly a in m_assemblies)
            {
                foreach (Type t in a.GetTypes())
                    result.Add(t);
            }
            return result;
        }

        public IList<KeyValuePair<Type, T>> GetAttributesAndTypes<T>()
            where T : class
        {
            IList<KeyValuePair<Type, T>> result
                = new List<KeyValuePair<Type,T>>();
            foreach (Assembly a in m_assemblies)
            {
                foreach (Type t in a.GetTypes())
                {
                    // Inherited attributes count, and each one that casts to T yields its own
                    // pair.
                    object[] attributes = t.GetCustomAttributes(true);
                    foreach (object o in attributes)
                    {
                        T attr = o as T;
                        if (null != attr)
                            result.Add(new KeyValuePair<Type, T>(t, attr));
                    }
                }
            }
            return result;
        }
        /// <summary>
        /// lists all types and their corresponding attributes that correspond to the 
        /// list of supplised attribute types.
        /// </summary>
        /// <returns>a list of KeyValuePairs where the Key contains the type, and or a type that
        /// contains the supplied attribute, as well as the specific attribute object.</returns>
        public IList<KeyValuePair<Type, Attribute>> GetAttributesAndTypes(Type[] attributeTypes)
        {
            IList<KeyValuePair<Type, Attribute>> result = new List<KeyValuePair<Type, Attribute>>();
            foreach (Assembly a in m_assemblies)
            {
                foreach (Type t in a.GetTypes())
                {
                    object[] attributes = t.GetCustomAttributes(true);
                    foreach (Attribute o in attributes)
                    {
                        if (null == o)
                            continue;
                        Type attrType = o.GetType();
                        // One pair is added for each matching entry in attributeTypes, so an
                        // attribute that matches two entries appears twice; null entries are
                        // ignored.
                        foreach (Type tt in attributeTypes)
                            if (null != tt && tt.IsAssignableFrom(attrType))
                            {
                                result.Add(new KeyValuePair<Type, Attribute>(t, o));
                            }
                    }
                }
            }
            return result;
        }

        /// <summary>
        /// Computes an integer power by repeated multiplication; a y of 0 gives 1.
        /// </summary>
        private int iPow(int x, int y) { int r = 1; for (int i = 0; i < y; i++) r *= x; return r; }

        public IList<Type> GetTypesImplementingInterface(Type targetInterface, Type attributeType)
        {
            IList<Type> types = null;
            // A null attributeType scans every type; otherwise only the types carrying that
            // attribute are scanned.
            if (null == attributeType)
                types = GetAllTypes();
            else
                types = GetTypesWithAttribute(attributeType);

            IList<Type> matchingTypes = new List<Type>();
            foreach (Type t in types)
            {
                // Only concrete classes can be returned.
                if (!t.IsClass || t.IsAbstract)
                    continue;
                else if( !t.ContainsGenericParameters && targetInterface.IsAssignableFrom(t))
                    matchingTypes.Add(t);
                else if (t.IsGenericTypeDefinition)
                {
                    if (targetInterface.IsAssignableFrom(t))
                    {
                        matchingTypes.Add(t);
                    }
                    else if (targetInterface.IsGenericType)
                    {                        
                        // Each open parameter of t is tried with each type argument of the target
                        // interface, counting in base n where n is the number of arguments. For
                        // example, a target IX<int,string> and a t with two open parameters give
                        // toCreate [0,1] and 4 tries: (int,int), (string,int), (int,string) and
                        // (string,string).
                        Type[] genericArguments = targetInterface.GetGenericArguments();
                        Type[] tGenericParams = t.GetGenericArguments();
                        IList<int> toCreate = new List<int>();
                        // Generic parameters have no FullName, which marks the slots that are
                        // still open.
                        for (int i = 0; i < tGenericParams.Length; ++i)
                            if (null == tGenericParams[i] || null == tGenericParams[i].FullName)
                                toCreate.Add(i);

                        int iterMax = iPow(genericArguments.Length, toCreate.Count);
                        for (int i = 0; i < iterMax; ++i)
                        {
                            // Each try starts from a fresh copy, so types from the previous
                            // combination do not carry over.
                            Type[] typeParams = tGenericParams.Clone() as Type[];
                            for( int j = 1; j <= toCreate.Count; ++j )
                            {
                                typeParams[toCreate[j-1]] = genericArguments[(i / iPow(genericArguments.Length, j - 1)) % genericArguments.Length];
                            }
                            // Combinations that break a parameter's constraints throw in
                            // MakeGenericType and are skipped.
                            try
                            {
                                Type generated = t.MakeGenericType(typeParams);
                                if (targetInterface.IsAssignableFrom(generated))
                                    matchingTypes.Add(generated);
                            }
                            catch (Exception) { }
                        }
                    }
                }
            }
            return matchingTypes;
        }
    }
}
