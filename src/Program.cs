/*
 * Starts the application by running MainDLG as the main form on a single-threaded apartment
 * thread.
 */
using System;
using System.Security.Principal;
using System.Security.AccessControl;
using System.Windows.Forms;

namespace Fox_OfficeInstaller
{
	static class Program
	{
		[STAThread]
		static void Main()
		{
			Application.EnableVisualStyles();
			Application.SetCompatibleTextRenderingDefault(false);
			Application.Run(new MainDLG());
		}
	}
}
