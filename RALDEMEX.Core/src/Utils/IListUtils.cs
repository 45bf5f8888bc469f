/*
 * Copies non-generic and generic collections into new lists or arrays, keeping enumeration order.
 */
using System.Collections;
using System.Collections.Generic;

namespace RALDEMEX.Core.Utils
{
	public static class IListUtils
	{
		public static IList<T> ToList<T>(ICollection list)
		{
			IList<T> gList = new List<T>(list.Count);
			// Each element is cast to T, so a mismatched element throws InvalidCastException.
			foreach (T obj in list)
				gList.Add(obj);

			return gList;
		}

		public static IList<T> ToList<T, U>(ICollection<U> list) where T : class
		{
			IList<T> gList = new List<T>(list.Count);
			// The as operator yields null for elements that are not T instead of throwing, so the
			// list keeps the source's length.
			foreach (U obj in list)
				gList.Add(obj as T);

			return gList;
		}

		public static T[] ToArray<T>(ICollection<T> list)
		{
			T[] array = new T[list.Count];
			int i = 0;
			foreach (T obj in list)
			{
				array[i] = obj;
				++i;
			}

			return array;
		}
	}
}
