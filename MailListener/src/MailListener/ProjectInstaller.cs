using System.ComponentModel;
using System.Configuration.Install;
using System.ServiceProcess;

namespace MailListener
{
	[RunInstaller(true)]
	public class ProjectInstaller : System.Configuration.Install.Installer
	{
		private System.ServiceProcess.ServiceProcessInstaller serviceProcessInstaller1;
		private System.ServiceProcess.ServiceInstaller mailServiceInstaller;
		/// <summary> 
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.Container components = null;

		public ProjectInstaller()
		{
			// This call is required by the Windows.Forms Designer.
			InitializeComponent();

			serviceProcessInstaller1.Account = ServiceAccount.LocalSystem;
		
			mailServiceInstaller.ServiceName = "UlyssesMailListener";
			mailServiceInstaller.DisplayName = "Ulysses Mail Listener";
			mailServiceInstaller.StartType = ServiceStartMode.Automatic;

			Installers.Add(mailServiceInstaller);
			Installers.Add(serviceProcessInstaller1);
		}

		/// <summary> 
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				if(components != null)
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}

		#region Component Designer generated code
		/// <summary> 
		/// Required method for Designer support - do not modify 
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			this.serviceProcessInstaller1 = new System.ServiceProcess.ServiceProcessInstaller();
			this.mailServiceInstaller = new System.ServiceProcess.ServiceInstaller();
		}
		#endregion
	}
}
