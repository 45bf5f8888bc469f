/*
 * Marks a property as a configurable setting, carrying a display name, a description and an
 * optional designer type that stays null unless the three-argument constructor is used.
 */
using System;
namespace RALDEMEX.Ulysses5.Services.Components
{
	[AttributeUsage(AttributeTargets.Property)]
	public class PropertyAttribute:Attribute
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
		public Type DesignerType {
			get { return m_designerType; }
			set { m_designerType = value; }
		}
		private Type m_designerType;
		public PropertyAttribute (string name, string description)
		{
			Name = name;
			Description = description;
		}
		public PropertyAttribute (string name, string description, Type designerType)
		{
			Name = name;
			Description = description;
			DesignerType = designerType;
		}
	}
}
