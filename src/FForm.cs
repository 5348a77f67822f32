using System.Windows.Forms;

namespace Fox_OfficeInstaller
{
	/// <summary>
	/// Base form of the program's windows.
	/// </summary>
	public class FForm : Form
	{
	}
}
