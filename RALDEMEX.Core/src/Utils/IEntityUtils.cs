/*
 * Builds and parses entity identifiers made of a type name, a '#' and a primary key.
 */
using System.Text;

namespace RALDEMEX.Core.Utils
{
	public static class IEntityUtils
	{
		public static string[] ParseEntityIdentifierString(
			string entityIdentifierString)
		{

			// For example, "Ns.Order, Asm#42" splits into the type name "Ns.Order, Asm" and the
			// key "42". Input without '#', or with an empty first or second part, throws
			// FormatException. All split parts are returned, so any further '#' segments appear as
			// extra elements that the out-parameter overload ignores.
			string[] identParts = entityIdentifierString.Split('#');
			if (identParts.Length < 2 || string.IsNullOrEmpty(identParts[0]) || string.IsNullOrEmpty(identParts[1]))
				throw new System.FormatException("Could not parse entity identifier string:'" + entityIdentifierString + "'");
			return identParts;
		}

		public static void ParseEntityIdentifierString(string entityIdentifierString, out string typeName, out string primaryKey)
		{
			string[] identParts = ParseEntityIdentifierString(entityIdentifierString);
			typeName = identParts[0];
			primaryKey = identParts[1];
		}

		public static string CreateEntityIdentifierString(System.Type entityType, string primaryKey)
		{
			return new StringBuilder(entityType.AssemblyQualifiedName)
				.Append("#")
				.Append(primaryKey).ToString();
		}

		public static string CreateEntityIdentifierString(
			string assemblyQualfiedEntityTypeName, string primaryKey)
		{

			return new StringBuilder(assemblyQualfiedEntityTypeName)
				.Append("#")
				.Append(primaryKey).ToString();
		}
	}
}
