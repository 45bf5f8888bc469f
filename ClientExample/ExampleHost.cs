/*
 * The host's part of the client plug-in, as the desktop client does it over COM: it creates
 * UlyssesCom, answers its two control-property events from a table of control values keyed
 * "control.property", and initialises it with the plug-in folder and the Firebird database.
 */
using System.Collections.Generic;
using RALDEMEX.Ulysses5.Client;
using RALDEMEX.Ulysses5.Client.Impl;

namespace ClientExample
{
	public class ExampleHost
	{
		/// <summary>
		/// Any dbType but 3 (SQL Server) is Firebird.
		/// </summary>
		public const int Firebird = 0;

		public readonly UlyssesCom Com = new UlyssesCom();
		public readonly Dictionary<string, string> Controls = new Dictionary<string, string>();

		public ExampleHost()
		{
			Com.GetControlProperty += delegate(object sender, ControlPropertyEventArgs e)
			{
				string value;
				Controls.TryGetValue(e.ControlName + "." + e.PropertyName, out value);
				e.PropertyValue = value;
			};
			Com.SetControlProperty += delegate(object sender, ControlPropertyEventArgs e)
			{
				Controls[e.ControlName + "." + e.PropertyName] = e.PropertyValue;
			};
		}

		/// <summary>
		/// pluginFiles: the assemblies to scan in pluginFolder, separated by ';'.
		/// </summary>
		public void Initialise(string pluginFolder, string pluginFiles, string host, string dbFile, string dbUser, string dbPassword, int usernameId)
		{
			Com.Initialise(pluginFolder, host + ":" + dbFile, Firebird, dbUser, dbPassword, usernameId, false, pluginFiles.Replace(';', '\n'));
		}
	}
}
