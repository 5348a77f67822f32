namespace Fox_OfficeInstaller
{
	partial class MainDLG
	{
		/// <summary>
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.IContainer components = null;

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

		#region Windows Form Designer generated code

		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(MainDLG));
			this.label1 = new System.Windows.Forms.Label();
			this.lstOfficeVersion = new System.Windows.Forms.ComboBox();
			this.lstEdition = new System.Windows.Forms.ComboBox();
			this.label2 = new System.Windows.Forms.Label();
			this.lstLanguage = new System.Windows.Forms.ComboBox();
			this.lblLanguage = new System.Windows.Forms.Label();
			this.lstCPU = new System.Windows.Forms.ComboBox();
			this.label3 = new System.Windows.Forms.Label();
			this.lstExclude = new System.Windows.Forms.CheckedListBox();
			this.label4 = new System.Windows.Forms.Label();
			this.cmdBrowse = new System.Windows.Forms.Button();
			this.txtPath = new System.Windows.Forms.TextBox();
			this.label5 = new System.Windows.Forms.Label();
			this.menuStrip1 = new System.Windows.Forms.MenuStrip();
			this.fileToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.exitToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.helpToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.microsoftOfficeInstallationDocumentationToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.label6 = new System.Windows.Forms.Label();
			this.lstInstallationMethod = new System.Windows.Forms.ComboBox();
			this.cmdInstall = new System.Windows.Forms.Button();
			this.toolStripMenuItem1 = new System.Windows.Forms.ToolStripSeparator();
			this.aboutToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.evtarixWebsiteToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.menuStrip1.SuspendLayout();
			this.SuspendLayout();
			// 
			// label1
			// 
			this.label1.AutoSize = true;
			this.label1.Location = new System.Drawing.Point(12, 36);
			this.label1.Name = "label1";
			this.label1.Size = new System.Drawing.Size(45, 13);
			this.label1.TabIndex = 0;
			this.label1.Text = "Version:";
			// 
			// lstOfficeVersion
			// 
			this.lstOfficeVersion.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.lstOfficeVersion.FormattingEnabled = true;
			this.lstOfficeVersion.Location = new System.Drawing.Point(140, 33);
			this.lstOfficeVersion.Name = "lstOfficeVersion";
			this.lstOfficeVersion.Size = new System.Drawing.Size(268, 21);
			this.lstOfficeVersion.TabIndex = 0;
			this.lstOfficeVersion.SelectedIndexChanged += new System.EventHandler(this.lstOfficeVersion_SelectedIndexChanged);
			// 
			// lstEdition
			// 
			this.lstEdition.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.lstEdition.FormattingEnabled = true;
			this.lstEdition.Location = new System.Drawing.Point(140, 60);
			this.lstEdition.Name = "lstEdition";
			this.lstEdition.Size = new System.Drawing.Size(268, 21);
			this.lstEdition.TabIndex = 1;
			// 
			// label2
			// 
			this.label2.AutoSize = true;
			this.label2.Location = new System.Drawing.Point(12, 63);
			this.label2.Name = "label2";
			this.label2.Size = new System.Drawing.Size(42, 13);
			this.label2.TabIndex = 2;
			this.label2.Text = "Edition:";
			// 
			// lstLanguage
			// 
			this.lstLanguage.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.lstLanguage.FormattingEnabled = true;
			this.lstLanguage.Location = new System.Drawing.Point(140, 87);
			this.lstLanguage.Name = "lstLanguage";
			this.lstLanguage.Size = new System.Drawing.Size(268, 21);
			this.lstLanguage.TabIndex = 2;
			// 
			// lblLanguage
			// 
			this.lblLanguage.AutoSize = true;
			this.lblLanguage.Location = new System.Drawing.Point(12, 90);
			this.lblLanguage.Name = "lblLanguage";
			this.lblLanguage.Size = new System.Drawing.Size(58, 13);
			this.lblLanguage.TabIndex = 4;
			this.lblLanguage.Text = "Language:";
			// 
			// lstCPU
			// 
			this.lstCPU.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.lstCPU.FormattingEnabled = true;
			this.lstCPU.Location = new System.Drawing.Point(140, 114);
			this.lstCPU.Name = "lstCPU";
			this.lstCPU.Size = new System.Drawing.Size(268, 21);
			this.lstCPU.TabIndex = 3;
			// 
			// label3
			// 
			this.label3.AutoSize = true;
			this.label3.Location = new System.Drawing.Point(12, 117);
			this.label3.Name = "label3";
			this.label3.Size = new System.Drawing.Size(32, 13);
			this.label3.TabIndex = 6;
			this.label3.Text = "CPU:";
			// 
			// lstExclude
			// 
			this.lstExclude.CheckOnClick = true;
			this.lstExclude.FormattingEnabled = true;
			this.lstExclude.IntegralHeight = false;
			this.lstExclude.Location = new System.Drawing.Point(140, 141);
			this.lstExclude.Name = "lstExclude";
			this.lstExclude.ScrollAlwaysVisible = true;
			this.lstExclude.Size = new System.Drawing.Size(268, 128);
			this.lstExclude.TabIndex = 4;
			// 
			// label4
			// 
			this.label4.AutoSize = true;
			this.label4.Location = new System.Drawing.Point(12, 146);
			this.label4.Name = "label4";
			this.label4.Size = new System.Drawing.Size(123, 13);
			this.label4.TabIndex = 9;
			this.label4.Text = "Exclude these programs:";
			// 
			// cmdBrowse
			// 
			this.cmdBrowse.Location = new System.Drawing.Point(333, 300);
			this.cmdBrowse.Margin = new System.Windows.Forms.Padding(0);
			this.cmdBrowse.Name = "cmdBrowse";
			this.cmdBrowse.Size = new System.Drawing.Size(75, 23);
			this.cmdBrowse.TabIndex = 7;
			this.cmdBrowse.Text = "Browse";
			this.cmdBrowse.UseVisualStyleBackColor = true;
			this.cmdBrowse.Click += new System.EventHandler(this.cmdBrowse_Click);
			// 
			// txtPath
			// 
			this.txtPath.Location = new System.Drawing.Point(140, 302);
			this.txtPath.Name = "txtPath";
			this.txtPath.Size = new System.Drawing.Size(187, 20);
			this.txtPath.TabIndex = 6;
			// 
			// label5
			// 
			this.label5.AutoSize = true;
			this.label5.Location = new System.Drawing.Point(12, 305);
			this.label5.Name = "label5";
			this.label5.Size = new System.Drawing.Size(42, 13);
			this.label5.TabIndex = 12;
			this.label5.Text = "Output:";
			// 
			// menuStrip1
			// 
			this.menuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.fileToolStripMenuItem,
            this.helpToolStripMenuItem});
			this.menuStrip1.Location = new System.Drawing.Point(0, 0);
			this.menuStrip1.Name = "menuStrip1";
			this.menuStrip1.Size = new System.Drawing.Size(427, 28);
			this.menuStrip1.TabIndex = 13;
			this.menuStrip1.Text = "menuStrip1";
			// 
			// fileToolStripMenuItem
			// 
			this.fileToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.exitToolStripMenuItem});
			this.fileToolStripMenuItem.Name = "fileToolStripMenuItem";
			this.fileToolStripMenuItem.Size = new System.Drawing.Size(45, 24);
			this.fileToolStripMenuItem.Text = "&File";
			// 
			// exitToolStripMenuItem
			// 
			this.exitToolStripMenuItem.Name = "exitToolStripMenuItem";
			this.exitToolStripMenuItem.Size = new System.Drawing.Size(104, 24);
			this.exitToolStripMenuItem.Text = "&Exit";
			this.exitToolStripMenuItem.Click += new System.EventHandler(this.exitToolStripMenuItem_Click);
			// 
			// helpToolStripMenuItem
			// 
			this.helpToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.microsoftOfficeInstallationDocumentationToolStripMenuItem,
            this.toolStripMenuItem1,
            this.evtarixWebsiteToolStripMenuItem,
            this.aboutToolStripMenuItem});
			this.helpToolStripMenuItem.Name = "helpToolStripMenuItem";
			this.helpToolStripMenuItem.Size = new System.Drawing.Size(53, 24);
			this.helpToolStripMenuItem.Text = "&Help";
			// 
			// microsoftOfficeInstallationDocumentationToolStripMenuItem
			// 
			this.microsoftOfficeInstallationDocumentationToolStripMenuItem.Name = "microsoftOfficeInstallationDocumentationToolStripMenuItem";
			this.microsoftOfficeInstallationDocumentationToolStripMenuItem.Size = new System.Drawing.Size(385, 24);
			this.microsoftOfficeInstallationDocumentationToolStripMenuItem.Text = "&Microsoft Office installation documentation";
			this.microsoftOfficeInstallationDocumentationToolStripMenuItem.Click += new System.EventHandler(this.microsoftOfficeInstallationDocumentationToolStripMenuItem_Click);
			// 
			// label6
			// 
			this.label6.AutoSize = true;
			this.label6.Location = new System.Drawing.Point(12, 278);
			this.label6.Name = "label6";
			this.label6.Size = new System.Drawing.Size(98, 13);
			this.label6.TabIndex = 14;
			this.label6.Text = "Installation method:";
			// 
			// lstInstallationMethod
			// 
			this.lstInstallationMethod.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.lstInstallationMethod.FormattingEnabled = true;
			this.lstInstallationMethod.Location = new System.Drawing.Point(140, 275);
			this.lstInstallationMethod.Name = "lstInstallationMethod";
			this.lstInstallationMethod.Size = new System.Drawing.Size(268, 21);
			this.lstInstallationMethod.TabIndex = 5;
			this.lstInstallationMethod.SelectedIndexChanged += new System.EventHandler(this.lstInstallationMethod_SelectedIndexChanged);
			// 
			// cmdInstall
			// 
			this.cmdInstall.Location = new System.Drawing.Point(140, 347);
			this.cmdInstall.Name = "cmdInstall";
			this.cmdInstall.Size = new System.Drawing.Size(187, 23);
			this.cmdInstall.TabIndex = 8;
			this.cmdInstall.Text = "Install";
			this.cmdInstall.UseVisualStyleBackColor = true;
			this.cmdInstall.Click += new System.EventHandler(this.cmdInstall_Click);
			// 
			// toolStripMenuItem1
			// 
			this.toolStripMenuItem1.Name = "toolStripMenuItem1";
			this.toolStripMenuItem1.Size = new System.Drawing.Size(382, 6);
			// 
			// aboutToolStripMenuItem
			// 
			this.aboutToolStripMenuItem.Name = "aboutToolStripMenuItem";
			this.aboutToolStripMenuItem.Size = new System.Drawing.Size(385, 24);
			this.aboutToolStripMenuItem.Text = "&About";
			this.aboutToolStripMenuItem.Click += new System.EventHandler(this.aboutToolStripMenuItem_Click);
			// 
			// evtarixWebsiteToolStripMenuItem
			// 
			this.evtarixWebsiteToolStripMenuItem.Name = "evtarixWebsiteToolStripMenuItem";
			this.evtarixWebsiteToolStripMenuItem.Size = new System.Drawing.Size(385, 24);
			this.evtarixWebsiteToolStripMenuItem.Text = "&Evtarix Website";
			this.evtarixWebsiteToolStripMenuItem.Click += new System.EventHandler(this.evtarixWebsiteToolStripMenuItem_Click);
			// 
			// MainDLG
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(427, 405);
			this.Controls.Add(this.cmdInstall);
			this.Controls.Add(this.lstInstallationMethod);
			this.Controls.Add(this.label6);
			this.Controls.Add(this.label5);
			this.Controls.Add(this.txtPath);
			this.Controls.Add(this.cmdBrowse);
			this.Controls.Add(this.label4);
			this.Controls.Add(this.lstExclude);
			this.Controls.Add(this.lstCPU);
			this.Controls.Add(this.label3);
			this.Controls.Add(this.lstLanguage);
			this.Controls.Add(this.lblLanguage);
			this.Controls.Add(this.lstEdition);
			this.Controls.Add(this.label2);
			this.Controls.Add(this.lstOfficeVersion);
			this.Controls.Add(this.label1);
			this.Controls.Add(this.menuStrip1);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
			this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
			this.MainMenuStrip = this.menuStrip1;
			this.MaximizeBox = false;
			this.Name = "MainDLG";
			this.Text = "Fox Office Installer";
			this.Load += new System.EventHandler(this.MainDLG_Load);
			this.menuStrip1.ResumeLayout(false);
			this.menuStrip1.PerformLayout();
			this.ResumeLayout(false);
			this.PerformLayout();
		}

		#endregion

		private System.Windows.Forms.Label label1;
		private System.Windows.Forms.ComboBox lstOfficeVersion;
		private System.Windows.Forms.ComboBox lstEdition;
		private System.Windows.Forms.Label label2;
		private System.Windows.Forms.ComboBox lstLanguage;
		private System.Windows.Forms.Label lblLanguage;
		private System.Windows.Forms.ComboBox lstCPU;
		private System.Windows.Forms.Label label3;
		private System.Windows.Forms.CheckedListBox lstExclude;
		private System.Windows.Forms.Label label4;
		private System.Windows.Forms.Button cmdBrowse;
		private System.Windows.Forms.TextBox txtPath;
		private System.Windows.Forms.Label label5;
		private System.Windows.Forms.MenuStrip menuStrip1;
		private System.Windows.Forms.ToolStripMenuItem fileToolStripMenuItem;
		private System.Windows.Forms.ToolStripMenuItem exitToolStripMenuItem;
		private System.Windows.Forms.Label label6;
		private System.Windows.Forms.ComboBox lstInstallationMethod;
		private System.Windows.Forms.Button cmdInstall;
		private System.Windows.Forms.ToolStripMenuItem helpToolStripMenuItem;
		private System.Windows.Forms.ToolStripMenuItem microsoftOfficeInstallationDocumentationToolStripMenuItem;
		private System.Windows.Forms.ToolStripSeparator toolStripMenuItem1;
		private System.Windows.Forms.ToolStripMenuItem aboutToolStripMenuItem;
		private System.Windows.Forms.ToolStripMenuItem evtarixWebsiteToolStripMenuItem;
	}
}
