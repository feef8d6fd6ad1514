namespace Click_2_Tally_Simple
{
	using System;
	using System.ComponentModel;
	using System.Diagnostics;
	using System.Drawing;
	using System.Reflection;
	using System.Windows.Forms;

	public class About : System.Windows.Forms.Form
	{
		private System.ComponentModel.IContainer components;
		private System.Windows.Forms.Label txtAppName;
		private System.Windows.Forms.Label txtVersion;
		private System.Windows.Forms.Label txtCopyright;
		private System.Windows.Forms.LinkLabel lnkWebsite;
		private System.Windows.Forms.LinkLabel lnkUpdates;
		private System.Windows.Forms.Label lbDisclaimer;
		private System.Windows.Forms.LinkLabel lnkTips;

		public About()
		{
			//
			// Required for Windows Form Designer support
			//
			InitializeComponent();

			//
			// Version and version number, from the 
			// assembly information
			//
			txtVersion.Text = "Version: " +
				Convert.ToString(Assembly.GetExecutingAssembly().GetName().Version);
			txtAppName.Text = FileVersionInfo.GetVersionInfo(
			Assembly.GetEntryAssembly().Location).ProductName;
			txtCopyright.Text = FileVersionInfo.GetVersionInfo(
				Assembly.GetEntryAssembly().Location).LegalCopyright;
		}
		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			// Owned components are released only on an explicit Dispose, not from the finalizer.
			if( disposing )
			{
				if (components != null) 
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}

		private void lnkWebsite_LinkClicked(object sender, System.Windows.Forms.LinkLabelLinkClickedEventArgs e)
		{
			// Each link handler passes a fixed address to Process.Start and leaves the link's
			// visited state unchanged.
			Process.Start("https://www.appauthor.example/");
		}

		private void lnkUpdates_LinkClicked(object sender, System.Windows.Forms.LinkLabelLinkClickedEventArgs e)
		{
			Process.Start("https://www.appauthor.example/apps/pg/c2t.html");
		}

		private void lnkTips_LinkClicked(object sender, System.Windows.Forms.LinkLabelLinkClickedEventArgs e)
		{
			Process.Start("https://www.appauthor.example/tips");
		}

		#region Windows Form Designer generated code
		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(About));
			this.txtAppName = new System.Windows.Forms.Label();
			this.txtVersion = new System.Windows.Forms.Label();
			this.txtCopyright = new System.Windows.Forms.Label();
			this.lnkWebsite = new System.Windows.Forms.LinkLabel();
			this.lnkUpdates = new System.Windows.Forms.LinkLabel();
			this.lbDisclaimer = new System.Windows.Forms.Label();
			this.lnkTips = new System.Windows.Forms.LinkLabel();
			this.SuspendLayout();
			// 
			// txtAppName
			// 
			this.txtAppName.AutoSize = true;
			this.txtAppName.Location = new System.Drawing.Point(13, 13);
			this.txtAppName.Name = "txtAppName";
			this.txtAppName.Size = new System.Drawing.Size(53, 13);
			this.txtAppName.TabIndex = 0;
			this.txtAppName.Text = "appName";
			// 
			// txtVersion
			// 
			this.txtVersion.AutoSize = true;
			this.txtVersion.Location = new System.Drawing.Point(13, 30);
			this.txtVersion.Name = "txtVersion";
			this.txtVersion.Size = new System.Drawing.Size(41, 13);
			this.txtVersion.TabIndex = 1;
			this.txtVersion.Text = "version";
			// 
			// txtCopyright
			// 
			this.txtCopyright.AutoSize = true;
			this.txtCopyright.Location = new System.Drawing.Point(13, 47);
			this.txtCopyright.Name = "txtCopyright";
			this.txtCopyright.Size = new System.Drawing.Size(50, 13);
			this.txtCopyright.TabIndex = 2;
			this.txtCopyright.Text = "copyright";
			// 
			// lnkWebsite
			// 
			this.lnkWebsite.AutoSize = true;
			this.lnkWebsite.Location = new System.Drawing.Point(13, 64);
			this.lnkWebsite.Name = "lnkWebsite";
			this.lnkWebsite.Size = new System.Drawing.Size(154, 13);
			this.lnkWebsite.TabIndex = 3;
			this.lnkWebsite.TabStop = true;
			this.lnkWebsite.Text = "https://www.appauthor.example/";
			this.lnkWebsite.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.lnkWebsite_LinkClicked);
			// 
			// lnkUpdates
			// 
			this.lnkUpdates.AutoSize = true;
			this.lnkUpdates.Location = new System.Drawing.Point(13, 83);
			this.lnkUpdates.Name = "lnkUpdates";
			this.lnkUpdates.Size = new System.Drawing.Size(76, 13);
			this.lnkUpdates.TabIndex = 4;
			this.lnkUpdates.TabStop = true;
			this.lnkUpdates.Text = "App Webpage";
			this.lnkUpdates.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.lnkUpdates_LinkClicked);
			// 
			// lbDisclaimer
			// 
			this.lbDisclaimer.Location = new System.Drawing.Point(12, 121);
			this.lbDisclaimer.Name = "lbDisclaimer";
			this.lbDisclaimer.Size = new System.Drawing.Size(239, 202);
			this.lbDisclaimer.TabIndex = 6;
			this.lbDisclaimer.Text = resources.GetString("lbDisclaimer.Text");
			// 
			// lnkTips
			// 
			this.lnkTips.AutoSize = true;
			this.lnkTips.Location = new System.Drawing.Point(13, 102);
			this.lnkTips.Name = "lnkTips";
			this.lnkTips.Size = new System.Drawing.Size(94, 13);
			this.lnkTips.TabIndex = 5;
			this.lnkTips.TabStop = true;
			this.lnkTips.Text = "Tips Jar Webpage";
			this.lnkTips.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.lnkTips_LinkClicked);
			// 
			// About
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(264, 332);
			this.Controls.Add(this.lnkTips);
			this.Controls.Add(this.lbDisclaimer);
			this.Controls.Add(this.lnkUpdates);
			this.Controls.Add(this.lnkWebsite);
			this.Controls.Add(this.txtCopyright);
			this.Controls.Add(this.txtVersion);
			this.Controls.Add(this.txtAppName);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "About";
			this.ShowIcon = false;
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
			this.Text = "About";
			this.ResumeLayout(false);
			this.PerformLayout();

		}
		#endregion
	}
}
