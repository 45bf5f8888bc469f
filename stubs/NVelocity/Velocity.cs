/*
 * Stand-in written for this build from the callers: replaces the NVelocity template engine
 * (NVelocity.App.Velocity). Evaluate copies the template to the writer and replaces the references
 * in it: $name, ${name}, the quiet forms $!name and $!{name}, and property paths such as $a.B.C or
 * ${a.B.C}. The first name is looked up in the context, each further one by PropertyPath.Get. A
 * reference that resolves to null is unresolved: the quiet forms then write nothing, the others
 * write the reference as it stands in the template. Directives (#if, #foreach, ...) and method
 * calls are not supported and are copied as plain text. PropertyPath is Velocity's own internal
 * helper; it sits in NVelocity.Util because the callers name that namespace in a using directive.
 */
using System.Collections;
using System.Collections.Generic;
using System.IO;
using System.Reflection;
using NVelocity.Context;
using NVelocity.Util;

namespace NVelocity.App
{
	public static class Velocity
	{
		/// <summary>
		/// Nothing to set up; kept because the callers initialise the engine once before use.
		/// </summary>
		public static void Init()
		{
		}

		/// <summary>
		/// The log tag is not used. A null template writes nothing.
		/// </summary>
		public static bool Evaluate(IContext context, TextWriter writer, string logTag, string template)
		{
			string t = template ?? "";
			int i = 0;
			while (i < t.Length)
			{
				int dollar = t.IndexOf('$', i);
				if (dollar < 0)
					dollar = t.Length;
				writer.Write(t.Substring(i, dollar - i));
				if (dollar == t.Length)
					break;

				int k = dollar + 1;
				bool quiet = k < t.Length && t[k] == '!';
				if (quiet)
					k++;
				bool braced = k < t.Length && t[k] == '{';
				if (braced)
					k++;
				List<string> names = new List<string>();
				k = ReadName(t, k, names);
				while (names.Count > 0 && k + 1 < t.Length && t[k] == '.' && IsNameStart(t[k + 1]))
					k = ReadName(t, k + 1, names);
				if (names.Count == 0 || (braced && (k >= t.Length || t[k] != '}')))
				{
					// Not a reference: the dollar sign is plain text.
					writer.Write('$');
					i = dollar + 1;
					continue;
				}
				if (braced)
					k++;

				object value = context.Get(names[0]);
				for (int n = 1; n < names.Count && value != null; n++)
					value = PropertyPath.Get(value, names[n]);
				if (value != null)
					writer.Write(value.ToString());
				else if (!quiet)
					writer.Write(t.Substring(dollar, k - dollar));
				i = k;
			}
			return true;
		}

		private static bool IsNameStart(char c)
		{
			return (c >= 'a' && c <= 'z') || (c >= 'A' && c <= 'Z');
		}

		/// <summary>
		/// Adds the name starting at start (a letter, then letters, digits or '_') to names and
		/// returns the index after it; adds nothing when no name starts there.
		/// </summary>
		private static int ReadName(string t, int start, List<string> names)
		{
			if (start >= t.Length || !IsNameStart(t[start]))
				return start;
			int end = start + 1;
			while (end < t.Length && (IsNameStart(t[end]) || char.IsDigit(t[end]) || t[end] == '_'))
				end++;
			names.Add(t.Substring(start, end - start));
			return end;
		}
	}
}

namespace NVelocity.Util
{
	internal static class PropertyPath
	{
		/// <summary>
		/// One step of a property path: a key lookup on a dictionary, otherwise the public instance
		/// property of that name (an exact match first, then one differing only in case). Gives null
		/// when there is no such key or property.
		/// </summary>
		internal static object Get(object target, string name)
		{
			IDictionary dictionary = target as IDictionary;
			if (dictionary != null)
				return dictionary.Contains(name) ? dictionary[name] : null;
			IDictionary<string, object> generic = target as IDictionary<string, object>;
			if (generic != null)
			{
				object value;
				return generic.TryGetValue(name, out value) ? value : null;
			}
			PropertyInfo found = null;
			foreach (PropertyInfo p in target.GetType().GetProperties(BindingFlags.Public | BindingFlags.Instance))
			{
				if (p.GetIndexParameters().Length > 0 || !p.CanRead)
					continue;
				if (p.Name == name)
					return p.GetValue(target, null);
				if (found == null && string.Compare(p.Name, name, true) == 0)
					found = p;
			}
			return found != null ? found.GetValue(target, null) : null;
		}
	}
}
