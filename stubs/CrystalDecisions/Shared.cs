/*
 * Stand-in written for this build from the callers: replaces the Crystal Reports library's shared
 * types (CrystalDecisions.Shared): a report's parameter fields with the values bound to them, its
 * table log-on entries with their connection settings, and the kinds and formats the report viewer
 * form names. They only hold what the caller gives; CrystalReportViewer shows it.
 */
using System.Collections.Generic;

namespace CrystalDecisions.Shared
{
	public enum FieldValueType { DateField, DateTimeField }
	public enum ReportObjectKind { FieldObject }
	public enum DayFormat { LeadingZeroNumericDay }
	public enum MonthFormat { LeadingZeroNumericMonth }
	public enum YearFormat { LongYear }

	public class ParameterValues : List<object>
	{
		public void AddValue(object value)
		{
			Add(value);
		}
	}

	/// <summary>
	/// One prompt of the report; its values start empty.
	/// </summary>
	public class ParameterField
	{
		private string m_promptText;
		private ParameterValues m_currentValues = new ParameterValues();

		public ParameterField(string promptText)
		{
			m_promptText = promptText;
		}

		public string PromptText
		{
			get { return m_promptText; }
		}

		public ParameterValues CurrentValues
		{
			get { return m_currentValues; }
		}
	}

	public class ParameterFields : List<ParameterField>
	{
	}

	public class ConnectionInfo
	{
		public string ServerName;
		public string UserID;
		public string Password;
		public string DatabaseName;
		public bool IntegratedSecurity = true;
	}

	/// <summary>
	/// The log-on entry of one table of the report.
	/// </summary>
	public class TableLogOnInfo
	{
		private string m_tableName;
		private ConnectionInfo m_connectionInfo = new ConnectionInfo();

		public TableLogOnInfo(string tableName)
		{
			m_tableName = tableName;
		}

		public string TableName
		{
			get { return m_tableName; }
		}

		public ConnectionInfo ConnectionInfo
		{
			get { return m_connectionInfo; }
		}
	}

	public class TableLogOnInfos : List<TableLogOnInfo>
	{
	}
}
