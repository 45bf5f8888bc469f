/*
 * Converts objects to and from string-keyed dictionaries using reflection over public properties.
 * The non-generic DictionaryAdapter closes DictionaryAdapter<T> over a runtime type and invokes
 * its typed method by reflection. The generic class walks the properties and calls back into the
 * non-generic methods for nested objects, so the two recurse into each other. ToDictionary
 * flattens to a depth limit, FromDictionary and AssignFromDictionary rebuild or update objects,
 * and CloneDictionary copies dictionaries.
 */
using log4net;
using RALDEMEX.Ulysses5.Services.Common;
using System;
using System.Collections.Generic;
using System.Reflection;
namespace RALDEMEX.Ulysses5.Services.DataTransfer
{
	public class DictionaryAdapter
	{
		private static ILog m_logger = LogManager.GetLogger(typeof (DictionaryAdapter));
		public void AssignFromDictionary (object value, IDictionary<string, object> dico)
		{
			Type t = value.GetType ();
			// The generic adapter is closed over the runtime type, not the declared one, so the
			// properties read are those of the actual object.
			Type t2 = typeof(DictionaryAdapter<>).MakeGenericType (new Type[] { t });
			object o = Activator.CreateInstance (t2);
			// GetMethod with the exact parameter types selects the overload declared on
			// DictionaryAdapter<T> rather than this object-typed one it inherits.
			t2.GetMethod ("AssignFromDictionary", new Type[] { t, typeof(IDictionary<string, object>) }).Invoke (o, new object[] { value, dico });
		}
		public object FromDictionary (Type t, IDictionary<string, object> dico)
		{
			Type t2 = typeof(DictionaryAdapter<>).MakeGenericType (new Type[] { t });
			object o = Activator.CreateInstance (t2);
			return t2.GetMethod ("FromDictionary", new Type[] { typeof(IDictionary<string, object>) }).Invoke (o, new object[] { dico });
		}
		public IDictionary<string, object> ToDictionary (object value, int depth)
		{
			Type t = value.GetType ();
			Type t2 = typeof(DictionaryAdapter<>).MakeGenericType (new Type[] { t });
			object o = Activator.CreateInstance (t2);
			return t2.GetMethod ("ToDictionary", new Type[] { t, typeof(int) }).Invoke (o, new object[] { value, depth }) as IDictionary<string, object>;
		}
		public IDictionary<string, object> CloneDictionary (IDictionary<string, object> data)
		{
			var rval = new EasyDictionary ();
			if (null == data)
				return rval;
			// Null values are skipped, so their keys are absent from the copy; strings and value
			// types are shared as they are.
			foreach (string key in data.Keys) {
				object value = data [key];
				if (null != value) {
					if (value.GetType ().IsValueType)
						rval [key] = value;
					else if (value is string)
						rval [key] = value;
					else if (value is IDictionary<string, object>) {
						rval [key] = CloneDictionary (value as IDictionary<string, object>);
					} else {
						// Depth 1 keeps only the object's value-type and string properties, so
						// references held inside it are dropped.
						rval [key] = ToDictionary (value, 1);
					}
				}
			}
			return rval;
		}
	}
	public class DictionaryAdapter<T> : DictionaryAdapter
	{
		private static ILog m_logger = LogManager.GetLogger (typeof (DictionaryAdapter<T>));
		public void AssignFromDictionary (T target, IDictionary<string, object> dico)
		{
			// Keys that match no public property of T are ignored.
			foreach (var key in dico.Keys) {
				PropertyInfo pi = typeof (T).GetProperty (key);
				if (null == pi)
					continue;
				// If the property is null, FromDictionary builds a new instance, which needs a
				// parameterless constructor; otherwise the existing object is updated in place
				// using its runtime type.
				if (dico [key] is IDictionary<string, object>) {
					if (pi.GetValue (target, null) == null) {
						pi.SetValue (target, FromDictionary (pi.PropertyType, dico [key] as IDictionary<string, object>), null);
					}
					else {
						object val = pi.GetValue (target, null);
						base.AssignFromDictionary (val, dico [key] as IDictionary<string, object>);
					}
				} else
					typeof (T).GetProperty (key).SetValue (target, dico [key], null);
			}
		}
		public T FromDictionary (IDictionary<string, object> dico)
		{
			T target = (T)Activator.CreateInstance (typeof (T));
			AssignFromDictionary (target, dico);
			return target;
		}
		public IDictionary<string, object> ToDictionary (T value, int depth)
		{
			var rval = new EasyDictionary ();
			if (value is IDictionary<string, object>) {
				var dico = value as IDictionary<string, object>;
				foreach (string key in dico.Keys) {
					rval [key] = dico [key];
				}
				return rval;
			} else {
				PropertyInfo[] pis = typeof (T).GetProperties ();
				foreach (PropertyInfo pi in pis) {
					try {
						object propertyValue = pi.GetValue (value, null);
						if (null != propertyValue) {
							if (propertyValue.GetType ().IsValueType) {
								rval [pi.Name] = propertyValue;
							}
							else if (propertyValue is string) {
								rval [pi.Name] = propertyValue;
							}
							else if (depth > 1) {
								rval [pi.Name] = base.ToDictionary (propertyValue, depth - 1);
							}
						}
					}
					catch (Exception e) {
						// A property whose getter throws is logged and left out, and the remaining
						// properties are still processed.
						m_logger.Warn ("Error processing property " + pi.Name, e);
					}
				}
				return rval;
			}
		}
	}
}
