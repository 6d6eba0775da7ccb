using System;
using System.Windows.Forms;
using System.ComponentModel;
using System.Diagnostics;
using System.Drawing;
using System.Resources;

namespace AlteString
{
	public class AboutForm : Form
	{
		private PictureBox pbxIcon;
		private Label lblVersion;
		private Label lblCopyright;
		private Button btnOK;
		private LinkLabel llbWebsite;
		private Label lblTitle;
		private Container components = null;
	
		public AboutForm()
		{
			InitializeComponent();
			// Runs after InitializeComponent so the placeholder texts set there are replaced by
			// the App values.
			lblTitle.Text = App.Title;
			lblVersion.Text = "Version " + App.Version;
			lblCopyright.Text = "Copyright (c) " + App.Year + " " + App.Company;
			// The link spans the whole label text and carries the address as LinkData, which the
			// click handler reads back.
			llbWebsite.Links.Add(0, llbWebsite.Text.Length, App.Website);
		}
		
		protected override void Dispose( bool disposing )
		{
			if( disposing )
				if(components != null)
					components.Dispose();
			base.Dispose( disposing );
		}

		#region Windows Form Designer generated code
		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			ResourceManager resources = new ResourceManager(typeof(AboutForm));
			this.pbxIcon = new System.Windows.Forms.PictureBox();
			this.lblTitle = new System.Windows.Forms.Label();
			this.lblVersion = new System.Windows.Forms.Label();
			this.lblCopyright = new System.Windows.Forms.Label();
			this.btnOK = new System.Windows.Forms.Button();
			this.llbWebsite = new System.Windows.Forms.LinkLabel();
			this.SuspendLayout();
			// 
			// pbxIcon
			// 
			this.pbxIcon.Image = ((System.Drawing.Image)(resources.GetObject("pbxIcon.Image")));
			this.pbxIcon.Location = new System.Drawing.Point(8, 8);
			this.pbxIcon.Name = "pbxIcon";
			this.pbxIcon.Size = new System.Drawing.Size(48, 48);
			this.pbxIcon.TabIndex = 0;
			this.pbxIcon.TabStop = false;
			// 
			// lblTitle
			// 
			this.lblTitle.Location = new System.Drawing.Point(64, 12);
			this.lblTitle.Name = "lblTitle";
			this.lblTitle.Size = new System.Drawing.Size(68, 16);
			this.lblTitle.TabIndex = 1;
			this.lblTitle.Text = "(Title)";
			// 
			// lblVersion
			// 
			this.lblVersion.Location = new System.Drawing.Point(140, 12);
			this.lblVersion.Name = "lblVersion";
			this.lblVersion.Size = new System.Drawing.Size(132, 16);
			this.lblVersion.TabIndex = 2;
			this.lblVersion.Text = "(Version)";
			// 
			// lblCopyright
			// 
			this.lblCopyright.Location = new System.Drawing.Point(64, 36);
			this.lblCopyright.Name = "lblCopyright";
			this.lblCopyright.Size = new System.Drawing.Size(208, 16);
			this.lblCopyright.TabIndex = 3;
			this.lblCopyright.Text = "(Copyright)";
			// 
			// btnOK
			// 
			this.btnOK.DialogResult = System.Windows.Forms.DialogResult.OK;
			this.btnOK.Location = new System.Drawing.Point(192, 64);
			this.btnOK.Name = "btnOK";
			this.btnOK.Size = new System.Drawing.Size(84, 24);
			this.btnOK.TabIndex = 4;
			this.btnOK.Text = "&OK";
			// 
			// llbWebsite
			// 
			this.llbWebsite.Location = new System.Drawing.Point(8, 68);
			this.llbWebsite.Name = "llbWebsite";
			this.llbWebsite.Size = new System.Drawing.Size(72, 16);
			this.llbWebsite.TabIndex = 5;
			this.llbWebsite.TabStop = true;
			this.llbWebsite.Text = "Visit Website";
			this.llbWebsite.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.llbWebsite.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.llbWebsite_LinkClicked);
			// 
			// AboutForm
			// 
			this.AutoScaleBaseSize = new System.Drawing.Size(5, 13);
			this.ClientSize = new System.Drawing.Size(282, 95);
			this.Controls.Add(this.llbWebsite);
			this.Controls.Add(this.btnOK);
			this.Controls.Add(this.lblCopyright);
			this.Controls.Add(this.lblVersion);
			this.Controls.Add(this.lblTitle);
			this.Controls.Add(this.pbxIcon);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "AboutForm";
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
			this.Text = "About AlteString";
			this.ResumeLayout(false);

		}
		#endregion

		private void llbWebsite_LinkClicked(object sender, System.Windows.Forms.LinkLabelLinkClickedEventArgs e)
		{
			Process.Start(e.Link.LinkData as string);
		}
	}
}
