/*
 * Stand-in written for this build from the callers: replaces the Crystal Reports engine
 * (CrystalDecisions.CrystalReports.Engine.ReportDocument and the report objects it names). It
 * renders nothing. Load reads a stand-in report file: plain text, one entry a line, "table NAME"
 * for a table the report reads (one log-on entry each) and "parameter PROMPT" for a prompt; other
 * lines are ignored. A missing file throws. The report has no field objects.
 */
using System;
using System.Collections.Generic;
using System.IO;
using CrystalDecisions.Shared;

namespace CrystalDecisions.CrystalReports.Engine
{
	public class ReportDocument : IDisposable
	{
		internal string m_fileName;
		private ReportDefinition m_reportDefinition = new ReportDefinition();
		internal ParameterFields m_parameterFields = new ParameterFields();
		internal TableLogOnInfos m_logOnInfos = new TableLogOnInfos();

		public void Load(string fileName)
		{
			foreach (string line in File.ReadAllLines(fileName))
			{
				string[] words = line.Trim().Split(new char[] { ' ' }, 2);
				if (words.Length < 2) continue;
				if (words[0] == "table") m_logOnInfos.Add(new TableLogOnInfo(words[1].Trim()));
				else if (words[0] == "parameter") m_parameterFields.Add(new ParameterField(words[1].Trim()));
			}
			m_fileName = fileName;
		}

		public ReportDefinition ReportDefinition
		{
			get { return m_reportDefinition; }
		}

		public void Close()
		{
		}

		public void Dispose()
		{
		}
	}

	public class ReportDefinition
	{
		private ReportObjects m_reportObjects = new ReportObjects();

		public ReportObjects ReportObjects
		{
			get { return m_reportObjects; }
		}
	}

	public class ReportObjects : List<ReportObject>
	{
	}

	public class ReportObject
	{
		public ReportObjectKind Kind = ReportObjectKind.FieldObject;
	}

	public class FieldObject : ReportObject
	{
		public FieldDefinition DataSource = new FieldDefinition();
		public FieldFormat FieldFormat = new FieldFormat();
	}

	public class FieldDefinition
	{
		public FieldValueType ValueType;
	}

	public class FieldFormat
	{
		public DateFieldFormat DateFormat = new DateFieldFormat();
	}

	public class DateFieldFormat
	{
		public DayFormat DayFormat;
		public MonthFormat MonthFormat;
		public YearFormat YearFormat;
	}
}
