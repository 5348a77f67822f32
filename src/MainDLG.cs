/*
 * Lets the user pick an Office version, edition, language, CPU width and applications to exclude,
 * then writes an embedded setup executable and a generated XML configuration to disk. The lookup
 * tables below fill the combo boxes, which are rebuilt whenever the version changes. The install
 * handler maps each selected index back into the same table by position, so list order and table
 * order must stay in step. Depending on the installation method, the files go to %TEMP% and setup
 * is started with /configure, or they go to a chosen folder together with two .cmd scripts.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Text;
using System.Windows.Forms;
using Microsoft.Win32;
using System.Diagnostics;

namespace Fox_OfficeInstaller
{
	public partial class MainDLG : Form
	{
		#region Data
		/// <summary>
		/// Each entry is {product ID written into the configuration, text shown in the edition
		/// list}. The combo box holds only the display text, so an entry's position here is the
		/// only link from the user's choice back to its ID.
		/// </summary>
		List<String[]> Office2019Editions = new List<String[]>
		{
			new String[]{ "ProPlus2019Volume", "Office Pro Plus 2019 Volume" },
			new String[]{ "ProPlus2019Retail", "Office Pro Plus 2019 Retail" },
			new String[]{ "Standard2019Volume", "Office Standard 2019 Volume" },
			new String[]{ "ProjectPro2019Volume", "Project Pro 2019 Volume" },
			new String[]{ "ProjectStd2019Volume", "Project Standard 2019 Volume" },
			new String[]{ "VisioPro2019Volume", "Visio Pro 2019 Volume" },
			new String[]{ "VisioStd2019Volume", "Visio Standard 2019 Volume" },
			new String[]{ "AccessRetail", "Access 365 Retail" },
			new String[]{ "Access2019Retail", "Access Retail" },
			new String[]{ "Access2019Volume", "Access 2019 Volume" },
			new String[]{ "ExcelRetail", "Excel 365 Retail" },
			new String[]{ "Excel2019Retail", "Excel 2019 Retail" },
			new String[]{ "Excel2019Volume", "Excel 2019 Volume" },
			new String[]{ "HomeBusinessRetail", "Home Business 365 Retail" },
			new String[]{ "HomeBusiness2019Retail", "Home Business 2019 Retail" },
			new String[]{ "HomeStudentRetail", "Home Student 365 Retail" },
			new String[]{ "HomeStudent2019Retail", "Home Student 2019 Retail" },
			new String[]{ "O365HomePremRetail", "Home Premium 365 Retail" },
			new String[]{ "OneNoteRetail", "Onenote 365 Retail" },
			new String[]{ "OutlookRetail", "Outlook 365 Retail" },
			new String[]{ "Outlook2019Retail", "Outlook 2019 Retail" },
			new String[]{ "Outlook2019Volume", "Outlook 2019 Volume" },
			new String[]{ "Personal2019Retail", "Personal 2019 Retail" },
			new String[]{ "PowerPointRetail", "PowerPoint 365 Retail" },
			new String[]{ "PowerPoint2019Retail", "PowerPoint 2019 Retail" },
			new String[]{ "PowerPoint2019Volume", "PowerPoint 2019 Volume" },
			new String[]{ "ProfessionalRetail", "Professional 365 Retail" },
			new String[]{ "Professional2019Retail", "Professional 2019 Retail" },
			new String[]{ "ProjectPro2019Retail", "Project Pro 2019 Retail" },
			new String[]{ "ProjectStdRetail", "Project Standard 365 Retail" },
			new String[]{ "ProjectStd2019Retail", "Project Standard 2019 Retail" },
			new String[]{ "PublisherRetail", "Publisher 365 Retail" },
			new String[]{ "Publisher2019Retail", "Publisher 2019 Retail" },
			new String[]{ "Publisher2019Volume", "Publisher 2019 Volume" },
			new String[]{ "VisioPro2019Retail", "Visio Pro 2019 Retail" },
			new String[]{ "VisioStdRetail", "Visio Standard 365 Retail" },
			new String[]{ "VisioStd2019Retail", "Visio Standard 2019 Retail" },
			new String[]{ "WordRetail", "Word 365 Retail" },
			new String[]{ "Word2019Retail", "Word 2019 Retail" },
			new String[]{ "Word2019Volume", "Word 2019 Volume" },
		};

		/// <summary>
		/// Same layout as the 2019 table, {product ID, display text}; used when the first version
		/// entry is selected.
		/// </summary>
		List<String[]> Office2016Editions = new List<String[]>
		{
			new String[]{ "HomeStudentRetail", "Office 2016 Home Student" },
			new String[]{ "HomeBusinessRetail", "Office 2016 Home Business" },
			new String[]{ "ProfessionalRetail", "Office 2016 Professional" },
			new String[]{ "ProPlusRetail", "Office 2016 ProPlus" },
			new String[]{ "O365HomePremRetail", "Office 365 Home Premium" },
			new String[]{ "O365SmallBusPremRetail", "Office 365 Small Business Premium" },
			new String[]{ "O365BusinessRetail", "Office 365 Business [Premium]" },
			new String[]{ "O365ProPlusRetail", "Office 365 ProPlus\u00A0/ Enterprise / Midsize" },
			new String[]{ "WordRetail", "Word 2016" },
			new String[]{ "ExcelRetail", "Excel 2016" },
			new String[]{ "PowerPointRetail", "PowerPoint 2016" },
			new String[]{ "AccessRetail", "Access 2016" },
			new String[]{ "OutlookRetail", "Outlook 2016" },
			new String[]{ "PublisherRetail", "Publisher 2016" },
			new String[]{ "InfoPathRetail", "InfoPath 2016" },
			new String[]{ "OneNoteRetail", "OneNote 2016" },
			new String[]{ "ProjectStdRetail", "Project Standard 2016" },
			new String[]{ "ProjectStdXVolume", "Project Standard 2016 Volume License" },
			new String[]{ "ProjectProXVolume", "Project Pro 2016 Volume License" },
			new String[]{ "VisioStdRetail", "Visio Standard 2016" },
			new String[]{ "VisioStdXVolume", "Visio Standard 2016 Volume License" },
			new String[]{ "VisioProXVolume", "Visio Pro 2016 Volume License" },
			new String[]{ "SkypeforBusinessEntryRetail", "Skype for Business Basic" },
			new String[]{ "SkypeforBusinessRetail", "Skype for Business" },
			new String[]{ "SPDRetail", "SharePoint Designer 2013" },
			new String[]{ "AccessRuntimeRetail", "Access Runtime" },
		};

		/// <summary>
		/// Unlike the edition tables, entries are {display name, language tag}. Element 0 fills the
		/// list and element 1 goes into the Language element. Both versions share this table.
		/// </summary>
		List<String[]> Office2016Language = new List<String[]>
		{
			new String[]{ "English", "en-us" },
			new String[]{ "German", "de-de" },
			new String[]{ "French", "fr-fr" },
			new String[]{ "Luxembourgish", "lb-lu" },
			new String[]{ "Arabic", "ar-sa" },
			new String[]{ "Bulgarian", "bg-bg" },
			new String[]{ "Chinese (Simplified)", "zh-cn" },
			new String[]{ "Chinese (Taiwan)", "zh-tw" },
			new String[]{ "Croatian", "hr-hr" },
			new String[]{ "Czech", "cs-cz" },
			new String[]{ "Danish", "da-dk" },
			new String[]{ "Dutch", "nl-nl" },
			new String[]{ "Estonian", "et-ee" },
			new String[]{ "Finnish", "fi-fi" },
			new String[]{ "German", "de-de" },
			new String[]{ "Greek", "el-gr" },
			new String[]{ "Hebrew", "he-il" },
			new String[]{ "Hindi", "hi-in" },
			new String[]{ "Hungarian", "hu-hu" },
			new String[]{ "Indonesian", "id-id" },
			new String[]{ "Italian", "it-it" },
			new String[]{ "Japanese", "ja-jp" },
			new String[]{ "Kazakh", "kk-kz" },
			new String[]{ "Korean", "ko-kr" },
			new String[]{ "Latvian", "lv-lv" },
			new String[]{ "Lithuanian", "lt-lt" },
			new String[]{ "Malay", "ms-my" },
			new String[]{ "Norwegian (Bokmål)", "nb-no" },
			new String[]{ "Polish", "pl-pl" },
			new String[]{ "Portuguese (Brazil)", "pt-br" },
			new String[]{ "Portuguese", "pt-pt" },
			new String[]{ "Romanian", "ro-ro" },
			new String[]{ "Russian", "ru-ru" },
			new String[]{ "Serbian (Latin)", "sr-latn-rs" },
			new String[]{ "Slovak", "sk-sk" },
			new String[]{ "Slovenian", "sl-si" },
			new String[]{ "Spanish", "es-es" },
			new String[]{ "Swedish", "sv-se" },
			new String[]{ "Thai", "th-th" },
			new String[]{ "Turkish", "tr-tr" },
			new String[]{ "Ukrainian", "uk-ua" },
			new String[]{ "Vietnamese", "vi-vn" },
		};

		/// <summary>
		/// Entries are {ExcludeApp ID, display name}. The checkbox position is used to find the ID,
		/// so the order here is the order of the checkboxes.
		/// </summary>
		List<String[]> Office2016Exclusions = new List<String[]>
		{
			new String[]{ "Access", "Access"},
			new String[]{ "Excel", "Excel"},
			new String[]{ "Groove", "OneDrive for Business"},
			new String[]{ "OneDrive", "OneDrive"},
			new String[]{ "Lync", "Skype for Business"},
			new String[]{ "OneNote", "OneNote"},
			new String[]{ "Outlook", "Outlook"},
			new String[]{ "PowerPoint", "PowerPoint"},
			new String[]{ "Publisher", "Publisher"},
			new String[]{ "Word", "Word"},
			new String[]{ "Teams", "Teams"},
		};
		#endregion

		public MainDLG()
		{
			InitializeComponent();
		}

		private void MainDLG_Load(object sender, EventArgs e)
		{
			lstOfficeVersion.Items.Add("Microsoft Office 2016");
			lstOfficeVersion.Items.Add("Microsoft Office 2019");

			// Changing the index raises SelectedIndexChanged, which fills every other list, so the
			// form opens with the second version entry preselected.
			lstOfficeVersion.SelectedIndex = 1;
		}

		/// <summary>
		/// Rebuilds every dependent list from the tables of the selected version. Clearing first
		/// keeps entries from the previously selected version out of the lists.
		/// </summary>
		private void lstOfficeVersion_SelectedIndexChanged(object sender, EventArgs e)
		{
			List<string[]> Editions = null;
			List<string[]> Language = null;
			List<string[]> Excludes = null;

			lstEdition.Items.Clear();
			lstLanguage.Items.Clear();
			lstCPU.Items.Clear();
			lstExclude.Items.Clear();
			lstInstallationMethod.Items.Clear();

			switch (lstOfficeVersion.SelectedIndex)
			{
				case 0:
					Editions = Office2016Editions;
					Language = Office2016Language;
					Excludes = Office2016Exclusions;
					break;
				case 1:
					Editions = Office2019Editions;
					Language = Office2016Language;
					Excludes = Office2016Exclusions;
					break;
				default:
					break;
			}

			// With no version selected the tables stay null and the lists stay empty.
			if(Editions == null)
			{
				return;
			}

			foreach (string[] lne in Editions)
			{
				// Only display text is added, so the item's index is what ties it to its table
				// row.
				lstEdition.Items.Add(lne[1]);
			}
			foreach (string[] lne in Language)
			{
				lstLanguage.Items.Add(lne[0]);
			}
			foreach (string[] lne in Excludes)
			{
				lstExclude.Items.Add(lne[1]);
			}

			// The install handler treats index 0 as 32-bit and any other index as 64-bit.
			lstCPU.Items.Add("32 Bit");
			lstCPU.Items.Add("64 Bit");

			lstInstallationMethod.Items.Add("Install Office on this computer");
			lstInstallationMethod.Items.Add("Create package for deployment");

			// After Clear the indices are -1, so these assignments always change the selection and
			// give the install handler a row to look up in each list.
			lstEdition.SelectedIndex = 0;
			lstLanguage.SelectedIndex = 0;
			lstCPU.SelectedIndex = 0;
			// This raises lstInstallationMethod_SelectedIndexChanged, which disables the output
			// path and Browse button for the default local install.
			lstInstallationMethod.SelectedIndex = 0;
		}

		private void cmdBrowse_Click(object sender, EventArgs e)
		{
			using (FolderBrowserDialog fbd = new FolderBrowserDialog())
			{
				fbd.Description = "Select the directory where the Office installation files should be placed.";
				fbd.ShowNewFolderButton = true;
				// On cancel the current text in txtPath is kept.
				if (fbd.ShowDialog(this) != DialogResult.OK)
				{
					return;
				}
				txtPath.Text = fbd.SelectedPath;
			}
		}

		private void lstInstallationMethod_SelectedIndexChanged(object sender, EventArgs e)
		{
			// The path controls are enabled only for index 1, "Create package for deployment"; a
			// local install writes to %TEMP% instead.
			txtPath.Enabled = cmdBrowse.Enabled = false;
			if (lstInstallationMethod.SelectedIndex == 1)
			{
				txtPath.Enabled = cmdBrowse.Enabled = true;
			}
		}

		private void exitToolStripMenuItem_Click(object sender, EventArgs e)
		{
			Close();
		}

		/// <summary>
		/// Resolves the version's tables, setup bytes and file names, picks the output folder,
		/// writes the setup executable and the configuration, then either writes two scripts or
		/// starts setup. Any failing step shows a warning and stops, and files written before it
		/// stay on disk.
		/// </summary>
		private void cmdInstall_Click(object sender, EventArgs e)
		{
			List<string[]> Editions = null;
			List<string[]> Language = null;
			List<string[]> Excludes = null;
			byte[] Setup = null;
			string SetupFilename = "";
			string ConfigFilename = "";

			switch (lstOfficeVersion.SelectedIndex)
			{
				case 0:
					Editions = Office2016Editions;
					Language = Office2016Language;
					Excludes = Office2016Exclusions;
					Setup = Properties.Resources.setup2016;
					SetupFilename = "OfficeSetup2016.exe";
					ConfigFilename = "OfficeSetup2016Config.xml";
					break;
				case 1:
					Editions = Office2019Editions;
					Language = Office2016Language;
					Excludes = Office2016Exclusions;
					Setup = Properties.Resources.setup2019;
					SetupFilename = "OfficeSetup2019.exe";
					ConfigFilename = "OfficeSetup2019Config.xml";
					break;
				default:
					break;
			}

			if (Editions == null)
			{
				return;
			}


			string OutPath = "";
			if (lstInstallationMethod.SelectedIndex == 1)
			{
				try
				{
					// An empty or missing path gives the first message; an exception while
					// checking gives the second.
					if (!Directory.Exists(txtPath.Text))
					{
						MessageBox.Show(this, "The given directory does not exist.", this.Text, MessageBoxButtons.OK, MessageBoxIcon.Warning);
						return;
					}
				}
				catch
				{
					MessageBox.Show(this, "The given directory is invalid.", this.Text, MessageBoxButtons.OK, MessageBoxIcon.Warning);
					return;
				}
				OutPath = txtPath.Text;
				// File names are appended by plain concatenation, so the folder must end in a
				// backslash: C:\Pkg becomes C:\Pkg\ and setup is written to
				// C:\Pkg\OfficeSetup2019.exe.
				if(!OutPath.EndsWith("\\"))
				{
					OutPath += "\\";
				}
			}
			else
			{
				// A local install stages both files in the user's temp folder.
				OutPath = Environment.ExpandEnvironmentVariables("%TEMP%");
				if (!OutPath.EndsWith("\\"))
				{
					OutPath += "\\";
				}
			}

			try
			{
				// Overwrites any existing file of the same name.
				File.WriteAllBytes(OutPath + SetupFilename, Setup);
			}
			catch
			{
				MessageBox.Show(this, "Cannot write Office Setup file.", this.Text, MessageBoxButtons.OK, MessageBoxIcon.Warning);
				return;
			}

			string Bits = (lstCPU.SelectedIndex == 0 ? "32" : "64");
			// Selected indices map to table rows by position: edition index 0 under 2019 gives
			// "ProPlus2019Volume", language index 1 gives "de-de".
			string Edition = Editions[lstEdition.SelectedIndex][0];
			string Lang = Language[lstLanguage.SelectedIndex][1];

			string ExcludeList = "";
			// One ExcludeApp element per checked box; with Excel and Word checked (indices 1 and
			// 9) the result is <ExcludeApp ID="Excel"/><ExcludeApp ID="Word"/>, and with none
			// checked it stays empty.
			for(int idx=0;idx<lstExclude.Items.Count;idx++)
			{
				if(lstExclude.GetItemChecked(idx))
				{
					ExcludeList += "<ExcludeApp ID=\"" + Excludes[idx][0] + "\"/>";
				}
			}

			string ConfXML = "";
			// The two templates differ only in the Branch="Current" attribute on the 2016 Add
			// element. Example for 2019, 64 Bit, first edition, English, nothing excluded:
			// <Configuration><Add OfficeClientEdition="64"><Product
			// ID="ProPlus2019Volume"><Language ID="en-us"/></Product></Add></Configuration>.
			switch (lstOfficeVersion.SelectedIndex)
			{
				case 0:
					ConfXML = "<Configuration><Add OfficeClientEdition=\"" + Bits + "\" Branch=\"Current\"><Product ID=\"" + Edition + "\"><Language ID=\"" + Lang + "\"/>" + ExcludeList + "</Product></Add></Configuration>";
					break;
				case 1:
					ConfXML = "<Configuration><Add OfficeClientEdition=\"" + Bits + "\"><Product ID=\"" + Edition + "\"><Language ID=\"" + Lang + "\"/>" + ExcludeList + "</Product></Add></Configuration>";
					break;
				default:
					break;
			}

			try
			{
				// Encoding.UTF8 writes a byte-order mark ahead of the XML.
				File.WriteAllText(OutPath + ConfigFilename, ConfXML, Encoding.UTF8);
			}
			catch
			{
				MessageBox.Show(this, "Cannot write configuration file.", this.Text, MessageBoxButtons.OK, MessageBoxIcon.Warning);
				return;
			}

			if (lstInstallationMethod.SelectedIndex == 1)
			{
				try
				{
					// Both scripts name setup and configuration by bare file name, so they resolve
					// against the directory they are run from, normally the output folder. One
					// passes /configure and the other /download with the same configuration.
					File.WriteAllText(OutPath + "install office.cmd", SetupFilename + " /configure " + ConfigFilename, Encoding.ASCII);
					File.WriteAllText(OutPath + "download office.cmd", SetupFilename + " /download " + ConfigFilename, Encoding.ASCII);
				}
				catch
				{
					MessageBox.Show(this, "Cannot write batch files.", this.Text, MessageBoxButtons.OK, MessageBoxIcon.Warning);
					return;
				}

				// The success message is shown only for the package method; a local install gives
				// no confirmation beyond setup starting.
				MessageBox.Show(this, "Files created successfully to " + OutPath + ".", this.Text, MessageBoxButtons.OK, MessageBoxIcon.Information);
			}
			else
			{
				try
				{
					// Here the configuration is given as an absolute, quoted path, since the temp
					// folder can contain spaces. Process.Start does not wait, so the form stays
					// usable while setup runs.
					ProcessStartInfo psi = new ProcessStartInfo(OutPath + SetupFilename, "/configure \"" + OutPath + ConfigFilename + "\"");
					Process.Start(psi);
				}
				catch
				{
					MessageBox.Show(this, "Cannot start setup.", this.Text, MessageBoxButtons.OK, MessageBoxIcon.Warning);
					return;
				}
			}
		}

		private void microsoftOfficeInstallationDocumentationToolStripMenuItem_Click(object sender, EventArgs e)
		{
			try
			{
				// Any exception, such as no handler for the address, is swallowed and nothing is
				// shown.
				Process.Start("https://support.office.com/en-us/article/Overview-of-the-Office-2016-Deployment-Tool-bb5b62d9-1168-47e9-9d54-15a958acfcca");
			}
			catch
			{
			}
		}

		private void aboutToolStripMenuItem_Click(object sender, EventArgs e)
		{
			frmAbout dlg = new frmAbout();
			// Shown modally with this form as owner, so the main form is blocked until it closes.
			dlg.ShowDialog(this);
		}

		private void evtarixWebsiteToolStripMenuItem_Click(object sender, EventArgs e)
		{
			try
			{
				// As with the documentation item, failures to open the address are ignored.
				Process.Start("http://www.publisher.example");
			}
			catch
			{
			}
		}
	}
}
