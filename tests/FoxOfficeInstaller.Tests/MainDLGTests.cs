/*
 * Drives a real main window end to end, reading its private controls by reflection and clicking
 * them as a user would. Each test gets a fresh window and its own temporary folder, both removed
 * in Dispose. Clicks that open a modal window go through Click, whose timer answers that window so
 * the click can return. Package and install tests check the files written and what the setup was
 * asked to do. Tests run one at a time, since some change the process-wide TEMP variable.
 */
using System;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace Fox_OfficeInstaller.Tests
{
	/// <summary>
	/// Drives the real MainDLG as Program.Main creates it, through the designer's controls and
	/// events. Runs under Mono with MONO_IOMAP=all, as the README says.
	/// </summary>
	public class MainDLGTests : IDisposable
	{
		readonly MainDLG dlg = new MainDLG();
		/// <summary>
		/// A random subfolder per test, so files left by one test can never satisfy another;
		/// Dispose deletes it with all its contents.
		/// </summary>
		readonly string dir = Path.Combine(Path.GetTempPath(), "FoxOfficeInstallerTests", Guid.NewGuid().ToString("N"));

		public MainDLGTests()
		{
			Directory.CreateDirectory(dir);
		}

		public void Dispose()
		{
			dlg.Dispose();
			Directory.Delete(dir, true);
		}

		T Get<T>(string name)
		{
			// Reads a private instance field of the window by name; a misspelt name makes GetField
			// return null and the call throw, and a wrong T fails the cast.
			return (T)typeof(MainDLG).GetField(name, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(dlg);
		}

		/// <summary>
		/// Shows the form, so that its Load handler fills the lists.
		/// </summary>
		void Start()
		{
			dlg.Show();
			Application.DoEvents();
		}

		/// <summary>
		/// Runs the click and answers the first modal window that opens meanwhile: by the given
		/// action, or else by closing it. Returns that window's message, or null when none opened.
		/// </summary>
		static string Click(Action click, Action<Form> answer = null)
		{
			string shown = null;
			// A Windows Forms timer ticks on the UI thread, so it fires only while a message loop
			// runs; a modal window opened by the click runs one, which lets the tick close it and
			// lets click() return.
			System.Windows.Forms.Timer timer = new System.Windows.Forms.Timer { Interval = 100 };
			timer.Tick += delegate
			{
				foreach (Form f in Application.OpenForms)
				{
					// The shown check means only the first modal window is read and answered;
					// later ticks find shown set and do nothing.
					if (f.Modal && shown == null)
					{
						// Mono's message box draws its text and keeps it in this field.
						FieldInfo text = f.GetType().GetField("msgbox_text", BindingFlags.NonPublic | BindingFlags.Instance);
						// Windows without that field report their title instead, which is how the
						// folder dialog yields Browse For Folder.
						shown = text == null ? f.Text : (string)text.GetValue(f);
						if (answer != null) answer(f); else f.Close();
						break;
					}
				}
			};
			timer.Start();
			click();
			timer.Dispose();
			return shown;
		}

		string Install()
		{
			return Click(Get<Button>("cmdInstall").PerformClick);
		}

		/// <summary>
		/// Office 2016 ProPlus, German, 64 Bit, Excel and Teams excluded, packaged into dir.
		/// </summary>
		string CreatePackage2016()
		{
			Start();
			// Index 0 is Office 2016; the version is set first because changing it refills the
			// lists the following lines choose from.
			Get<ComboBox>("lstOfficeVersion").SelectedIndex = 0;
			Get<ComboBox>("lstEdition").SelectedItem = "Office 2016 ProPlus";
			Get<ComboBox>("lstLanguage").SelectedItem = "German";
			Get<ComboBox>("lstCPU").SelectedItem = "64 Bit";
			// Items 1 and 10 of the exclusion list become the Excel and Teams ExcludeApp entries
			// expected in the package's configuration.
			Get<CheckedListBox>("lstExclude").SetItemChecked(1, true);
			Get<CheckedListBox>("lstExclude").SetItemChecked(10, true);
			Get<ComboBox>("lstInstallationMethod").SelectedItem = "Create package for deployment";
			Get<TextBox>("txtPath").Text = dir;
			return Install();
		}

		/// <summary>
		/// Installs the start selection on this computer with TEMP pointed at the given folder.
		/// </summary>
		string InstallHere(string temp)
		{
			string saved = Environment.GetEnvironmentVariable("TEMP");
			// TEMP is process-wide, so it is restored in finally even when the install throws,
			// keeping later tests on the normal temp folder.
			Environment.SetEnvironmentVariable("TEMP", temp);
			try
			{
				Start();
				return Install();
			}
			finally
			{
				Environment.SetEnvironmentVariable("TEMP", saved);
			}
		}

		static string WaitForFile(string path)
		{
			// The setup runs as its own process and may write its log after Install returns, so
			// this polls for a non-empty file at most 300 times 100 ms, about 30 seconds; if the
			// file never appears, ReadAllText throws.
			for (int i = 0; i < 300 && !(File.Exists(path) && new FileInfo(path).Length > 0); i++)
			{
				Thread.Sleep(100);
			}
			return File.ReadAllText(path);
		}

		[Fact]
		public void StartFillsEveryListFor2019()
		{
			Start();

			Assert.Equal("Fox Office Installer", dlg.Text);
			Assert.Equal("Microsoft Office 2019", Get<ComboBox>("lstOfficeVersion").SelectedItem);
			Assert.Equal(40, Get<ComboBox>("lstEdition").Items.Count);
			Assert.Equal(42, Get<ComboBox>("lstLanguage").Items.Count);
			Assert.Equal(11, Get<CheckedListBox>("lstExclude").Items.Count);
			Assert.Equal(new object[] { "32 Bit", "64 Bit" }, Get<ComboBox>("lstCPU").Items.Cast<object>());
			Assert.Equal(new object[] { "Install Office on this computer", "Create package for deployment" }, Get<ComboBox>("lstInstallationMethod").Items.Cast<object>());
			// The version list is left out because it starts on 2019, which is index 1.
			foreach (string list in new[] { "lstEdition", "lstLanguage", "lstCPU", "lstInstallationMethod" })
			{
				Assert.Equal(0, Get<ComboBox>(list).SelectedIndex);
			}
			Assert.False(Get<TextBox>("txtPath").Enabled);
			Assert.False(Get<Button>("cmdBrowse").Enabled);
		}

		[Fact]
		public void SwitchingVersionRefillsTheLists()
		{
			Start();
			ComboBox version = Get<ComboBox>("lstOfficeVersion");
			ComboBox edition = Get<ComboBox>("lstEdition");

			version.SelectedIndex = 0;
			Assert.Equal(26, edition.Items.Count);
			Assert.Equal("Office 2016 Home Student", edition.Items[0]);
			Assert.Equal(42, Get<ComboBox>("lstLanguage").Items.Count);
			Assert.Equal(11, Get<CheckedListBox>("lstExclude").Items.Count);
			Assert.Equal(2, Get<ComboBox>("lstCPU").Items.Count);

			version.SelectedIndex = 1;
			Assert.Equal(40, edition.Items.Count);
			Assert.Equal("Office Pro Plus 2019 Volume", edition.Items[0]);
			// Matching the distinct count proves the 2019 editions hold no duplicate entries.
			Assert.Equal(edition.Items.Count, edition.Items.Cast<object>().Distinct().Count());
		}

		[Fact]
		public void PackageMethodEnablesTheOutputControls()
		{
			Start();
			ComboBox method = Get<ComboBox>("lstInstallationMethod");

			method.SelectedItem = "Create package for deployment";
			Assert.True(Get<TextBox>("txtPath").Enabled);
			Assert.True(Get<Button>("cmdBrowse").Enabled);

			method.SelectedItem = "Install Office on this computer";
			Assert.False(Get<TextBox>("txtPath").Enabled);
			Assert.False(Get<Button>("cmdBrowse").Enabled);
		}

		[Fact]
		public void BrowsePutsTheChosenFolderIntoOutput()
		{
			Start();
			Get<ComboBox>("lstInstallationMethod").SelectedIndex = 1;
			Button browse = Get<Button>("cmdBrowse");

			// The first click picks the home folder and presses OK; the second just closes the
			// dialog, which must leave the path unchanged.
			Assert.Equal("Browse For Folder", Click(browse.PerformClick, delegate (Form f)
			{
				TreeView tree = null;
				Button ok = null;
				foreach (Control c in f.Controls)
				{
					tree = c as TreeView ?? tree;
					ok = (c as Button)?.Text == "OK" ? (Button)c : ok;
				}
				// Mono's tree has Desktop at the root and the home folder as "Personal" below it.
				foreach (TreeNode node in tree.Nodes[0].Nodes)
				{
					if (node.Text == "Personal") tree.SelectedNode = node;
				}
				ok.PerformClick();
			}));
			string chosen = Environment.GetFolderPath(Environment.SpecialFolder.Personal);
			Assert.Equal(chosen, Get<TextBox>("txtPath").Text);

			Assert.Equal("Browse For Folder", Click(browse.PerformClick));
			Assert.Equal(chosen, Get<TextBox>("txtPath").Text);
		}

		[Fact]
		public void ExitClosesTheWindowAndEndsTheProgram()
		{
			// The exit item is clicked from Shown because Application.Run blocks until the window
			// closes; a closed modeless form is disposed, which the assert checks.
			dlg.Shown += delegate { Get<ToolStripMenuItem>("exitToolStripMenuItem").PerformClick(); };

			Application.Run(dlg);

			Assert.True(dlg.IsDisposed);
		}

		[Fact]
		public void AboutShowsNameAndVersionAndOkClosesIt()
		{
			Start();
			string about = "";
			bool open = false;

			Click(Get<ToolStripMenuItem>("aboutToolStripMenuItem").PerformClick, delegate (Form f)
			{
				// The about box must be a frmAbout owned by the main window; each control text is
				// followed by a bar so whole texts can be matched.
				open = f is frmAbout && f.Owner == dlg;
				foreach (Control c in f.Controls) about += c.Text + "|";
				f.AcceptButton.PerformClick();
			});

			Assert.True(open);
			Assert.Contains("Fox Office Installer|", about);
			Assert.Contains("Version " + typeof(MainDLG).Assembly.GetName().Version + "|", about);
			Assert.Empty(dlg.OwnedForms);
			Assert.True(dlg.Visible);
			Assert.Equal("Microsoft Office 2019", Get<ComboBox>("lstOfficeVersion").SelectedItem);
		}

		[Fact]
		public void PackageWritesSetupConfigurationAndCommandFiles()
		{
			string message = CreatePackage2016();

			// The expected message has a backslash after the folder and ends with a period.
			Assert.Equal("Files created successfully to " + dir + "\\.", message);
			Assert.Equal(4, Directory.GetFiles(dir).Length);
			Assert.Equal(Properties.Resources.setup2016, File.ReadAllBytes(Path.Combine(dir, "OfficeSetup2016.exe")));
			Assert.Equal("<Configuration><Add OfficeClientEdition=\"64\" Branch=\"Current\"><Product ID=\"ProPlusRetail\"><Language ID=\"de-de\"/><ExcludeApp ID=\"Excel\"/><ExcludeApp ID=\"Teams\"/></Product></Add></Configuration>",
				File.ReadAllText(Path.Combine(dir, "OfficeSetup2016Config.xml")));
			Assert.Equal("OfficeSetup2016.exe /configure OfficeSetup2016Config.xml", File.ReadAllText(Path.Combine(dir, "install office.cmd")));
			Assert.Equal("OfficeSetup2016.exe /download OfficeSetup2016Config.xml", File.ReadAllText(Path.Combine(dir, "download office.cmd")));

			// A second run into the same folder must overwrite the configuration; Thai maps to
			// th-th.
			Get<ComboBox>("lstLanguage").SelectedItem = "Thai";
			Install();
			Assert.Contains("<Language ID=\"th-th\"/>", File.ReadAllText(Path.Combine(dir, "OfficeSetup2016Config.xml")));
		}

		[Fact]
		public void PackageCommandLinesRunTheSetup()
		{
			CreatePackage2016();

			foreach (string cmd in new[] { "install office.cmd", "download office.cmd" })
			{
				// Each command line begins with the setup's file name, so passing it to mono runs
				// that setup; the working directory lets its relative configuration name resolve.
				ProcessStartInfo psi = new ProcessStartInfo("mono", File.ReadAllText(Path.Combine(dir, cmd)));
				psi.WorkingDirectory = dir;
				psi.UseShellExecute = false;
				psi.RedirectStandardOutput = true;
				using (Process setup = Process.Start(psi))
				{
					string report = setup.StandardOutput.ReadToEnd();
					setup.WaitForExit();
					Assert.Equal(0, setup.ExitCode);
					Assert.Contains(cmd.StartsWith("install") ? "Install (/configure)" : "Download (/download)", report);
					Assert.Contains("Product: ProPlusRetail", report);
					// Both runs write the same log beside the configuration, the second
					// overwriting the first, so it must equal this run's output.
					Assert.Equal(report, File.ReadAllText(Path.Combine(dir, "OfficeSetup2016Config.log")));
				}
			}
		}

		[Fact]
		public void PackageIntoMissingFolderWritesNothing()
		{
			Start();
			Get<ComboBox>("lstInstallationMethod").SelectedIndex = 1;
			string missing = Path.Combine(dir, "missing");
			Get<TextBox>("txtPath").Text = missing;

			Assert.Equal("The given directory does not exist.", Install());
			// Nothing is written: the missing folder is not created and the test folder stays
			// empty.
			Assert.False(Directory.Exists(missing));
			Assert.Empty(Directory.GetFileSystemEntries(dir));
		}

		[Fact]
		public void InstallHereStartsSetupFromTemp()
		{
			// No message box on success; the start selection is 2019 Pro Plus Volume, English, 32
			// Bit, and its configuration has no Branch attribute, unlike the 2016 package.
			Assert.Null(InstallHere(dir));

			string log = WaitForFile(Path.Combine(dir, "OfficeSetup2019Config.log"));
			Assert.Equal("<Configuration><Add OfficeClientEdition=\"32\"><Product ID=\"ProPlus2019Volume\"><Language ID=\"en-us\"/></Product></Add></Configuration>",
				File.ReadAllText(Path.Combine(dir, "OfficeSetup2019Config.xml")));
			Assert.Contains("Install (/configure)", log);
			Assert.Contains("OfficeClientEdition: 32 Bit", log);
			Assert.Contains("Product: ProPlus2019Volume", log);
			Assert.Contains("Language: en-us", log);
		}

		[Fact]
		public void InstallHereWithoutTempFolderWarnsThatSetupCannotBeWritten()
		{
			// With TEMP pointing at a folder that does not exist, the setup cannot be written, and
			// nothing appears in the test folder.
			Assert.Equal("Cannot write Office Setup file.", InstallHere(Path.Combine(dir, "missing")));
			Assert.Empty(Directory.GetFileSystemEntries(dir));
		}
	}
}
