/*
 * Shows an about box whose version label reads the running assembly's version.
 */
using System.Reflection;
using System.Windows.Forms;

namespace Fox_OfficeInstaller
{
	public partial class frmAbout : Form
	{
		public frmAbout()
		{
			InitializeComponent();
			lblVersion.Text = "Version " + Assembly.GetExecutingAssembly().GetName().Version;
		}
	}
}
