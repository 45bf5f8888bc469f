/*
 * Loads plug-in assemblies from a folder or from a list of file names and collects their public
 * types. It then picks out the types or public methods that carry a given attribute, pairing each
 * match with its type, and with its method, in TypedAttribute or TypedMethodAttribute. Calls go in
 * order: ListAssemblies, then ListExportedTypes, then ListTypedAttributes or ListMethodAttributes.
 * Each step swallows failures one item at a time, so a bad file, assembly or type is skipped and
 * the rest are still returned. The result lists may be empty but are never null.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Reflection;
using System.Windows.Forms;

using RALDEMEX.Ulysses5.Client.Rules;

namespace RALDEMEX.Ulysses5.Client.Impl
{
	[global::System.Runtime.InteropServices.ComVisible(false)]
	public class TypedAttribute<T> where T : Attribute
    {
		public T Attribute;
		public Type Type;

		public TypedAttribute(Type t, T attribute)
        {
			Type = t;
			Attribute = attribute;
		}
	}

	[global::System.Runtime.InteropServices.ComVisible(false)]
	public class TypedMethodAttribute<T> where T : Attribute
    {
		public T Attribute;
		public Type Type;
		public MethodInfo MethodInfo;

		public TypedMethodAttribute(Type t, MethodInfo methodInfo, T attribute)
        {
			Type = t;
			Attribute = attribute;
			MethodInfo = methodInfo;
		}
	}

	public class AssemblyHelper
    {
		/// <summary>
		/// Returns one entry per matching attribute instance, so a type that carries T twice yields
		/// two entries. The as-cast filters out attributes of other classes, and a type whose
		/// attributes fail to load is skipped.
		/// </summary>
		public static IList<TypedAttribute<T>> ListTypedAttributes<T>(IList<Type> types,
																	  bool includeInherited) where T : Attribute
        {
			IList<TypedAttribute<T>> rc = new List<TypedAttribute<T>>();
			foreach (Type type in types)
            {
                try
                {
					object[] tmpList = type.GetCustomAttributes(includeInherited);
					for (int i = 0; i < tmpList.Length; ++i)
                    {
						T attribute = tmpList[i] as T;
						if (attribute != null) rc.Add(new TypedAttribute<T>(type, attribute));
					}
				}
				catch (Exception)
                {
					;
				}
			}

			return rc;
		}

		public static IList<Assembly> ListAssemblies(string path, bool recursive)
        {

			path = Path.GetFullPath(path);

			//
			// List all the assemblies found in the plugin path
			//

			DirectoryInfo dir = new DirectoryInfo(path);

			FileInfo[] fileInfos = null;
			if (recursive)
				fileInfos = dir.GetFiles("*.dll", SearchOption.AllDirectories);
			else
				fileInfos = dir.GetFiles("*.dll", SearchOption.TopDirectoryOnly);

			IList<Assembly> assemblies = new List<Assembly>();


			foreach (FileInfo fileInfo in fileInfos)
            {
				try
                {
					// LoadFrom throws on a file that is not a managed assembly, and the empty
					// catch skips that file.
					assemblies.Add(Assembly.LoadFrom(fileInfo.FullName));
				}
				catch (Exception)
                {
					;
				}
			}

			return assemblies;
		}

		public static IList<Assembly> ListAssemblies(string path, string scanFiles)
        {
			IList<Assembly> assemblies = new List<Assembly>();

			// Each line of scanFiles names a file relative to path. Splitting on both '\n' and
			// '\r' leaves an empty entry between the two characters of a CRLF pair. Combined with
			// path, that entry names the folder itself, which fails to load and is skipped, as are
			// blank or missing names.
			string[] filePaths = scanFiles.Split(new[] {'\n', '\r'});
            foreach (var filePath in filePaths)
            {
                var extendedFilePath = Path.Combine(path, filePath);
                try
                {
                    assemblies.Add(Assembly.LoadFrom(extendedFilePath));
                }
                catch (Exception)
                {
                }
            }

        	return assemblies;
		}

		public static IList<Type> ListExportedTypes(IList<Assembly> assemblies)
        {
			IList<Type> types = new List<Type>();
			foreach (Assembly assem in assemblies)
            {
				try
                {
					// GetExportedTypes lists only public types and throws when the assembly's
					// dependencies cannot be resolved. In that case the whole assembly is dropped,
					// and its error is shown only in debug mode.
					Type[] tmpTypes = assem.GetExportedTypes();
					foreach (Type t in tmpTypes)
                    {
						types.Add(t);
					}
				}
				catch (Exception err)
                {
					if (GlobalRulesManager.Instance.isDebug) MessageBox.Show(err.ToString());
				}
			}

			return types;
		}

		public static IList<TypedMethodAttribute<T>> ListMethodAttributes<T>(IList<Type> types,
																			  bool recursive) where T : Attribute
        {
			IList<TypedMethodAttribute<T>> list = new List<TypedMethodAttribute<T>>();
			foreach (Type type in types)
            {
                try
                {
					MethodInfo[] methodInfos = null;
					// With recursive true, inherited public methods are scanned and the attribute
					// lookup follows inheritance. With false, only methods declared on the type
					// itself are examined.
					if (recursive)
						methodInfos = type.GetMethods();
					else
						methodInfos = type.GetMethods(BindingFlags.DeclaredOnly | BindingFlags.Instance | BindingFlags.Static | BindingFlags.Public);

					foreach (MethodInfo methodInfo in methodInfos)
                    {
						if (methodInfo.IsDefined(typeof (T), recursive))
                        {
							//
							// only enter one time
							// 

							Object[] attributes = methodInfo.GetCustomAttributes(typeof (T), recursive);

							// Only the first instance is kept, so a method carrying T several
							// times yields a single entry.
							if (attributes.Length > 0)
                            {
								T attr = attributes[0] as T;
								if (null != attr) list.Add(new TypedMethodAttribute<T>(type, methodInfo, attr));
							}
						}
					}
				}
                catch
                {
					;
				}
			}


			return list;
		}
	}
}
