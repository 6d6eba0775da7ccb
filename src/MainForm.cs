/*
 * Main window: text typed or loaded into the upper box is rewritten by the chosen transform into
 * the lower read-only box. The transform is looked up by the two combo indexes in a jagged array
 * of ITransform instances. Picking a group refills the transform list, and picking a transform
 * resets the trackbar range and default from it. Context menus on both boxes load input, save
 * output or transform clipboard text, and the Help button drops down a help menu.
 */
using System;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using System.Text;
using System.Text.RegularExpressions;
using System.Diagnostics;

namespace AlteString {
  public class MainForm : System.Windows.Forms.Form {
    private System.Windows.Forms.Panel pnlButtons;
    private System.Windows.Forms.Button btnTransform;
    private System.Windows.Forms.Button btnExit;
    /// <summary>
    /// Required designer variable.
    /// </summary>
    private System.ComponentModel.Container components = null;
    private System.Windows.Forms.OpenFileDialog ofdLoadInput;
    private System.Windows.Forms.ContextMenu cmnMenu;
    private System.Windows.Forms.MenuItem cmiLoadInput;
    private System.Windows.Forms.MenuItem cmiSaveOutput;
    private System.Windows.Forms.SaveFileDialog sfdSaveOutput;
    private System.Windows.Forms.TextBox txtOut;
    private System.Windows.Forms.Panel pnlOptions;
    private System.Windows.Forms.Panel pnlIntensity;
    private System.Windows.Forms.TrackBar tbIntensity;
    private System.Windows.Forms.Label lblIntensity_Label;
    private System.Windows.Forms.Panel pnlTransformation;
    private System.Windows.Forms.Label lblTransformation_Label;
    private System.Windows.Forms.TextBox txtIn;
    private System.Windows.Forms.Panel pnlTransformationCombos;
    private System.Windows.Forms.ComboBox cmbTransformation;
    /// <summary>
    /// Group names for the first combo; position i must match the inner array Transforms[i],
    /// because combo indexes are used directly as array indexes.
    /// </summary>
    private string[] TransformGroups = new string[] {"Funny", "Crypto"};
    private System.Windows.Forms.ComboBox cmbTransformationsGroup;
    private System.Windows.Forms.Button btnHelp;
    private System.Windows.Forms.ContextMenu cmnHelp;
    private System.Windows.Forms.MenuItem cmiInstructions;
    private System.Windows.Forms.MenuItem cmiHelpSep0;
    private System.Windows.Forms.MenuItem cmiAbout;
    private System.Windows.Forms.MenuItem cmiWebsite;
    private System.Windows.Forms.MenuItem cmiMenuSep0;
    private System.Windows.Forms.MenuItem cmiTransformClipboard;

    /// <summary>
    /// Outer index is the group combo index, inner index the transform combo index, in the order
    /// names are added; instances are reused for every call.
    /// </summary>
    private ITransform[][] Transforms = {
        new ITransform[] {
            new AlteString.Transforms.Pokemonize(),
            new AlteString.Transforms.BasicHackerize(),
            new AlteString.Transforms.AdvancedHackerize(),
            new AlteString.Transforms.l33tHackerize()
        }, new ITransform[] {
            new AlteString.Transforms.ROT13(),
            new AlteString.Transforms.LegiblyAnagramize(),
            new AlteString.Transforms.ReverseWords(),
            new AlteString.Transforms.ReverseLetters(),
            new AlteString.Transforms.ReverseAll()
        }
    };

    /// <summary>
    /// Setting index 0 raises SelectedIndexChanged, which fills the transform combo and selects its
    /// first entry, which in turn sets the intensity range, so the form opens ready to transform.
    /// </summary>
    public MainForm() {
      InitializeComponent();
      cmbTransformationsGroup.BeginUpdate();
      foreach (string sName in TransformGroups) {
        cmbTransformationsGroup.Items.Add(sName);
      }
      cmbTransformationsGroup.EndUpdate();
      if (cmbTransformationsGroup.Items.Count > 0) {
        cmbTransformationsGroup.SelectedIndex = 0;
      }
    }

