/*
 * Holds one named custom setting whose value can be kept as an integer, a string or a data string,
 * optionally tied to a user name key and a profile key. The three value slots are independent and
 * may each be null. Text getters trim trailing whitespace.
 */
using System;
using Nullables;

namespace RALDEMEX.Ulysses5.DataModel
{
	/// <summary>
	/// Object representation of CustomSettings
	/// </summary>
	public class CustomSetting
	{
		#region MemberVariables
		protected int m_customSettingsId;
		/// <summary>
		/// Backs CustomSettingsName; the property name differs from the field.
		/// </summary>
		protected string m_customSettings;
		protected NullableInt32 m_customSettingsInteger;
		protected string m_customSettingsString;
		protected string m_customSettingsData;
		protected NullableInt32 m_usernameId;
		protected NullableInt32 m_profileId;
		#endregion
		#region MemberProperties
		public virtual int CustomSettingsId { get { return m_customSettingsId; } set { m_customSettingsId = value; } }
		public virtual string CustomSettingsName { get { return m_customSettings == null ? null : m_customSettings.TrimEnd(); } set { m_customSettings = value; } }
		public virtual NullableInt32 CustomSettingsInteger { get { return m_customSettingsInteger; } set { m_customSettingsInteger = value; } }
		public virtual string CustomSettingsString { get { return m_customSettingsString == null ? null : m_customSettingsString.TrimEnd(); } set { m_customSettingsString = value; } }
		public virtual string CustomSettingsData { get { return m_customSettingsData == null ? null : m_customSettingsData.TrimEnd(); } set { m_customSettingsData = value; } }
		/// <summary>
		/// Both owner keys are nullable, so a setting can hold a user key, a profile key, both or
		/// neither.
		/// </summary>
		public virtual NullableInt32 UsernameId { get { return m_usernameId; } set { m_usernameId = value; } }
		public virtual NullableInt32 ProfileId { get { return m_profileId; } set { m_profileId = value; } }
		#endregion
	}
}
