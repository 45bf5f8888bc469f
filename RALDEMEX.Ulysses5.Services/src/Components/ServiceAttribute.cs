/*
 * Class-level attributes that tag a type as a service with a name and description;
 * GenericServiceAttribute adds a list of extra types and a flag for including data model types.
 */
using System;
using System.Collections.Generic;
namespace RALDEMEX.Ulysses5.Services.Components
{
	[AttributeUsage(AttributeTargets.Class)]
	public class ServiceAttribute:Attribute
	{
		public string Name {
			get { return m_name; }
			set { m_name = value; }
		}
		private string m_name;
		public string Description {
			get { return m_description; }
			set { m_description = value; }
		}
		private string m_description;
		public ServiceAttribute ()
		{
		}
		public ServiceAttribute (string name)
		{
			Name = name;
		}
		public ServiceAttribute (string name, string description)
		{
			Name = name;
			Description = description;
		}
	}
	[AttributeUsage(AttributeTargets.Class)]
	public class GenericServiceAttribute:ServiceAttribute
	{
		public IList<Type> ExtraTypes {
			get { return m_extraTypes; }
			set { m_extraTypes = value; }
		}
		/// <summary>
		/// Starts as an empty list, so ExtraTypes is not null unless the setter replaces it.
		/// </summary>
		private IList<Type> m_extraTypes = new List<Type> ();
		public bool IncludeDataModelTypes {
			get { return m_includeDataModelTypes; }
			set { m_includeDataModelTypes = value; }
		}
		private bool m_includeDataModelTypes = false;
		public GenericServiceAttribute (string name, string description)
			:base(name, description)
		{
		}
		public GenericServiceAttribute (string name, string description, bool includeDataModel, params Type[] types)
			: base(name, description)
		{
			// A null array is accepted and leaves the list empty; entries are copied, so later
			// changes to the array do not reach the attribute.
			if (null != types) {
				foreach (Type t in types) {
					m_extraTypes.Add (t);
				}
			}
			IncludeDataModelTypes = includeDataModel;
		}
	}
}
