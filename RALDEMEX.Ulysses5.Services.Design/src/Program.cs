/*
 * Starts the services designer: RALDEMEX.Ulysses5.Services.Design.exe [FILE.xml]. The window opens
 * the file named on the command line, if any. GlobalTypeManager looks for component types in the
 * DLLs of the current folder, so start it from the folder that holds them.
 */
using System;
using System.Windows.Forms;
using RALDEMEX.Ulysses5.Services.Design.UI;

namespace RALDEMEX.Ulysses5.Services.Design
{
    static class Program
    {
        [STAThread]
        static void Main(string[] args)
        {
            Application.EnableVisualStyles();
            Application.Run(new ServiceDesignerForm(args.Length > 0 ? args[0] : null));
        }
    }
}
