using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using RALDEMEX.Ulysses5.Services.Design.Common;

/// <summary>
/// Services files for the designer tests, and answers to its list dialogs. Windows Forms under Mono needs a
/// display: run with Xvfb and DISPLAY set, as scripts/test.sh does.
/// </summary>
static class Designs
{
	static Designs()
	{
		// GlobalTypeManager lists the DLLs of the current folder, once: the designer is started from its own folder.
		string folder = Environment.CurrentDirectory;
		Environment.CurrentDirectory = AppDomain.CurrentDomain.BaseDirectory;
		GlobalTypeManager.Current.GetType();
		Environment.CurrentDirectory = folder;
	}

	public const string Service = "service='RALDEMEX.Ulysses5.Services.Components.IServiceComponent, RALDEMEX.Ulysses5.Services'";

	/// <summary>A periodic ticker t1, a delay ticker t2 driven by t1, and a string queue q; t1 has a stored position.</summary>
	public static string Write(string layout = "t1=(10.5,20.25)")
	{
		string file = Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString("N") + ".xml");
		File.WriteAllText(file, "<configuration><components>" +
			"<component id='t1' type='RALDEMEX.Ulysses5.Services.Scheduling.PeriodicTicker, RALDEMEX.Ulysses5.Services' " + Service + "><parameters><Period>500</Period></parameters></component>" +
			"<component id='t2' type='RALDEMEX.Ulysses5.Services.Scheduling.DelayTicker, RALDEMEX.Ulysses5.Services' " + Service + "><parameters><Ticker>${t1}</Ticker><Delay>100</Delay></parameters></component>" +
			"<component id='q' type='RALDEMEX.Ulysses5.Services.Queuing.Impl.Generics.SimpleQueue`1[[System.String, mscorlib]], RALDEMEX.Ulysses5.Services' />" +
			"<component id='sc_designer' type='RALDEMEX.Ulysses5.Services.Common.StringContainer, RALDEMEX.Ulysses5.Services'><parameters><Value>" + layout + "</Value></parameters></component>" +
			"</components></configuration>");
		return file;
	}

	/// <summary>
	/// Answers the next dialogs with the given entries, in order, and returns what each one offered: a list dialog's
	/// entries, a text prompt's starting text, or a message box's title (its entry is only a placeholder). A null
	/// entry, or one not in the list, cancels. Start it before the call that opens them: the dialogs are modal, and
	/// a timer answers from inside their loop.
	/// </summary>
	public static List<string[]> Answer(params string[] choices)
	{
		List<string[]> offered = new List<string[]>();
		Queue<string> answers = new Queue<string>(choices);
		Form answered = null;
		Timer timer = new Timer();
		timer.Interval = 100;
		timer.Tick += delegate {
			Form dialog = Application.OpenForms.OfType<Form>().FirstOrDefault(d => d.Modal && d != answered);
			if (null == dialog)
				return;
			string answer = answers.Dequeue();
			ListBox list = dialog.Controls.OfType<ListBox>().SingleOrDefault();
			TextBox text = dialog.Controls.OfType<TextBox>().SingleOrDefault();
			if (null != list)
			{
				offered.Add(list.Items.Cast<string>().ToArray());
				list.SelectedItem = answer;
				answer = (string)list.SelectedItem;
			}
			else if (null != text)
			{
				offered.Add(new[] { text.Text });
				text.Text = answer;
			}
			else
				offered.Add(new[] { dialog.Text });
			dialog.DialogResult = null == answer ? DialogResult.Cancel : DialogResult.OK;
			answered = dialog;
			if (0 == answers.Count)
				timer.Stop();
		};
		timer.Start();
		return offered;
	}
}
