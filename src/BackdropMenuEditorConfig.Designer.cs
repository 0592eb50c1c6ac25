namespace MediaPortal.Plugins
{
  partial class BackdropMenuEditorConfig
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
      System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(BackdropMenuEditorConfig));
      this.menuStrip1 = new System.Windows.Forms.MenuStrip();
      this.fileToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
      this.reloadToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
      this.saveToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
      this.exitToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
      this.groupBox1 = new System.Windows.Forms.GroupBox();
      this.lABELVersion = new System.Windows.Forms.Label();
      this.buttonDonate = new System.Windows.Forms.Button();
      this.labelExitMenu = new System.Windows.Forms.Label();
      this.labelSettings = new System.Windows.Forms.Label();
      this.labelMyVideos = new System.Windows.Forms.Label();
      this.labelPictures = new System.Windows.Forms.Label();
      this.labelMyMusic = new System.Windows.Forms.Label();
      this.labelTV = new System.Windows.Forms.Label();
      this.labelSecondHome = new System.Windows.Forms.Label();
      this.checkClock = new System.Windows.Forms.CheckBox();
      this.menuStrip1.SuspendLayout();
      this.groupBox1.SuspendLayout();
      this.SuspendLayout();
      // 
      // menuStrip1
      // 
      this.menuStrip1.BackColor = System.Drawing.SystemColors.ButtonShadow;
      this.menuStrip1.GripMargin = new System.Windows.Forms.Padding(20);
      this.menuStrip1.GripStyle = System.Windows.Forms.ToolStripGripStyle.Visible;
      this.menuStrip1.ImageScalingSize = new System.Drawing.Size(20, 20);
      this.menuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.fileToolStripMenuItem});
      this.menuStrip1.Location = new System.Drawing.Point(0, 0);
      this.menuStrip1.Name = "menuStrip1";
      this.menuStrip1.Padding = new System.Windows.Forms.Padding(4, 1, 4, 2);
      this.menuStrip1.Size = new System.Drawing.Size(606, 59);
      this.menuStrip1.TabIndex = 0;
      this.menuStrip1.Text = "menuStrip1";
      // 
      // fileToolStripMenuItem
      // 
      this.fileToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.reloadToolStripMenuItem,
            this.saveToolStripMenuItem,
            this.exitToolStripMenuItem});
      this.fileToolStripMenuItem.Image = ((System.Drawing.Image)(resources.GetObject("fileToolStripMenuItem.Image")));
      this.fileToolStripMenuItem.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
      this.fileToolStripMenuItem.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
      this.fileToolStripMenuItem.Name = "fileToolStripMenuItem";
      this.fileToolStripMenuItem.Size = new System.Drawing.Size(135, 56);
      this.fileToolStripMenuItem.Text = "File        ";
      this.fileToolStripMenuItem.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
      // 
      // reloadToolStripMenuItem
      // 
      this.reloadToolStripMenuItem.BackColor = System.Drawing.Color.Silver;
      this.reloadToolStripMenuItem.Image = global::BackdropMenuEditor.Properties.Resources.Reload;
      this.reloadToolStripMenuItem.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
      this.reloadToolStripMenuItem.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
      this.reloadToolStripMenuItem.Name = "reloadToolStripMenuItem";
      this.reloadToolStripMenuItem.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.U)));
      this.reloadToolStripMenuItem.Size = new System.Drawing.Size(243, 28);
      this.reloadToolStripMenuItem.Text = "Reload       ";
      this.reloadToolStripMenuItem.ToolTipText = "Reload current map.";
      this.reloadToolStripMenuItem.Click += new System.EventHandler(this.reloadToolStripMenuItem_Click);
      // 
      // saveToolStripMenuItem
      // 
      this.saveToolStripMenuItem.BackColor = System.Drawing.Color.Silver;
      this.saveToolStripMenuItem.Image = global::BackdropMenuEditor.Properties.Resources.Save;
      this.saveToolStripMenuItem.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
      this.saveToolStripMenuItem.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
      this.saveToolStripMenuItem.Name = "saveToolStripMenuItem";
      this.saveToolStripMenuItem.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.S)));
      this.saveToolStripMenuItem.Size = new System.Drawing.Size(243, 28);
      this.saveToolStripMenuItem.Text = "Save         ";
      this.saveToolStripMenuItem.ToolTipText = "Save current map.";
      this.saveToolStripMenuItem.Click += new System.EventHandler(this.saveToolStripMenuItem_Click);
      // 
      // exitToolStripMenuItem
      // 
      this.exitToolStripMenuItem.BackColor = System.Drawing.Color.Silver;
      this.exitToolStripMenuItem.Image = global::BackdropMenuEditor.Properties.Resources.Exit;
      this.exitToolStripMenuItem.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
      this.exitToolStripMenuItem.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
      this.exitToolStripMenuItem.Name = "exitToolStripMenuItem";
      this.exitToolStripMenuItem.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.E)));
      this.exitToolStripMenuItem.Size = new System.Drawing.Size(243, 28);
      this.exitToolStripMenuItem.Text = "Exit";
      this.exitToolStripMenuItem.ToolTipText = "Close this dialog window.";
      this.exitToolStripMenuItem.Click += new System.EventHandler(this.exitToolStripMenuItem_Click);
      // 
      // groupBox1
      // 
      this.groupBox1.Controls.Add(this.lABELVersion);
      this.groupBox1.Controls.Add(this.buttonDonate);
      this.groupBox1.Controls.Add(this.labelExitMenu);
      this.groupBox1.Controls.Add(this.labelSettings);
      this.groupBox1.Controls.Add(this.labelMyVideos);
      this.groupBox1.Controls.Add(this.labelPictures);
      this.groupBox1.Controls.Add(this.labelMyMusic);
      this.groupBox1.Controls.Add(this.labelTV);
      this.groupBox1.Controls.Add(this.labelSecondHome);
      this.groupBox1.Location = new System.Drawing.Point(39, 78);
      this.groupBox1.Name = "groupBox1";
      this.groupBox1.Size = new System.Drawing.Size(540, 356);
      this.groupBox1.TabIndex = 2;
      this.groupBox1.TabStop = false;
      this.groupBox1.Text = "Edit Home Region";
      this.groupBox1.Paint += new System.Windows.Forms.PaintEventHandler(this.groupBox1_Paint);
      this.groupBox1.MouseClick += new System.Windows.Forms.MouseEventHandler(this.groupBox1_MouseClick);
      // 
      // lABELVersion
      // 
      this.lABELVersion.AutoSize = true;
      this.lABELVersion.Location = new System.Drawing.Point(18, 323);
      this.lABELVersion.Name = "lABELVersion";
      this.lABELVersion.Size = new System.Drawing.Size(45, 17);
      this.lABELVersion.TabIndex = 8;
      this.lABELVersion.Text = "label1";
      // 
      // buttonDonate
      // 
      this.buttonDonate.BackgroundImage = global::BackdropMenuEditor.Properties.Resources.Donate_icon;
      this.buttonDonate.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
      this.buttonDonate.Location = new System.Drawing.Point(436, 296);
      this.buttonDonate.Name = "buttonDonate";
      this.buttonDonate.Size = new System.Drawing.Size(86, 44);
      this.buttonDonate.TabIndex = 7;
      this.buttonDonate.UseVisualStyleBackColor = true;
      this.buttonDonate.Click += new System.EventHandler(this.buttonDonate_Click);
      // 
      // labelExitMenu
      // 
      this.labelExitMenu.BackColor = System.Drawing.Color.Violet;
      this.labelExitMenu.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
      this.labelExitMenu.Location = new System.Drawing.Point(321, 266);
      this.labelExitMenu.Name = "labelExitMenu";
      this.labelExitMenu.Size = new System.Drawing.Size(95, 50);
      this.labelExitMenu.TabIndex = 2;
      this.labelExitMenu.Text = "Exit Menu";
      this.labelExitMenu.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
      this.labelExitMenu.MouseDown += new System.Windows.Forms.MouseEventHandler(this.label_MouseDown);
      this.labelExitMenu.MouseMove += new System.Windows.Forms.MouseEventHandler(this.label_MouseMove);
      this.labelExitMenu.MouseUp += new System.Windows.Forms.MouseEventHandler(this.label_MouseUp);
      // 
      // labelSettings
      // 
      this.labelSettings.BackColor = System.Drawing.Color.SeaGreen;
      this.labelSettings.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
      this.labelSettings.Location = new System.Drawing.Point(218, 266);
      this.labelSettings.Name = "labelSettings";
      this.labelSettings.Size = new System.Drawing.Size(95, 50);
      this.labelSettings.TabIndex = 2;
      this.labelSettings.Text = "Settings";
      this.labelSettings.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
      this.labelSettings.MouseDown += new System.Windows.Forms.MouseEventHandler(this.label_MouseDown);
      this.labelSettings.MouseMove += new System.Windows.Forms.MouseEventHandler(this.label_MouseMove);
      this.labelSettings.MouseUp += new System.Windows.Forms.MouseEventHandler(this.label_MouseUp);
      // 
      // labelMyVideos
      // 
      this.labelMyVideos.BackColor = System.Drawing.Color.LightBlue;
      this.labelMyVideos.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
      this.labelMyVideos.Location = new System.Drawing.Point(166, 201);
      this.labelMyVideos.Name = "labelMyVideos";
      this.labelMyVideos.Size = new System.Drawing.Size(241, 50);
      this.labelMyVideos.TabIndex = 2;
      this.labelMyVideos.Text = "My Videos";
      this.labelMyVideos.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
      this.labelMyVideos.MouseDown += new System.Windows.Forms.MouseEventHandler(this.label_MouseDown);
      this.labelMyVideos.MouseMove += new System.Windows.Forms.MouseEventHandler(this.label_MouseMove);
      this.labelMyVideos.MouseUp += new System.Windows.Forms.MouseEventHandler(this.label_MouseUp);
      // 
      // labelPictures
      // 
      this.labelPictures.BackColor = System.Drawing.Color.YellowGreen;
      this.labelPictures.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
      this.labelPictures.Location = new System.Drawing.Point(166, 146);
      this.labelPictures.Name = "labelPictures";
      this.labelPictures.Size = new System.Drawing.Size(241, 50);
      this.labelPictures.TabIndex = 2;
      this.labelPictures.Text = "Pictures";
      this.labelPictures.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
      this.labelPictures.MouseDown += new System.Windows.Forms.MouseEventHandler(this.label_MouseDown);
      this.labelPictures.MouseMove += new System.Windows.Forms.MouseEventHandler(this.label_MouseMove);
      this.labelPictures.MouseUp += new System.Windows.Forms.MouseEventHandler(this.label_MouseUp);
      // 
      // labelMyMusic
      // 
      this.labelMyMusic.BackColor = System.Drawing.Color.SteelBlue;
      this.labelMyMusic.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
      this.labelMyMusic.Location = new System.Drawing.Point(166, 91);
      this.labelMyMusic.Name = "labelMyMusic";
      this.labelMyMusic.Size = new System.Drawing.Size(241, 50);
      this.labelMyMusic.TabIndex = 2;
      this.labelMyMusic.Text = "My Music";
      this.labelMyMusic.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
      this.labelMyMusic.MouseDown += new System.Windows.Forms.MouseEventHandler(this.label_MouseDown);
      this.labelMyMusic.MouseMove += new System.Windows.Forms.MouseEventHandler(this.label_MouseMove);
      this.labelMyMusic.MouseUp += new System.Windows.Forms.MouseEventHandler(this.label_MouseUp);
      // 
      // labelTV
      // 
      this.labelTV.BackColor = System.Drawing.Color.LightSkyBlue;
      this.labelTV.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
      this.labelTV.Location = new System.Drawing.Point(422, 146);
      this.labelTV.Name = "labelTV";
      this.labelTV.Size = new System.Drawing.Size(94, 105);
      this.labelTV.TabIndex = 2;
      this.labelTV.Text = "TV";
      this.labelTV.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
      this.labelTV.MouseDown += new System.Windows.Forms.MouseEventHandler(this.label_MouseDown);
      this.labelTV.MouseMove += new System.Windows.Forms.MouseEventHandler(this.label_MouseMove);
      this.labelTV.MouseUp += new System.Windows.Forms.MouseEventHandler(this.label_MouseUp);
      // 
      // labelSecondHome
      // 
      this.labelSecondHome.BackColor = System.Drawing.Color.Turquoise;
      this.labelSecondHome.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
      this.labelSecondHome.Location = new System.Drawing.Point(100, 266);
      this.labelSecondHome.Name = "labelSecondHome";
      this.labelSecondHome.Size = new System.Drawing.Size(111, 50);
      this.labelSecondHome.TabIndex = 2;
      this.labelSecondHome.Text = "Second Home";
      this.labelSecondHome.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
      this.labelSecondHome.MouseDown += new System.Windows.Forms.MouseEventHandler(this.label_MouseDown);
      this.labelSecondHome.MouseMove += new System.Windows.Forms.MouseEventHandler(this.label_MouseMove);
      this.labelSecondHome.MouseUp += new System.Windows.Forms.MouseEventHandler(this.label_MouseUp);
      // 
      // checkClock
      // 
      this.checkClock.AutoSize = true;
      this.checkClock.Location = new System.Drawing.Point(438, 79);
      this.checkClock.Name = "checkClock";
      this.checkClock.Size = new System.Drawing.Size(120, 21);
      this.checkClock.TabIndex = 3;
      this.checkClock.Text = "Hide The Clock";
      this.checkClock.UseVisualStyleBackColor = true;
      this.checkClock.CheckedChanged += new System.EventHandler(this.checkClock_CheckedChanged);
      // 
      // BackdropMenuEditorConfig
      // 
      this.BackColor = System.Drawing.Color.SlateGray;
      this.ClientSize = new System.Drawing.Size(606, 446);
      this.Controls.Add(this.checkClock);
      this.Controls.Add(this.groupBox1);
      this.Controls.Add(this.menuStrip1);
      this.Location = new System.Drawing.Point(0, 606);
      this.Name = "BackdropMenuEditorConfig";
      this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
      this.menuStrip1.ResumeLayout(false);
      this.menuStrip1.PerformLayout();
      this.groupBox1.ResumeLayout(false);
      this.groupBox1.PerformLayout();
      this.ResumeLayout(false);
      this.PerformLayout();

    }

    #endregion

    private System.Windows.Forms.MenuStrip menuStrip1;
    private System.Windows.Forms.ToolStripMenuItem fileToolStripMenuItem;
    private System.Windows.Forms.ToolStripMenuItem reloadToolStripMenuItem;
    private System.Windows.Forms.ToolStripMenuItem exitToolStripMenuItem;
    private System.Windows.Forms.ToolStripMenuItem saveToolStripMenuItem;
    private System.Windows.Forms.GroupBox groupBox1;
    private System.Windows.Forms.Label labelSecondHome;
    private System.Windows.Forms.Label labelExitMenu;
    private System.Windows.Forms.Label labelSettings;
    private System.Windows.Forms.Label labelMyVideos;
    private System.Windows.Forms.Label labelPictures;
    private System.Windows.Forms.Label labelMyMusic;
    private System.Windows.Forms.Label labelTV;
    private System.Windows.Forms.CheckBox checkClock;
    private System.Windows.Forms.Label lABELVersion;
    private System.Windows.Forms.Button buttonDonate;
  }
}
