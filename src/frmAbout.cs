using System.Reflection;

namespace Fox_OfficeInstaller
{
	public partial class frmAbout : FForm
	{
		public frmAbout()
		{
			InitializeComponent();
			lblVersion.Text = "Version " + Assembly.GetExecutingAssembly().GetName().Version;
		}
	}
}
