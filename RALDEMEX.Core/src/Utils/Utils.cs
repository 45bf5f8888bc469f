/*
 * Static helpers: one reads a single value from a connection string, one finds a facility by exact
 * type, and one builds a "type, assembly" name.
 */
using System;
using System.Text;
using System.Reflection;
using Castle.MicroKernel;

namespace RALDEMEX.Core.Utils
{
	public static class Utils
	{
		/// <summary>
		/// Returns the value of the first trimmed part that starts with key, using a case-sensitive
		/// prefix test; for "Server=a; Database=b" with key "Database" it returns "b". A part with
		/// no '=' or more than one '=' gives null, and so does a missing key.
		/// </summary>
		public static string GetConnectionStringValue(string connectionString, string key)
		{
			string[] parts = connectionString.Split(new char[] {';'});
			foreach (string part in parts)
			{
				string temp = part.Trim();
				if (temp.StartsWith(key))
				{
					string[] keyAndValue = temp.Split(new char[] {'='});
					return 2 == keyAndValue.Length ? keyAndValue[1] : null;
				}
			}
			return null;
		}


		/// <summary>
		/// Only an exact type match counts, so a subclass of the required type is not returned;
		/// when nothing matches, the result is null.
		/// </summary>
		public static IFacility GetFacilityByType(IFacility[] facilities, Type facilityTypeRequired)
		{
			foreach (IFacility tempFacility in facilities)
			{
				if (tempFacility.GetType() == facilityTypeRequired)
					return tempFacility;
			}
			return null;
		}

		/// <summary>
		/// Generate a string containing the fully qualified type name and the name of the assembly the type is in
		/// Example:
		/// RALDEMEX.Entities.ERSData.Contact, RALDEMEX.Entities
		/// Type: RALDEMEX.Entities.ERSData.Contact is in the RALDEMEX.Entities assembly
		/// </summary>
		/// <param name="t">The Type do build a string for</param>
		/// <returns></returns>
		public static string GeneratePartiallyQualifiedName(Type t)
		{
			// Uses the assembly's simple name only, leaving out the version, culture and public
			// key token.
			StringBuilder result = new StringBuilder(t.FullName);
			result.Append(", ");
			result.Append(new AssemblyName(t.Assembly.FullName).Name);
			return result.ToString();
		}
	}
}
