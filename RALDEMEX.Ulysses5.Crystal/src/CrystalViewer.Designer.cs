namespace RALDEMEX.Ulysses5.Crystal
{
    partial class CrystalViewer
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        private CrystalDecisions.Windows.Forms.CrystalReportViewer Crpe1;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Required method for Designer support.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(CrystalViewer));
            this.Crpe1 = new CrystalDecisions.Windows.Forms.CrystalReportViewer();
            this.SuspendLayout();
            // 
            // Crpe1
            // 
            this.Crpe1.ActiveViewIndex = -1;
            resources.ApplyResources(this.Crpe1, "Crpe1");
            this.Crpe1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.Crpe1.Name = "Crpe1";
            // 
            // CrystalViewer
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.Crpe1);
            this.Name = "CrystalViewer";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.CrystalViewer_FormClosing);
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