    /// <summary>
    /// Clean up any resources being used.
    /// </summary>
    protected override void Dispose( bool disposing ) {
      if( disposing )
      {
        if (components != null)
        {
          components.Dispose();
        }
      }
      base.Dispose( disposing );
    }

    /// <summary>
    /// Required method for Designer support - do not modify
    /// the contents of this method with the code editor.
    /// </summary>
    private void InitializeComponent() {
      System.Resources.ResourceManager resources = new System.Resources.ResourceManager(typeof(MainForm));
      this.cmnMenu = new System.Windows.Forms.ContextMenu();
      this.cmiLoadInput = new System.Windows.Forms.MenuItem();
      this.cmiSaveOutput = new System.Windows.Forms.MenuItem();
      this.pnlButtons = new System.Windows.Forms.Panel();
      this.btnHelp = new System.Windows.Forms.Button();
      this.cmnHelp = new System.Windows.Forms.ContextMenu();
      this.cmiInstructions = new System.Windows.Forms.MenuItem();
      this.cmiHelpSep0 = new System.Windows.Forms.MenuItem();
      this.cmiWebsite = new System.Windows.Forms.MenuItem();
      this.cmiAbout = new System.Windows.Forms.MenuItem();
      this.btnExit = new System.Windows.Forms.Button();
      this.btnTransform = new System.Windows.Forms.Button();
      this.ofdLoadInput = new System.Windows.Forms.OpenFileDialog();
      this.sfdSaveOutput = new System.Windows.Forms.SaveFileDialog();
      this.txtOut = new System.Windows.Forms.TextBox();
      this.pnlOptions = new System.Windows.Forms.Panel();
      this.pnlIntensity = new System.Windows.Forms.Panel();
      this.tbIntensity = new System.Windows.Forms.TrackBar();
      this.lblIntensity_Label = new System.Windows.Forms.Label();
      this.pnlTransformation = new System.Windows.Forms.Panel();
      this.pnlTransformationCombos = new System.Windows.Forms.Panel();
      this.cmbTransformation = new System.Windows.Forms.ComboBox();
      this.cmbTransformationsGroup = new System.Windows.Forms.ComboBox();
      this.lblTransformation_Label = new System.Windows.Forms.Label();
      this.txtIn = new System.Windows.Forms.TextBox();
      this.cmiMenuSep0 = new System.Windows.Forms.MenuItem();
      this.cmiTransformClipboard = new System.Windows.Forms.MenuItem();
      this.pnlButtons.SuspendLayout();
      this.pnlOptions.SuspendLayout();
      this.pnlIntensity.SuspendLayout();
      ((System.ComponentModel.ISupportInitialize)(this.tbIntensity)).BeginInit();
      this.pnlTransformation.SuspendLayout();
      this.pnlTransformationCombos.SuspendLayout();
      this.SuspendLayout();
      // 
      // cmnMenu
      // 
      this.cmnMenu.MenuItems.AddRange(new System.Windows.Forms.MenuItem[] {
                                                                            this.cmiLoadInput,
                                                                            this.cmiSaveOutput,
                                                                            this.cmiMenuSep0,
                                                                            this.cmiTransformClipboard});
      // 
      // cmiLoadInput
      // 
      this.cmiLoadInput.Index = 0;
      this.cmiLoadInput.Text = "Load &input from file...";
      this.cmiLoadInput.Click += new System.EventHandler(this.cmiLoadInput_Click);
      // 
      // cmiSaveOutput
      // 
      this.cmiSaveOutput.Index = 1;
      this.cmiSaveOutput.Text = "Save &output to file...";
      this.cmiSaveOutput.Click += new System.EventHandler(this.cmiSaveOutput_Click);
      // 
      // pnlButtons
      // 
      this.pnlButtons.Anchor = (AnchorStyles.Bottom | AnchorStyles.Left) | AnchorStyles.Right;
      this.pnlButtons.Controls.Add(this.btnHelp);
      this.pnlButtons.Controls.Add(this.btnExit);
      this.pnlButtons.Controls.Add(this.btnTransform);
      this.pnlButtons.Location = new System.Drawing.Point(0, 428);
      this.pnlButtons.Name = "pnlButtons";
      this.pnlButtons.Size = new System.Drawing.Size(424, 40);
      this.pnlButtons.TabIndex = 2;
      // 
      // btnHelp
      // 
      this.btnHelp.Anchor = System.Windows.Forms.AnchorStyles.Bottom;
      this.btnHelp.ContextMenu = this.cmnHelp;
      this.btnHelp.Location = new System.Drawing.Point(164, 8);
      this.btnHelp.Name = "btnHelp";
      this.btnHelp.Size = new System.Drawing.Size(100, 24);
      this.btnHelp.TabIndex = 8;
      this.btnHelp.Text = "&Help";
      this.btnHelp.Click += new System.EventHandler(this.btnHelp_Click);
      // 
      // cmnHelp
      // 
      this.cmnHelp.MenuItems.AddRange(new System.Windows.Forms.MenuItem[] {
                                                                           this.cmiInstructions,
                                                                           this.cmiHelpSep0,
                                                                           this.cmiWebsite,
                                                                           this.cmiAbout});
      // 
      // cmiInstructions
      // 
      this.cmiInstructions.Index = 0;
      this.cmiInstructions.Text = "&Instructions";
      this.cmiInstructions.Click += new System.EventHandler(this.cmiInstructions_Click);
      // 
      // cmiHelpSep0
      // 
      this.cmiHelpSep0.Index = 1;
      this.cmiHelpSep0.Text = "-";
      // 
      // cmiWebsite
      // 
      this.cmiWebsite.Index = 2;
      this.cmiWebsite.Text = "&Website";
      this.cmiWebsite.Click += new System.EventHandler(this.cmiWebsite_Click);
      // 
      // cmiAbout
      // 
      this.cmiAbout.Index = 3;
      this.cmiAbout.Text = "&About...";
      this.cmiAbout.Click += new System.EventHandler(this.cmiAbout_Click);
      // 
      // btnExit
      // 
      this.btnExit.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right;
      this.btnExit.Location = new System.Drawing.Point(292, 8);
      this.btnExit.Name = "btnExit";
      this.btnExit.Size = new System.Drawing.Size(108, 24);
      this.btnExit.TabIndex = 7;
      this.btnExit.Text = "&Exit";
      this.btnExit.Click += new System.EventHandler(this.btnExit_Click);
      // 
      // btnTransform
      // 
      this.btnTransform.Anchor = (System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left);
      this.btnTransform.Location = new System.Drawing.Point(28, 8);
      this.btnTransform.Name = "btnTransform";
      this.btnTransform.Size = new System.Drawing.Size(108, 24);
      this.btnTransform.TabIndex = 6;
      this.btnTransform.Text = "&Transform";
      this.btnTransform.Click += new System.EventHandler(this.btnTransform_Click);
      // 
      // ofdLoadInput
      // 
      this.ofdLoadInput.DefaultExt = "txt";
      this.ofdLoadInput.Filter = "Text Files|*.txt|All Files|*.*";
      this.ofdLoadInput.Title = "Load input text";
      // 
      // sfdSaveOutput
      // 
      this.sfdSaveOutput.DefaultExt = "txt";
      this.sfdSaveOutput.Filter = "Text Files|*.txt|All Files|*.*";
      this.sfdSaveOutput.Title = "Save output";
      // 
      // txtOut
      // 
      this.txtOut.Anchor = (System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right;
      this.txtOut.ContextMenu = this.cmnMenu;
      this.txtOut.Font = new System.Drawing.Font("Courier New", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(238)));
      this.txtOut.Location = new System.Drawing.Point(0, 248);
      this.txtOut.Multiline = true;
      this.txtOut.Name = "txtOut";
      this.txtOut.ReadOnly = true;
      this.txtOut.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
      this.txtOut.Size = new System.Drawing.Size(424, 180);
      this.txtOut.TabIndex = 6;
      this.txtOut.Text = "";
      // 
      // pnlOptions
      // 
      this.pnlOptions.Anchor = System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
      this.pnlOptions.Controls.Add(this.pnlIntensity);
      this.pnlOptions.Controls.Add(this.pnlTransformation);
      this.pnlOptions.Location = new System.Drawing.Point(0, 180);
      this.pnlOptions.Name = "pnlOptions";
      this.pnlOptions.Size = new System.Drawing.Size(424, 68);
      this.pnlOptions.TabIndex = 5;
      // 
      // pnlIntensity
      // 
      this.pnlIntensity.Anchor = System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
      this.pnlIntensity.Controls.Add(this.tbIntensity);
      this.pnlIntensity.Controls.Add(this.lblIntensity_Label);
      this.pnlIntensity.Location = new System.Drawing.Point(16, 32);
      this.pnlIntensity.Name = "pnlIntensity";
      this.pnlIntensity.Size = new System.Drawing.Size(392, 28);
      this.pnlIntensity.TabIndex = 8;
      // 
      // tbIntensity
      // 
      this.tbIntensity.Dock = System.Windows.Forms.DockStyle.Right;
      this.tbIntensity.LargeChange = 10;
      this.tbIntensity.Location = new System.Drawing.Point(88, 0);
      this.tbIntensity.Name = "tbIntensity";
      this.tbIntensity.Size = new System.Drawing.Size(304, 28);
      this.tbIntensity.TabIndex = 9;
      this.tbIntensity.Resize += new System.EventHandler(this.tbIntensity_Resize);
      // 
      // lblIntensity_Label
      // 
      this.lblIntensity_Label.Dock = System.Windows.Forms.DockStyle.Left;
      this.lblIntensity_Label.Location = new System.Drawing.Point(0, 0);
      this.lblIntensity_Label.Name = "lblIntensity_Label";
      this.lblIntensity_Label.Size = new System.Drawing.Size(88, 28);
      this.lblIntensity_Label.TabIndex = 8;
      this.lblIntensity_Label.Text = "Intensity:";
      this.lblIntensity_Label.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
      // 
      // pnlTransformation
      // 
      this.pnlTransformation.Anchor = System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
      this.pnlTransformation.Controls.Add(this.pnlTransformationCombos);
      this.pnlTransformation.Controls.Add(this.lblTransformation_Label);
      this.pnlTransformation.Location = new System.Drawing.Point(16, 8);
      this.pnlTransformation.Name = "pnlTransformation";
      this.pnlTransformation.Size = new System.Drawing.Size(392, 24);
      this.pnlTransformation.TabIndex = 7;
      // 
      // pnlTransformationCombos
      // 
      this.pnlTransformationCombos.Controls.Add(this.cmbTransformation);
      this.pnlTransformationCombos.Controls.Add(this.cmbTransformationsGroup);
      this.pnlTransformationCombos.Dock = System.Windows.Forms.DockStyle.Right;
      this.pnlTransformationCombos.Location = new System.Drawing.Point(88, 0);
      this.pnlTransformationCombos.Name = "pnlTransformationCombos";
      this.pnlTransformationCombos.Size = new System.Drawing.Size(304, 24);
      this.pnlTransformationCombos.TabIndex = 8;
      // 
      // cmbTransformation
      // 
      this.cmbTransformation.Dock = System.Windows.Forms.DockStyle.Right;
      this.cmbTransformation.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
      this.cmbTransformation.Location = new System.Drawing.Point(112, 0);
      this.cmbTransformation.MaxDropDownItems = 12;
      this.cmbTransformation.Name = "cmbTransformation";
      this.cmbTransformation.Size = new System.Drawing.Size(192, 21);
      this.cmbTransformation.TabIndex = 9;
      this.cmbTransformation.SelectedIndexChanged += new System.EventHandler(this.cmbTransformation_SelectedIndexChanged);
      // 
      // cmbTransformationsGroup
      // 
      this.cmbTransformationsGroup.Dock = System.Windows.Forms.DockStyle.Left;
      this.cmbTransformationsGroup.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
      this.cmbTransformationsGroup.Location = new System.Drawing.Point(0, 0);
      this.cmbTransformationsGroup.Name = "cmbTransformationsGroup";
      this.cmbTransformationsGroup.Size = new System.Drawing.Size(112, 21);
      this.cmbTransformationsGroup.TabIndex = 0;
      this.cmbTransformationsGroup.SelectedIndexChanged += new System.EventHandler(this.cmbTransformationsGroup_SelectedIndexChanged);
      // 
      // lblTransformation_Label
      // 
      this.lblTransformation_Label.Dock = System.Windows.Forms.DockStyle.Left;
      this.lblTransformation_Label.Location = new System.Drawing.Point(0, 0);
      this.lblTransformation_Label.Name = "lblTransformation_Label";
      this.lblTransformation_Label.Size = new System.Drawing.Size(88, 24);
      this.lblTransformation_Label.TabIndex = 7;
      this.lblTransformation_Label.Text = "Transformation:";
      this.lblTransformation_Label.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
      // 
      // txtIn
      // 
      this.txtIn.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
                                                              | System.Windows.Forms.AnchorStyles.Right)));
      this.txtIn.ContextMenu = this.cmnMenu;
      this.txtIn.Location = new System.Drawing.Point(0, 0);
      this.txtIn.Multiline = true;
      this.txtIn.Name = "txtIn";
      this.txtIn.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
      this.txtIn.Size = new System.Drawing.Size(424, 180);
      this.txtIn.TabIndex = 4;
      this.txtIn.Text = "";
      // 
      // cmiMenuSep0
      // 
      this.cmiMenuSep0.Index = 2;
      this.cmiMenuSep0.Text = "-";
      // 
      // cmiTransformClipboard
      // 
      this.cmiTransformClipboard.Index = 3;
      this.cmiTransformClipboard.Text = "Transform &clipboard";
      this.cmiTransformClipboard.Click += new System.EventHandler(this.cmiTransformClipboard_Click);
      // 
      // MainForm
      // 
      this.AutoScaleBaseSize = new System.Drawing.Size(5, 13);
      this.ClientSize = new System.Drawing.Size(424, 469);
      this.Controls.Add(this.txtOut);
      this.Controls.Add(this.txtIn);
      this.Controls.Add(this.pnlOptions);
      this.Controls.Add(this.pnlButtons);
      this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
      this.MinimumSize = new System.Drawing.Size(375, 200);
      this.Name = "MainForm";
      this.Text = "AlteString";
      this.Resize += new System.EventHandler(this.MainForm_Resize);
      this.pnlButtons.ResumeLayout(false);
      this.pnlOptions.ResumeLayout(false);
      this.pnlIntensity.ResumeLayout(false);
      ((System.ComponentModel.ISupportInitialize)(this.tbIntensity)).EndInit();
      this.pnlTransformation.ResumeLayout(false);
      this.pnlTransformationCombos.ResumeLayout(false);
      this.ResumeLayout(false);

    }

    /// <summary>
    /// The main entry point for the application.
    /// </summary>
    [STAThread]
    static void Main() {
      Application.Run(new MainForm());
    }

    private void btnExit_Click(object sender, System.EventArgs e) {
      Application.Exit();
    }

    private void btnTransform_Click(object sender, System.EventArgs e) {
      if((cmbTransformationsGroup.SelectedIndex >= 0) && (cmbTransformation.SelectedIndex >= 0)) {
        txtOut.Text = Transforms[cmbTransformationsGroup.SelectedIndex][cmbTransformation.SelectedIndex].
          Transform(txtIn.Text, tbIntensity.Value);
      }
    }

    private void cmiLoadInput_Click(object sender, System.EventArgs e) {
      if(ofdLoadInput.ShowDialog(this) == DialogResult.OK) {
        // Reads with the system's default ANSI code page; lines are appended to any input already
        // present, each followed by a newline, the last included.
        using(StreamReader sr = new StreamReader(ofdLoadInput.FileName, Encoding.Default)) {
          string strNextLine;
          while((strNextLine = sr.ReadLine()) != null) {
            txtIn.Text += strNextLine + Environment.NewLine;
          }
        }
      }
    }

    private void cmiSaveOutput_Click(object sender, System.EventArgs e) {
      if(sfdSaveOutput.ShowDialog(this) == DialogResult.OK) {
        // false overwrites an existing file; every output line, the last included, is written with
        // a trailing newline.
        using(StreamWriter sw = new StreamWriter(sfdSaveOutput.FileName, false, Encoding.Default)) {
          foreach(string strNextLine in txtOut.Lines) {
            sw.WriteLine(strNextLine);
          }
        }
      }
    }

    private void cmbTransformation_SelectedIndexChanged(object sender, System.EventArgs e) {
      // update intensity
      ITransform CurrentTransform = Transforms[cmbTransformationsGroup.SelectedIndex][cmbTransformation.SelectedIndex];
      // Minimum and Maximum are set before Value so the default lands inside the new range;
      // TrackBar throws if Value falls outside it.
      tbIntensity.Minimum = CurrentTransform.MinIntensity; 
      tbIntensity.Maximum = CurrentTransform.MaxIntensity;
      tbIntensity.Value = CurrentTransform.DefaultIntensity;
      // Recomputes tick spacing for the new range; the null EventArgs are never read.
      tbIntensity_Resize(this, null); // required to resize the ticks
    }

    private void tbIntensity_Resize(object sender, System.EventArgs e) {
      // Aims for about one tick per 20 pixels: range 0..100 on a 304-pixel bar gives 101 / 15.2 ≈
      // 6.6, rounded up to a tick every 7 values.
      tbIntensity.TickFrequency = (int) Math.Ceiling((tbIntensity.Maximum - tbIntensity.Minimum + 1) / (tbIntensity.Width / 20.0));
    }

    private void MainForm_Resize(object sender, System.EventArgs e) {
      // Both boxes get the height above the options panel, and the output box starts just below
      // it.
      txtIn.Height = txtOut.Height = pnlOptions.Top;
      txtOut.Top = pnlOptions.Bottom;
    }

    /// <summary>
    /// Rebuilds the transform list for the chosen group; selecting its first item then triggers the
    /// intensity update.
    /// </summary>
    private void cmbTransformationsGroup_SelectedIndexChanged(object sender, EventArgs e) {
      cmbTransformation.Items.Clear();
      foreach(ITransform Trans in Transforms[cmbTransformationsGroup.SelectedIndex]) {
        cmbTransformation.Items.Add(Trans.Name);
      }
      if(cmbTransformation.Items.Count > 0) {
        cmbTransformation.SelectedIndex = 0;
      }
    }

    private void btnHelp_Click(object sender, EventArgs e) {
      // Opens the help menu just under the button, the same menu used as its right-click menu.
      cmnHelp.Show(btnHelp, new Point(0, btnHelp.Height));
      btnHelp.Capture = true;
    }

    private void cmiWebsite_Click(object sender, System.EventArgs e) {
      System.Diagnostics.Process.Start(App.Website);
    }

    private void cmiAbout_Click(object sender, System.EventArgs e) {
      AboutForm fmAbout = new AboutForm();
      fmAbout.ShowDialog(this);
      // A form shown with ShowDialog is not disposed on close, so it is disposed here.
      fmAbout.Dispose();
    }

    private void cmiInstructions_Click(object sender, System.EventArgs e) {
      try {
        // Opens the HTML help in the help folder beside the executable with its associated
        // program; any failure shows an error box instead.
        System.Diagnostics.Process.Start(Application.StartupPath + @"\help\help.html");
      } catch(Exception) {
        MessageBox.Show(this, "Help is not availabale.", App.Title, 
          MessageBoxButtons.OK, MessageBoxIcon.Error);
      }
    }

    private void cmiTransformClipboard_Click(object sender, System.EventArgs e) {
      // GetData yields null when the clipboard holds no text, and nothing changes; otherwise the
      // text replaces the input, unlike file loading, and is transformed with the current
      // selection.
      string strText = Clipboard.GetDataObject().GetData("System.String") as string; 
      if(strText != null) {
        txtIn.Text = strText;
        btnTransform_Click(this, null);
      }
    }

  }
}
