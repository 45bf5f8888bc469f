/*
 * Stand-in written for this build from the callers: replaces the Crystal Reports viewer control
 * (CrystalDecisions.Windows.Forms.CrystalReportViewer). It renders no report: it paints, as text,
 * what it was given: the report file of its ReportSource, each table's log-on values (the password
 * as asterisks) and each parameter's prompt with the values bound to it. ParameterFieldInfo and
 * LogOnInfo are those of the ReportDocument set as ReportSource, empty without one. It fills its
 * parent.
 */
using System;
using System.Drawing;
using System.Text;
using System.Windows.Forms;
using CrystalDecisions.CrystalReports.Engine;
using CrystalDecisions.Shared;

namespace CrystalDecisions.Windows.Forms
{
	public class CrystalReportViewer : Panel
	{
		private object m_reportSource;
		private int m_activeViewIndex = -1;

		public CrystalReportViewer()
		{
			SetStyle(ControlStyles.ResizeRedraw, true);
			Dock = DockStyle.Fill;
			BackColor = Color.White;
		}

		public int ActiveViewIndex
		{
			get { return m_activeViewIndex; }
			set { m_activeViewIndex = value; }
		}

		public object ReportSource
		{
			get { return m_reportSource; }
			set
			{
				m_reportSource = value;
				Invalidate();
			}
		}

		private ReportDocument Document
		{
			get { return m_reportSource as ReportDocument; }
		}

		public ParameterFields ParameterFieldInfo
		{
			get { return Document != null ? Document.m_parameterFields : new ParameterFields(); }
		}

		public TableLogOnInfos LogOnInfo
		{
			get { return Document != null ? Document.m_logOnInfos : new TableLogOnInfos(); }
		}

		/// <summary>
		/// The text the control paints.
		/// </summary>
		private string Description
		{
			get
			{
				if (Document == null) return "No report.";
				StringBuilder sb = new StringBuilder();
				sb.AppendLine("Report stand-in: the report is not rendered; this is what the viewer was given.");
				sb.AppendLine().Append("Report file: ").AppendLine(Document.m_fileName);
				sb.AppendLine().AppendLine("Log-on:");
				foreach (TableLogOnInfo t in LogOnInfo)
				{
					ConnectionInfo c = t.ConnectionInfo;
					sb.AppendFormat("  {0}: server={1} database={2} user={3} password={4} integrated security={5}",
						t.TableName, c.ServerName, c.DatabaseName, c.UserID, new string('*', (c.Password ?? "").Length), c.IntegratedSecurity).AppendLine();
				}
				sb.AppendLine().AppendLine("Parameters:");
				foreach (ParameterField p in ParameterFieldInfo)
					sb.AppendFormat("  {0} = {1}", p.PromptText, string.Join(", ", p.CurrentValues.ConvertAll(Convert.ToString).ToArray())).AppendLine();
				return sb.ToString();
			}
		}

		protected override void OnPaint(PaintEventArgs e)
		{
			base.OnPaint(e);
			TextRenderer.DrawText(e.Graphics, Description, Font, new Rectangle(8, 8, Width - 16, Height - 16), ForeColor, TextFormatFlags.WordBreak);
		}
	}
}
