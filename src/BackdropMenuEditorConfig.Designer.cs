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
      this.labelVersion = new System.Windows.Forms.Label();
      this.buttonDonate = new System.Windows.Forms.Button();
      this.labelExitMenu = new System.Windows.Forms.Label();
      this.labelSettings = new System.Windows.Forms.Label();
      this.labelMyVideos = new System.Windows.Forms.Label();
      this.labelPictures = new System.Windows.Forms.Label();
      this.labelMyMusic = new System.Windows.Forms.Label();
      this.labelTV = new System.Windows.Forms.Label();
      this.labelSecondHome = new System.Windows.Forms.Label();
      this.checkClock = new System.Windows.Forms.CheckBox();
      this.tabControl1 = new System.Windows.Forms.TabControl();
      this.tabPage1 = new System.Windows.Forms.TabPage();
      this.tabPage2 = new System.Windows.Forms.TabPage();
      this.tabPage3 = new System.Windows.Forms.TabPage();
      this.btSave = new System.Windows.Forms.Button();
      this.btCancel = new System.Windows.Forms.Button();
      this.LabelHome = new System.Windows.Forms.Label();
      this.groupBox2 = new System.Windows.Forms.GroupBox();
      this.label1 = new System.Windows.Forms.Label();
      this.textBox1 = new System.Windows.Forms.TextBox();
      this.checkBox2 = new System.Windows.Forms.CheckBox();
      this.label2 = new System.Windows.Forms.Label();
      this.comboBox11 = new System.Windows.Forms.ComboBox();
      this.label20 = new System.Windows.Forms.Label();
      this.textBox15 = new System.Windows.Forms.TextBox();
      this.comboBox3 = new System.Windows.Forms.ComboBox();
      this.button5 = new System.Windows.Forms.Button();
      this.groupBox3 = new System.Windows.Forms.GroupBox();
      this.label3 = new System.Windows.Forms.Label();
      this.textBox2 = new System.Windows.Forms.TextBox();
      this.checkBox1 = new System.Windows.Forms.CheckBox();
      this.label5 = new System.Windows.Forms.Label();
      this.comboBox10 = new System.Windows.Forms.ComboBox();
      this.label21 = new System.Windows.Forms.Label();
      this.textBox16 = new System.Windows.Forms.TextBox();
      this.comboBox4 = new System.Windows.Forms.ComboBox();
      this.button9 = new System.Windows.Forms.Button();
      this.groupBox4 = new System.Windows.Forms.GroupBox();
      this.label6 = new System.Windows.Forms.Label();
      this.textBox4 = new System.Windows.Forms.TextBox();
      this.checkBox3 = new System.Windows.Forms.CheckBox();
      this.label7 = new System.Windows.Forms.Label();
      this.comboBox9 = new System.Windows.Forms.ComboBox();
      this.label22 = new System.Windows.Forms.Label();
      this.textBox17 = new System.Windows.Forms.TextBox();
      this.comboBox12 = new System.Windows.Forms.ComboBox();
      this.button13 = new System.Windows.Forms.Button();
      this.groupBox5 = new System.Windows.Forms.GroupBox();
      this.label8 = new System.Windows.Forms.Label();
      this.textBox6 = new System.Windows.Forms.TextBox();
      this.checkBox4 = new System.Windows.Forms.CheckBox();
      this.label9 = new System.Windows.Forms.Label();
      this.comboBox8 = new System.Windows.Forms.ComboBox();
      this.label23 = new System.Windows.Forms.Label();
      this.textBox18 = new System.Windows.Forms.TextBox();
      this.comboBox13 = new System.Windows.Forms.ComboBox();
      this.button18 = new System.Windows.Forms.Button();
      this.groupBox6 = new System.Windows.Forms.GroupBox();
      this.label10 = new System.Windows.Forms.Label();
      this.textBox8 = new System.Windows.Forms.TextBox();
      this.checkBox5 = new System.Windows.Forms.CheckBox();
      this.label11 = new System.Windows.Forms.Label();
      this.comboBox7 = new System.Windows.Forms.ComboBox();
      this.label24 = new System.Windows.Forms.Label();
      this.textBox19 = new System.Windows.Forms.TextBox();
      this.comboBox14 = new System.Windows.Forms.ComboBox();
      this.button19 = new System.Windows.Forms.Button();
      this.groupBox7 = new System.Windows.Forms.GroupBox();
      this.label12 = new System.Windows.Forms.Label();
      this.textBox7 = new System.Windows.Forms.TextBox();
      this.checkBox6 = new System.Windows.Forms.CheckBox();
      this.label13 = new System.Windows.Forms.Label();
      this.comboBox6 = new System.Windows.Forms.ComboBox();
      this.label4 = new System.Windows.Forms.Label();
      this.textBox3 = new System.Windows.Forms.TextBox();
      this.comboBox15 = new System.Windows.Forms.ComboBox();
      this.button23 = new System.Windows.Forms.Button();
      this.checkBox7 = new System.Windows.Forms.CheckBox();
      this.checkBox8 = new System.Windows.Forms.CheckBox();
      this.label15 = new System.Windows.Forms.Label();
      this.comboBox2 = new System.Windows.Forms.ComboBox();
      this.label16 = new System.Windows.Forms.Label();
      this.IdleTimeOther = new System.Windows.Forms.ComboBox();
      this.label25 = new System.Windows.Forms.Label();
      this.IdleTimeBasic = new System.Windows.Forms.ComboBox();
      this.label27 = new System.Windows.Forms.Label();
      this.avail_list = new System.Windows.Forms.ListBox();
      this.label28 = new System.Windows.Forms.Label();
      this.used_list = new System.Windows.Forms.ListBox();
      this.btMoveUp = new System.Windows.Forms.Button();
      this.btMoveDown = new System.Windows.Forms.Button();
      this.btnRemove = new System.Windows.Forms.Button();
      this.label29 = new System.Windows.Forms.Label();
      this.listBox1 = new System.Windows.Forms.ListBox();
      this.button4 = new System.Windows.Forms.Button();
      this.button3 = new System.Windows.Forms.Button();
      this.button2 = new System.Windows.Forms.Button();
      this.label30 = new System.Windows.Forms.Label();
      this.listBox2 = new System.Windows.Forms.ListBox();
      this.button8 = new System.Windows.Forms.Button();
      this.button7 = new System.Windows.Forms.Button();
      this.button6 = new System.Windows.Forms.Button();
      this.label31 = new System.Windows.Forms.Label();
      this.listBox3 = new System.Windows.Forms.ListBox();
      this.button12 = new System.Windows.Forms.Button();
      this.button11 = new System.Windows.Forms.Button();
      this.button10 = new System.Windows.Forms.Button();
      this.label32 = new System.Windows.Forms.Label();
      this.listBox4 = new System.Windows.Forms.ListBox();
      this.button16 = new System.Windows.Forms.Button();
      this.button15 = new System.Windows.Forms.Button();
      this.button14 = new System.Windows.Forms.Button();
      this.label33 = new System.Windows.Forms.Label();
      this.listBox5 = new System.Windows.Forms.ListBox();
      this.button22 = new System.Windows.Forms.Button();
      this.button21 = new System.Windows.Forms.Button();
      this.button20 = new System.Windows.Forms.Button();
      this.tabControl2 = new System.Windows.Forms.TabControl();
      this.tabPage4 = new System.Windows.Forms.TabPage();
      this.tabPage5 = new System.Windows.Forms.TabPage();
      this.label36 = new System.Windows.Forms.Label();
      this.new_name = new System.Windows.Forms.TextBox();
      this.label37 = new System.Windows.Forms.Label();
      this.new_windowid = new System.Windows.Forms.TextBox();
      this.label14 = new System.Windows.Forms.Label();
      this.new_imagepath = new System.Windows.Forms.TextBox();
      this.comboBox16 = new System.Windows.Forms.ComboBox();
      this.button1 = new System.Windows.Forms.Button();
      this.label38 = new System.Windows.Forms.Label();
      this.comboBox1 = new System.Windows.Forms.ComboBox();
      this.label39 = new System.Windows.Forms.Label();
      this.comboBox5 = new System.Windows.Forms.ComboBox();
      this.label40 = new System.Windows.Forms.Label();
      this.comboBox17 = new System.Windows.Forms.ComboBox();
      this.btnAdd = new System.Windows.Forms.Button();
      this.label17 = new System.Windows.Forms.Label();
      this.comboBox18 = new System.Windows.Forms.ComboBox();
      this.label18 = new System.Windows.Forms.Label();
      this.comboBox19 = new System.Windows.Forms.ComboBox();
      this.label19 = new System.Windows.Forms.Label();
      this.comboBox21 = new System.Windows.Forms.ComboBox();
      this.label26 = new System.Windows.Forms.Label();
      this.comboBox20 = new System.Windows.Forms.ComboBox();
      this.label35 = new System.Windows.Forms.Label();
      this.comboBox23 = new System.Windows.Forms.ComboBox();
      this.label34 = new System.Windows.Forms.Label();
      this.comboBox22 = new System.Windows.Forms.ComboBox();
      this.statusStrip1 = new System.Windows.Forms.StatusStrip();
      this.toolStripStatusLabel1 = new System.Windows.Forms.ToolStripStatusLabel();
      this.menuStrip1.SuspendLayout();
      this.groupBox1.SuspendLayout();
      this.tabControl1.SuspendLayout();
      this.tabPage2.SuspendLayout();
      this.groupBox2.SuspendLayout();
      this.groupBox3.SuspendLayout();
      this.groupBox4.SuspendLayout();
      this.groupBox5.SuspendLayout();
      this.groupBox6.SuspendLayout();
      this.groupBox7.SuspendLayout();
      this.tabPage3.SuspendLayout();
      this.tabControl2.SuspendLayout();
      this.tabPage4.SuspendLayout();
      this.tabPage5.SuspendLayout();
      this.statusStrip1.SuspendLayout();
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
      this.groupBox1.Controls.Add(this.LabelHome);
      this.groupBox1.Controls.Add(this.labelVersion);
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
      // labelVersion
      // 
      this.labelVersion.AutoSize = true;
      this.labelVersion.Location = new System.Drawing.Point(18, 323);
      this.labelVersion.Name = "labelVersion";
      this.labelVersion.Size = new System.Drawing.Size(45, 17);
      this.labelVersion.TabIndex = 8;
      this.labelVersion.Text = "label1";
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
      // tabControl1
      // 
      this.tabControl1.Controls.Add(this.tabPage1);
      this.tabControl1.Controls.Add(this.tabPage2);
      this.tabControl1.Controls.Add(this.tabPage3);
      this.tabControl1.Location = new System.Drawing.Point(8, 62);
      this.tabControl1.Name = "tabControl1";
      this.tabControl1.Size = new System.Drawing.Size(984, 540);
      this.tabControl1.TabIndex = 1;
      // 
      // tabPage1
      // 
      this.tabPage1.Controls.Add(this.checkClock);
      this.tabPage1.Controls.Add(this.groupBox1);
      this.tabPage1.Padding = new System.Windows.Forms.Padding(3);
      this.tabPage1.Location = new System.Drawing.Point(4, 22);
      this.tabPage1.Name = "tabPage1";
      this.tabPage1.Size = new System.Drawing.Size(976, 514);
      this.tabPage1.TabIndex = 2;
      this.tabPage1.Text = "Home Layout";
      // 
      // tabPage2
      // 
      this.tabPage2.Controls.Add(this.groupBox2);
      this.tabPage2.Controls.Add(this.groupBox3);
      this.tabPage2.Controls.Add(this.groupBox4);
      this.tabPage2.Controls.Add(this.groupBox5);
      this.tabPage2.Controls.Add(this.groupBox6);
      this.tabPage2.Controls.Add(this.groupBox7);
      this.tabPage2.Controls.Add(this.checkBox7);
      this.tabPage2.Controls.Add(this.checkBox8);
      this.tabPage2.Controls.Add(this.label15);
      this.tabPage2.Controls.Add(this.comboBox2);
      this.tabPage2.Controls.Add(this.label16);
      this.tabPage2.Controls.Add(this.IdleTimeOther);
      this.tabPage2.Controls.Add(this.label25);
      this.tabPage2.Controls.Add(this.IdleTimeBasic);
      this.tabPage2.Padding = new System.Windows.Forms.Padding(3);
      this.tabPage2.Location = new System.Drawing.Point(4, 22);
      this.tabPage2.Name = "tabPage2";
      this.tabPage2.Size = new System.Drawing.Size(976, 514);
      this.tabPage2.TabIndex = 3;
      this.tabPage2.Text = "Menus";
      // 
      // tabPage3
      // 
      this.tabPage3.Controls.Add(this.label27);
      this.tabPage3.Controls.Add(this.avail_list);
      this.tabPage3.Controls.Add(this.label28);
      this.tabPage3.Controls.Add(this.used_list);
      this.tabPage3.Controls.Add(this.btMoveUp);
      this.tabPage3.Controls.Add(this.btMoveDown);
      this.tabPage3.Controls.Add(this.btnRemove);
      this.tabPage3.Controls.Add(this.label29);
      this.tabPage3.Controls.Add(this.listBox1);
      this.tabPage3.Controls.Add(this.button4);
      this.tabPage3.Controls.Add(this.button3);
      this.tabPage3.Controls.Add(this.button2);
      this.tabPage3.Controls.Add(this.label30);
      this.tabPage3.Controls.Add(this.listBox2);
      this.tabPage3.Controls.Add(this.button8);
      this.tabPage3.Controls.Add(this.button7);
      this.tabPage3.Controls.Add(this.button6);
      this.tabPage3.Controls.Add(this.label31);
      this.tabPage3.Controls.Add(this.listBox3);
      this.tabPage3.Controls.Add(this.button12);
      this.tabPage3.Controls.Add(this.button11);
      this.tabPage3.Controls.Add(this.button10);
      this.tabPage3.Controls.Add(this.label32);
      this.tabPage3.Controls.Add(this.listBox4);
      this.tabPage3.Controls.Add(this.button16);
      this.tabPage3.Controls.Add(this.button15);
      this.tabPage3.Controls.Add(this.button14);
      this.tabPage3.Controls.Add(this.label33);
      this.tabPage3.Controls.Add(this.listBox5);
      this.tabPage3.Controls.Add(this.button22);
      this.tabPage3.Controls.Add(this.button21);
      this.tabPage3.Controls.Add(this.button20);
      this.tabPage3.Controls.Add(this.tabControl2);
      this.tabPage3.Padding = new System.Windows.Forms.Padding(3);
      this.tabPage3.Location = new System.Drawing.Point(4, 22);
      this.tabPage3.Name = "tabPage3";
      this.tabPage3.Size = new System.Drawing.Size(976, 514);
      this.tabPage3.TabIndex = 4;
      this.tabPage3.Text = "Menu Items";
      // 
      // btSave
      // 
      this.btSave.Location = new System.Drawing.Point(790, 610);
      this.btSave.Name = "btSave";
      this.btSave.Size = new System.Drawing.Size(95, 30);
      this.btSave.TabIndex = 5;
      this.btSave.Text = "Save";
      this.btSave.UseVisualStyleBackColor = true;
      this.btSave.Click += new System.EventHandler(this.btSave_Click);
      // 
      // btCancel
      // 
      this.btCancel.Location = new System.Drawing.Point(895, 610);
      this.btCancel.Name = "btCancel";
      this.btCancel.Size = new System.Drawing.Size(95, 30);
      this.btCancel.TabIndex = 6;
      this.btCancel.Text = "Cancel";
      this.btCancel.UseVisualStyleBackColor = true;
      this.btCancel.Click += new System.EventHandler(this.btCancel_Click);
      // 
      // LabelHome
      // 
      this.LabelHome.BackColor = System.Drawing.Color.Khaki;
      this.LabelHome.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
      this.LabelHome.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
      this.LabelHome.Location = new System.Drawing.Point(20, 20);
      this.LabelHome.Name = "LabelHome";
      this.LabelHome.Size = new System.Drawing.Size(95, 50);
      this.LabelHome.Text = "Home";
      // 
      // groupBox2
      // 
      this.groupBox2.Controls.Add(this.label1);
      this.groupBox2.Controls.Add(this.textBox1);
      this.groupBox2.Controls.Add(this.checkBox2);
      this.groupBox2.Controls.Add(this.label2);
      this.groupBox2.Controls.Add(this.comboBox11);
      this.groupBox2.Controls.Add(this.label20);
      this.groupBox2.Controls.Add(this.textBox15);
      this.groupBox2.Controls.Add(this.comboBox3);
      this.groupBox2.Controls.Add(this.button5);
      this.groupBox2.TabStop = false;
      this.groupBox2.Location = new System.Drawing.Point(8, 8);
      this.groupBox2.Name = "groupBox2";
      this.groupBox2.Size = new System.Drawing.Size(470, 110);
      this.groupBox2.TabIndex = 7;
      this.groupBox2.Text = "Menu 1";
      // 
      // label1
      // 
      this.label1.AutoSize = true;
      this.label1.Location = new System.Drawing.Point(10, 25);
      this.label1.Name = "label1";
      this.label1.Text = "Title:";
      // 
      // textBox1
      // 
      this.textBox1.Location = new System.Drawing.Point(60, 22);
      this.textBox1.Name = "textBox1";
      this.textBox1.Size = new System.Drawing.Size(150, 20);
      this.textBox1.TabIndex = 8;
      // 
      // checkBox2
      // 
      this.checkBox2.AutoSize = true;
      this.checkBox2.Location = new System.Drawing.Point(230, 24);
      this.checkBox2.Name = "checkBox2";
      this.checkBox2.TabIndex = 9;
      this.checkBox2.Text = "Shown";
      this.checkBox2.UseVisualStyleBackColor = true;
      this.checkBox2.CheckedChanged += new System.EventHandler(this.checkBox2_CheckedChanged);
      // 
      // label2
      // 
      this.label2.AutoSize = true;
      this.label2.Location = new System.Drawing.Point(10, 55);
      this.label2.Name = "label2";
      this.label2.Text = "Mode:";
      // 
      // comboBox11
      // 
      this.comboBox11.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
      this.comboBox11.Location = new System.Drawing.Point(60, 52);
      this.comboBox11.Name = "comboBox11";
      this.comboBox11.Size = new System.Drawing.Size(150, 21);
      this.comboBox11.TabIndex = 10;
      this.comboBox11.SelectedIndexChanged += new System.EventHandler(this.comboBox11_SelectedIndexChanged);
      // 
      // label20
      // 
      this.label20.AutoSize = true;
      this.label20.Location = new System.Drawing.Point(10, 85);
      this.label20.Name = "label20";
      this.label20.Text = "Backdrop Path:";
      // 
      // textBox15
      // 
      this.textBox15.Location = new System.Drawing.Point(115, 82);
      this.textBox15.Name = "textBox15";
      this.textBox15.Size = new System.Drawing.Size(250, 20);
      this.textBox15.TabIndex = 11;
      // 
      // comboBox3
      // 
      this.comboBox3.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
      this.comboBox3.Visible = false;
      this.comboBox3.Location = new System.Drawing.Point(115, 82);
      this.comboBox3.Name = "comboBox3";
      this.comboBox3.Size = new System.Drawing.Size(250, 21);
      this.comboBox3.TabIndex = 12;
      // 
      // button5
      // 
      this.button5.Location = new System.Drawing.Point(375, 80);
      this.button5.Name = "button5";
      this.button5.Size = new System.Drawing.Size(75, 24);
      this.button5.TabIndex = 13;
      this.button5.Text = "Browse";
      this.button5.UseVisualStyleBackColor = true;
      this.button5.Click += new System.EventHandler(this.button5_Click);
      // 
      // groupBox3
      // 
      this.groupBox3.Controls.Add(this.label3);
      this.groupBox3.Controls.Add(this.textBox2);
      this.groupBox3.Controls.Add(this.checkBox1);
      this.groupBox3.Controls.Add(this.label5);
      this.groupBox3.Controls.Add(this.comboBox10);
      this.groupBox3.Controls.Add(this.label21);
      this.groupBox3.Controls.Add(this.textBox16);
      this.groupBox3.Controls.Add(this.comboBox4);
      this.groupBox3.Controls.Add(this.button9);
      this.groupBox3.TabStop = false;
      this.groupBox3.Location = new System.Drawing.Point(490, 8);
      this.groupBox3.Name = "groupBox3";
      this.groupBox3.Size = new System.Drawing.Size(470, 110);
      this.groupBox3.TabIndex = 14;
      this.groupBox3.Text = "Menu 2";
      // 
      // label3
      // 
      this.label3.AutoSize = true;
      this.label3.Location = new System.Drawing.Point(10, 25);
      this.label3.Name = "label3";
      this.label3.Text = "Title:";
      // 
      // textBox2
      // 
      this.textBox2.Location = new System.Drawing.Point(60, 22);
      this.textBox2.Name = "textBox2";
      this.textBox2.Size = new System.Drawing.Size(150, 20);
      this.textBox2.TabIndex = 15;
      // 
      // checkBox1
      // 
      this.checkBox1.AutoSize = true;
      this.checkBox1.Location = new System.Drawing.Point(230, 24);
      this.checkBox1.Name = "checkBox1";
      this.checkBox1.TabIndex = 16;
      this.checkBox1.Text = "Shown";
      this.checkBox1.UseVisualStyleBackColor = true;
      this.checkBox1.CheckedChanged += new System.EventHandler(this.checkBox1_CheckedChanged);
      // 
      // label5
      // 
      this.label5.AutoSize = true;
      this.label5.Location = new System.Drawing.Point(10, 55);
      this.label5.Name = "label5";
      this.label5.Text = "Mode:";
      // 
      // comboBox10
      // 
      this.comboBox10.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
      this.comboBox10.Location = new System.Drawing.Point(60, 52);
      this.comboBox10.Name = "comboBox10";
      this.comboBox10.Size = new System.Drawing.Size(150, 21);
      this.comboBox10.TabIndex = 17;
      this.comboBox10.SelectedIndexChanged += new System.EventHandler(this.comboBox10_SelectedIndexChanged);
      // 
      // label21
      // 
      this.label21.AutoSize = true;
      this.label21.Location = new System.Drawing.Point(10, 85);
      this.label21.Name = "label21";
      this.label21.Text = "Backdrop Path:";
      // 
      // textBox16
      // 
      this.textBox16.Location = new System.Drawing.Point(115, 82);
      this.textBox16.Name = "textBox16";
      this.textBox16.Size = new System.Drawing.Size(250, 20);
      this.textBox16.TabIndex = 18;
      // 
      // comboBox4
      // 
      this.comboBox4.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
      this.comboBox4.Visible = false;
      this.comboBox4.Location = new System.Drawing.Point(115, 82);
      this.comboBox4.Name = "comboBox4";
      this.comboBox4.Size = new System.Drawing.Size(250, 21);
      this.comboBox4.TabIndex = 19;
      // 
      // button9
      // 
      this.button9.Location = new System.Drawing.Point(375, 80);
      this.button9.Name = "button9";
      this.button9.Size = new System.Drawing.Size(75, 24);
      this.button9.TabIndex = 20;
      this.button9.Text = "Browse";
      this.button9.UseVisualStyleBackColor = true;
      this.button9.Click += new System.EventHandler(this.button9_Click);
      // 
      // groupBox4
      // 
      this.groupBox4.Controls.Add(this.label6);
      this.groupBox4.Controls.Add(this.textBox4);
      this.groupBox4.Controls.Add(this.checkBox3);
      this.groupBox4.Controls.Add(this.label7);
      this.groupBox4.Controls.Add(this.comboBox9);
      this.groupBox4.Controls.Add(this.label22);
      this.groupBox4.Controls.Add(this.textBox17);
      this.groupBox4.Controls.Add(this.comboBox12);
      this.groupBox4.Controls.Add(this.button13);
      this.groupBox4.TabStop = false;
      this.groupBox4.Location = new System.Drawing.Point(8, 126);
      this.groupBox4.Name = "groupBox4";
      this.groupBox4.Size = new System.Drawing.Size(470, 110);
      this.groupBox4.TabIndex = 21;
      this.groupBox4.Text = "Menu 3";
      // 
      // label6
      // 
      this.label6.AutoSize = true;
      this.label6.Location = new System.Drawing.Point(10, 25);
      this.label6.Name = "label6";
      this.label6.Text = "Title:";
      // 
      // textBox4
      // 
      this.textBox4.Location = new System.Drawing.Point(60, 22);
      this.textBox4.Name = "textBox4";
      this.textBox4.Size = new System.Drawing.Size(150, 20);
      this.textBox4.TabIndex = 22;
      // 
      // checkBox3
      // 
      this.checkBox3.AutoSize = true;
      this.checkBox3.Location = new System.Drawing.Point(230, 24);
      this.checkBox3.Name = "checkBox3";
      this.checkBox3.TabIndex = 23;
      this.checkBox3.Text = "Shown";
      this.checkBox3.UseVisualStyleBackColor = true;
      this.checkBox3.CheckedChanged += new System.EventHandler(this.checkBox3_CheckedChanged);
      // 
      // label7
      // 
      this.label7.AutoSize = true;
      this.label7.Location = new System.Drawing.Point(10, 55);
      this.label7.Name = "label7";
      this.label7.Text = "Mode:";
      // 
      // comboBox9
      // 
      this.comboBox9.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
      this.comboBox9.Location = new System.Drawing.Point(60, 52);
      this.comboBox9.Name = "comboBox9";
      this.comboBox9.Size = new System.Drawing.Size(150, 21);
      this.comboBox9.TabIndex = 24;
      this.comboBox9.SelectedIndexChanged += new System.EventHandler(this.comboBox9_SelectedIndexChanged);
      // 
      // label22
      // 
      this.label22.AutoSize = true;
      this.label22.Location = new System.Drawing.Point(10, 85);
      this.label22.Name = "label22";
      this.label22.Text = "Backdrop Path:";
      // 
      // textBox17
      // 
      this.textBox17.Location = new System.Drawing.Point(115, 82);
      this.textBox17.Name = "textBox17";
      this.textBox17.Size = new System.Drawing.Size(250, 20);
      this.textBox17.TabIndex = 25;
      // 
      // comboBox12
      // 
      this.comboBox12.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
      this.comboBox12.Visible = false;
      this.comboBox12.Location = new System.Drawing.Point(115, 82);
      this.comboBox12.Name = "comboBox12";
      this.comboBox12.Size = new System.Drawing.Size(250, 21);
      this.comboBox12.TabIndex = 26;
      // 
      // button13
      // 
      this.button13.Location = new System.Drawing.Point(375, 80);
      this.button13.Name = "button13";
      this.button13.Size = new System.Drawing.Size(75, 24);
      this.button13.TabIndex = 27;
      this.button13.Text = "Browse";
      this.button13.UseVisualStyleBackColor = true;
      this.button13.Click += new System.EventHandler(this.button13_Click);
      // 
      // groupBox5
      // 
      this.groupBox5.Controls.Add(this.label8);
      this.groupBox5.Controls.Add(this.textBox6);
      this.groupBox5.Controls.Add(this.checkBox4);
      this.groupBox5.Controls.Add(this.label9);
      this.groupBox5.Controls.Add(this.comboBox8);
      this.groupBox5.Controls.Add(this.label23);
      this.groupBox5.Controls.Add(this.textBox18);
      this.groupBox5.Controls.Add(this.comboBox13);
      this.groupBox5.Controls.Add(this.button18);
      this.groupBox5.TabStop = false;
      this.groupBox5.Location = new System.Drawing.Point(490, 126);
      this.groupBox5.Name = "groupBox5";
      this.groupBox5.Size = new System.Drawing.Size(470, 110);
      this.groupBox5.TabIndex = 28;
      this.groupBox5.Text = "Menu 4";
      // 
      // label8
      // 
      this.label8.AutoSize = true;
      this.label8.Location = new System.Drawing.Point(10, 25);
      this.label8.Name = "label8";
      this.label8.Text = "Title:";
      // 
      // textBox6
      // 
      this.textBox6.Location = new System.Drawing.Point(60, 22);
      this.textBox6.Name = "textBox6";
      this.textBox6.Size = new System.Drawing.Size(150, 20);
      this.textBox6.TabIndex = 29;
      // 
      // checkBox4
      // 
      this.checkBox4.AutoSize = true;
      this.checkBox4.Location = new System.Drawing.Point(230, 24);
      this.checkBox4.Name = "checkBox4";
      this.checkBox4.TabIndex = 30;
      this.checkBox4.Text = "Shown";
      this.checkBox4.UseVisualStyleBackColor = true;
      this.checkBox4.CheckedChanged += new System.EventHandler(this.checkBox4_CheckedChanged);
      // 
      // label9
      // 
      this.label9.AutoSize = true;
      this.label9.Location = new System.Drawing.Point(10, 55);
      this.label9.Name = "label9";
      this.label9.Text = "Mode:";
      // 
      // comboBox8
      // 
      this.comboBox8.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
      this.comboBox8.Location = new System.Drawing.Point(60, 52);
      this.comboBox8.Name = "comboBox8";
      this.comboBox8.Size = new System.Drawing.Size(150, 21);
      this.comboBox8.TabIndex = 31;
      this.comboBox8.SelectedIndexChanged += new System.EventHandler(this.comboBox8_SelectedIndexChanged);
      // 
      // label23
      // 
      this.label23.AutoSize = true;
      this.label23.Location = new System.Drawing.Point(10, 85);
      this.label23.Name = "label23";
      this.label23.Text = "Backdrop Path:";
      // 
      // textBox18
      // 
      this.textBox18.Location = new System.Drawing.Point(115, 82);
      this.textBox18.Name = "textBox18";
      this.textBox18.Size = new System.Drawing.Size(250, 20);
      this.textBox18.TabIndex = 32;
      // 
      // comboBox13
      // 
      this.comboBox13.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
      this.comboBox13.Visible = false;
      this.comboBox13.Location = new System.Drawing.Point(115, 82);
      this.comboBox13.Name = "comboBox13";
      this.comboBox13.Size = new System.Drawing.Size(250, 21);
      this.comboBox13.TabIndex = 33;
      // 
      // button18
      // 
      this.button18.Location = new System.Drawing.Point(375, 80);
      this.button18.Name = "button18";
      this.button18.Size = new System.Drawing.Size(75, 24);
      this.button18.TabIndex = 34;
      this.button18.Text = "Browse";
      this.button18.UseVisualStyleBackColor = true;
      this.button18.Click += new System.EventHandler(this.button18_Click_1);
      // 
      // groupBox6
      // 
      this.groupBox6.Controls.Add(this.label10);
      this.groupBox6.Controls.Add(this.textBox8);
      this.groupBox6.Controls.Add(this.checkBox5);
      this.groupBox6.Controls.Add(this.label11);
      this.groupBox6.Controls.Add(this.comboBox7);
      this.groupBox6.Controls.Add(this.label24);
      this.groupBox6.Controls.Add(this.textBox19);
      this.groupBox6.Controls.Add(this.comboBox14);
      this.groupBox6.Controls.Add(this.button19);
      this.groupBox6.TabStop = false;
      this.groupBox6.Location = new System.Drawing.Point(8, 244);
      this.groupBox6.Name = "groupBox6";
      this.groupBox6.Size = new System.Drawing.Size(470, 110);
      this.groupBox6.TabIndex = 35;
      this.groupBox6.Text = "Menu 5";
      // 
      // label10
      // 
      this.label10.AutoSize = true;
      this.label10.Location = new System.Drawing.Point(10, 25);
      this.label10.Name = "label10";
      this.label10.Text = "Title:";
      // 
      // textBox8
      // 
      this.textBox8.Location = new System.Drawing.Point(60, 22);
      this.textBox8.Name = "textBox8";
      this.textBox8.Size = new System.Drawing.Size(150, 20);
      this.textBox8.TabIndex = 36;
      // 
      // checkBox5
      // 
      this.checkBox5.AutoSize = true;
      this.checkBox5.Location = new System.Drawing.Point(230, 24);
      this.checkBox5.Name = "checkBox5";
      this.checkBox5.TabIndex = 37;
      this.checkBox5.Text = "Shown";
      this.checkBox5.UseVisualStyleBackColor = true;
      this.checkBox5.CheckedChanged += new System.EventHandler(this.checkBox5_CheckedChanged);
      // 
      // label11
      // 
      this.label11.AutoSize = true;
      this.label11.Location = new System.Drawing.Point(10, 55);
      this.label11.Name = "label11";
      this.label11.Text = "Mode:";
      // 
      // comboBox7
      // 
      this.comboBox7.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
      this.comboBox7.Location = new System.Drawing.Point(60, 52);
      this.comboBox7.Name = "comboBox7";
      this.comboBox7.Size = new System.Drawing.Size(150, 21);
      this.comboBox7.TabIndex = 38;
      this.comboBox7.SelectedIndexChanged += new System.EventHandler(this.comboBox7_SelectedIndexChanged);
      // 
      // label24
      // 
      this.label24.AutoSize = true;
      this.label24.Location = new System.Drawing.Point(10, 85);
      this.label24.Name = "label24";
      this.label24.Text = "Backdrop Path:";
      // 
      // textBox19
      // 
      this.textBox19.Location = new System.Drawing.Point(115, 82);
      this.textBox19.Name = "textBox19";
      this.textBox19.Size = new System.Drawing.Size(250, 20);
      this.textBox19.TabIndex = 39;
      // 
      // comboBox14
      // 
      this.comboBox14.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
      this.comboBox14.Visible = false;
      this.comboBox14.Location = new System.Drawing.Point(115, 82);
      this.comboBox14.Name = "comboBox14";
      this.comboBox14.Size = new System.Drawing.Size(250, 21);
      this.comboBox14.TabIndex = 40;
      // 
      // button19
      // 
      this.button19.Location = new System.Drawing.Point(375, 80);
      this.button19.Name = "button19";
      this.button19.Size = new System.Drawing.Size(75, 24);
      this.button19.TabIndex = 41;
      this.button19.Text = "Browse";
      this.button19.UseVisualStyleBackColor = true;
      this.button19.Click += new System.EventHandler(this.button19_Click_1);
      // 
      // groupBox7
      // 
      this.groupBox7.Controls.Add(this.label12);
      this.groupBox7.Controls.Add(this.textBox7);
      this.groupBox7.Controls.Add(this.checkBox6);
      this.groupBox7.Controls.Add(this.label13);
      this.groupBox7.Controls.Add(this.comboBox6);
      this.groupBox7.Controls.Add(this.label4);
      this.groupBox7.Controls.Add(this.textBox3);
      this.groupBox7.Controls.Add(this.comboBox15);
      this.groupBox7.Controls.Add(this.button23);
      this.groupBox7.TabStop = false;
      this.groupBox7.Location = new System.Drawing.Point(490, 244);
      this.groupBox7.Name = "groupBox7";
      this.groupBox7.Size = new System.Drawing.Size(470, 110);
      this.groupBox7.TabIndex = 42;
      this.groupBox7.Text = "Menu 6";
      // 
      // label12
      // 
      this.label12.AutoSize = true;
      this.label12.Location = new System.Drawing.Point(10, 25);
      this.label12.Name = "label12";
      this.label12.Text = "Title:";
      // 
      // textBox7
      // 
      this.textBox7.Location = new System.Drawing.Point(60, 22);
      this.textBox7.Name = "textBox7";
      this.textBox7.Size = new System.Drawing.Size(150, 20);
      this.textBox7.TabIndex = 43;
      // 
      // checkBox6
      // 
      this.checkBox6.AutoSize = true;
      this.checkBox6.Location = new System.Drawing.Point(230, 24);
      this.checkBox6.Name = "checkBox6";
      this.checkBox6.TabIndex = 44;
      this.checkBox6.Text = "Shown";
      this.checkBox6.UseVisualStyleBackColor = true;
      this.checkBox6.CheckedChanged += new System.EventHandler(this.checkBox6_CheckedChanged);
      // 
      // label13
      // 
      this.label13.AutoSize = true;
      this.label13.Location = new System.Drawing.Point(10, 55);
      this.label13.Name = "label13";
      this.label13.Text = "Mode:";
      // 
      // comboBox6
      // 
      this.comboBox6.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
      this.comboBox6.Location = new System.Drawing.Point(60, 52);
      this.comboBox6.Name = "comboBox6";
      this.comboBox6.Size = new System.Drawing.Size(150, 21);
      this.comboBox6.TabIndex = 45;
      this.comboBox6.SelectedIndexChanged += new System.EventHandler(this.comboBox6_SelectedIndexChanged);
      // 
      // label4
      // 
      this.label4.AutoSize = true;
      this.label4.Location = new System.Drawing.Point(10, 85);
      this.label4.Name = "label4";
      this.label4.Text = "Backdrop Path:";
      // 
      // textBox3
      // 
      this.textBox3.Location = new System.Drawing.Point(115, 82);
      this.textBox3.Name = "textBox3";
      this.textBox3.Size = new System.Drawing.Size(250, 20);
      this.textBox3.TabIndex = 46;
      // 
      // comboBox15
      // 
      this.comboBox15.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
      this.comboBox15.Visible = false;
      this.comboBox15.Location = new System.Drawing.Point(115, 82);
      this.comboBox15.Name = "comboBox15";
      this.comboBox15.Size = new System.Drawing.Size(250, 21);
      this.comboBox15.TabIndex = 47;
      // 
      // button23
      // 
      this.button23.Location = new System.Drawing.Point(375, 80);
      this.button23.Name = "button23";
      this.button23.Size = new System.Drawing.Size(75, 24);
      this.button23.TabIndex = 48;
      this.button23.Text = "Browse";
      this.button23.UseVisualStyleBackColor = true;
      this.button23.Click += new System.EventHandler(this.button23_Click);
      // 
      // checkBox7
      // 
      this.checkBox7.AutoSize = true;
      this.checkBox7.Location = new System.Drawing.Point(8, 370);
      this.checkBox7.Name = "checkBox7";
      this.checkBox7.TabIndex = 49;
      this.checkBox7.Text = "Centre the menu";
      this.checkBox7.UseVisualStyleBackColor = true;
      this.checkBox7.CheckedChanged += new System.EventHandler(this.checkBox7_CheckedChanged);
      // 
      // checkBox8
      // 
      this.checkBox8.AutoSize = true;
      this.checkBox8.Location = new System.Drawing.Point(8, 400);
      this.checkBox8.Name = "checkBox8";
      this.checkBox8.TabIndex = 50;
      this.checkBox8.Text = "Hide the clock";
      this.checkBox8.UseVisualStyleBackColor = true;
      this.checkBox8.CheckedChanged += new System.EventHandler(this.checkBox8_CheckedChanged);
      // 
      // label15
      // 
      this.label15.AutoSize = true;
      this.label15.Location = new System.Drawing.Point(250, 372);
      this.label15.Name = "label15";
      this.label15.Text = "Default menu:";
      // 
      // comboBox2
      // 
      this.comboBox2.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
      this.comboBox2.Location = new System.Drawing.Point(360, 368);
      this.comboBox2.Name = "comboBox2";
      this.comboBox2.Size = new System.Drawing.Size(100, 21);
      this.comboBox2.TabIndex = 51;
      // 
      // label16
      // 
      this.label16.AutoSize = true;
      this.label16.Location = new System.Drawing.Point(520, 372);
      this.label16.Name = "label16";
      this.label16.Text = "Idle seconds, other windows:";
      // 
      // IdleTimeOther
      // 
      this.IdleTimeOther.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
      this.IdleTimeOther.Location = new System.Drawing.Point(720, 368);
      this.IdleTimeOther.Name = "IdleTimeOther";
      this.IdleTimeOther.Size = new System.Drawing.Size(60, 21);
      this.IdleTimeOther.TabIndex = 52;
      // 
      // label25
      // 
      this.label25.AutoSize = true;
      this.label25.Location = new System.Drawing.Point(520, 402);
      this.label25.Name = "label25";
      this.label25.Text = "Idle seconds, basic home:";
      // 
      // IdleTimeBasic
      // 
      this.IdleTimeBasic.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
      this.IdleTimeBasic.Location = new System.Drawing.Point(720, 398);
      this.IdleTimeBasic.Name = "IdleTimeBasic";
      this.IdleTimeBasic.Size = new System.Drawing.Size(60, 21);
      this.IdleTimeBasic.TabIndex = 53;
      // 
      // label27
      // 
      this.label27.AutoSize = true;
      this.label27.Location = new System.Drawing.Point(8, 8);
      this.label27.Name = "label27";
      this.label27.Text = "Available:";
      // 
      // avail_list
      // 
      this.avail_list.FormattingEnabled = true;
      this.avail_list.Location = new System.Drawing.Point(8, 28);
      this.avail_list.Name = "avail_list";
      this.avail_list.Size = new System.Drawing.Size(180, 472);
      this.avail_list.TabIndex = 54;
      this.avail_list.SelectedIndexChanged += new System.EventHandler(this.avail_list_SelectedIndexChanged);
      // 
      // label28
      // 
      this.label28.AutoSize = true;
      this.label28.Location = new System.Drawing.Point(200, 8);
      this.label28.Name = "label28";
      this.label28.Text = "Menu 1";
      // 
      // used_list
      // 
      this.used_list.FormattingEnabled = true;
      this.used_list.Location = new System.Drawing.Point(200, 28);
      this.used_list.Name = "used_list";
      this.used_list.Size = new System.Drawing.Size(120, 199);
      this.used_list.TabIndex = 55;
      this.used_list.SelectedIndexChanged += new System.EventHandler(this.used_list_SelectedIndexChanged);
      // 
      // btMoveUp
      // 
      this.btMoveUp.Location = new System.Drawing.Point(200, 230);
      this.btMoveUp.Name = "btMoveUp";
      this.btMoveUp.Size = new System.Drawing.Size(40, 26);
      this.btMoveUp.TabIndex = 56;
      this.btMoveUp.Text = "Up";
      this.btMoveUp.UseVisualStyleBackColor = true;
      this.btMoveUp.Click += new System.EventHandler(this.btMoveUp_Click);
      // 
      // btMoveDown
      // 
      this.btMoveDown.Location = new System.Drawing.Point(240, 230);
      this.btMoveDown.Name = "btMoveDown";
      this.btMoveDown.Size = new System.Drawing.Size(40, 26);
      this.btMoveDown.TabIndex = 57;
      this.btMoveDown.Text = "Down";
      this.btMoveDown.UseVisualStyleBackColor = true;
      this.btMoveDown.Click += new System.EventHandler(this.btMoveDown_Click);
      // 
      // btnRemove
      // 
      this.btnRemove.Location = new System.Drawing.Point(280, 230);
      this.btnRemove.Name = "btnRemove";
      this.btnRemove.Size = new System.Drawing.Size(40, 26);
      this.btnRemove.TabIndex = 58;
      this.btnRemove.Text = "Del";
      this.btnRemove.UseVisualStyleBackColor = true;
      this.btnRemove.Click += new System.EventHandler(this.btnRemove_Click);
      // 
      // label29
      // 
      this.label29.AutoSize = true;
      this.label29.Location = new System.Drawing.Point(328, 8);
      this.label29.Name = "label29";
      this.label29.Text = "Menu 2";
      // 
      // listBox1
      // 
      this.listBox1.FormattingEnabled = true;
      this.listBox1.Location = new System.Drawing.Point(328, 28);
      this.listBox1.Name = "listBox1";
      this.listBox1.Size = new System.Drawing.Size(120, 199);
      this.listBox1.TabIndex = 59;
      this.listBox1.SelectedIndexChanged += new System.EventHandler(this.listBox1_SelectedIndexChanged);
      // 
      // button4
      // 
      this.button4.Location = new System.Drawing.Point(328, 230);
      this.button4.Name = "button4";
      this.button4.Size = new System.Drawing.Size(40, 26);
      this.button4.TabIndex = 60;
      this.button4.Text = "Up";
      this.button4.UseVisualStyleBackColor = true;
      this.button4.Click += new System.EventHandler(this.button4_Click);
      // 
      // button3
      // 
      this.button3.Location = new System.Drawing.Point(368, 230);
      this.button3.Name = "button3";
      this.button3.Size = new System.Drawing.Size(40, 26);
      this.button3.TabIndex = 61;
      this.button3.Text = "Down";
      this.button3.UseVisualStyleBackColor = true;
      this.button3.Click += new System.EventHandler(this.button3_Click);
      // 
      // button2
      // 
      this.button2.Location = new System.Drawing.Point(408, 230);
      this.button2.Name = "button2";
      this.button2.Size = new System.Drawing.Size(40, 26);
      this.button2.TabIndex = 62;
      this.button2.Text = "Del";
      this.button2.UseVisualStyleBackColor = true;
      this.button2.Click += new System.EventHandler(this.button2_Click);
      // 
      // label30
      // 
      this.label30.AutoSize = true;
      this.label30.Location = new System.Drawing.Point(456, 8);
      this.label30.Name = "label30";
      this.label30.Text = "Menu 3";
      // 
      // listBox2
      // 
      this.listBox2.FormattingEnabled = true;
      this.listBox2.Location = new System.Drawing.Point(456, 28);
      this.listBox2.Name = "listBox2";
      this.listBox2.Size = new System.Drawing.Size(120, 199);
      this.listBox2.TabIndex = 63;
      this.listBox2.SelectedIndexChanged += new System.EventHandler(this.listBox2_SelectedIndexChanged);
      // 
      // button8
      // 
      this.button8.Location = new System.Drawing.Point(456, 230);
      this.button8.Name = "button8";
      this.button8.Size = new System.Drawing.Size(40, 26);
      this.button8.TabIndex = 64;
      this.button8.Text = "Up";
      this.button8.UseVisualStyleBackColor = true;
      this.button8.Click += new System.EventHandler(this.button8_Click);
      // 
      // button7
      // 
      this.button7.Location = new System.Drawing.Point(496, 230);
      this.button7.Name = "button7";
      this.button7.Size = new System.Drawing.Size(40, 26);
      this.button7.TabIndex = 65;
      this.button7.Text = "Down";
      this.button7.UseVisualStyleBackColor = true;
      this.button7.Click += new System.EventHandler(this.button7_Click);
      // 
      // button6
      // 
      this.button6.Location = new System.Drawing.Point(536, 230);
      this.button6.Name = "button6";
      this.button6.Size = new System.Drawing.Size(40, 26);
      this.button6.TabIndex = 66;
      this.button6.Text = "Del";
      this.button6.UseVisualStyleBackColor = true;
      this.button6.Click += new System.EventHandler(this.button6_Click);
      // 
      // label31
      // 
      this.label31.AutoSize = true;
      this.label31.Location = new System.Drawing.Point(584, 8);
      this.label31.Name = "label31";
      this.label31.Text = "Menu 4";
      // 
      // listBox3
      // 
      this.listBox3.FormattingEnabled = true;
      this.listBox3.Location = new System.Drawing.Point(584, 28);
      this.listBox3.Name = "listBox3";
      this.listBox3.Size = new System.Drawing.Size(120, 199);
      this.listBox3.TabIndex = 67;
      this.listBox3.SelectedIndexChanged += new System.EventHandler(this.listBox3_SelectedIndexChanged);
      // 
      // button12
      // 
      this.button12.Location = new System.Drawing.Point(584, 230);
      this.button12.Name = "button12";
      this.button12.Size = new System.Drawing.Size(40, 26);
      this.button12.TabIndex = 68;
      this.button12.Text = "Up";
      this.button12.UseVisualStyleBackColor = true;
      this.button12.Click += new System.EventHandler(this.button12_Click);
      // 
      // button11
      // 
      this.button11.Location = new System.Drawing.Point(624, 230);
      this.button11.Name = "button11";
      this.button11.Size = new System.Drawing.Size(40, 26);
      this.button11.TabIndex = 69;
      this.button11.Text = "Down";
      this.button11.UseVisualStyleBackColor = true;
      this.button11.Click += new System.EventHandler(this.button11_Click);
      // 
      // button10
      // 
      this.button10.Location = new System.Drawing.Point(664, 230);
      this.button10.Name = "button10";
      this.button10.Size = new System.Drawing.Size(40, 26);
      this.button10.TabIndex = 70;
      this.button10.Text = "Del";
      this.button10.UseVisualStyleBackColor = true;
      this.button10.Click += new System.EventHandler(this.button10_Click);
      // 
      // label32
      // 
      this.label32.AutoSize = true;
      this.label32.Location = new System.Drawing.Point(712, 8);
      this.label32.Name = "label32";
      this.label32.Text = "Menu 5";
      // 
      // listBox4
      // 
      this.listBox4.FormattingEnabled = true;
      this.listBox4.Location = new System.Drawing.Point(712, 28);
      this.listBox4.Name = "listBox4";
      this.listBox4.Size = new System.Drawing.Size(120, 199);
      this.listBox4.TabIndex = 71;
      this.listBox4.SelectedIndexChanged += new System.EventHandler(this.listBox4_SelectedIndexChanged);
      // 
      // button16
      // 
      this.button16.Location = new System.Drawing.Point(712, 230);
      this.button16.Name = "button16";
      this.button16.Size = new System.Drawing.Size(40, 26);
      this.button16.TabIndex = 72;
      this.button16.Text = "Up";
      this.button16.UseVisualStyleBackColor = true;
      this.button16.Click += new System.EventHandler(this.button16_Click);
      // 
      // button15
      // 
      this.button15.Location = new System.Drawing.Point(752, 230);
      this.button15.Name = "button15";
      this.button15.Size = new System.Drawing.Size(40, 26);
      this.button15.TabIndex = 73;
      this.button15.Text = "Down";
      this.button15.UseVisualStyleBackColor = true;
      this.button15.Click += new System.EventHandler(this.button15_Click);
      // 
      // button14
      // 
      this.button14.Location = new System.Drawing.Point(792, 230);
      this.button14.Name = "button14";
      this.button14.Size = new System.Drawing.Size(40, 26);
      this.button14.TabIndex = 74;
      this.button14.Text = "Del";
      this.button14.UseVisualStyleBackColor = true;
      this.button14.Click += new System.EventHandler(this.button14_Click);
      // 
      // label33
      // 
      this.label33.AutoSize = true;
      this.label33.Location = new System.Drawing.Point(840, 8);
      this.label33.Name = "label33";
      this.label33.Text = "Menu 6";
      // 
      // listBox5
      // 
      this.listBox5.FormattingEnabled = true;
      this.listBox5.Location = new System.Drawing.Point(840, 28);
      this.listBox5.Name = "listBox5";
      this.listBox5.Size = new System.Drawing.Size(120, 199);
      this.listBox5.TabIndex = 75;
      this.listBox5.SelectedIndexChanged += new System.EventHandler(this.listBox5_SelectedIndexChanged);
      // 
      // button22
      // 
      this.button22.Location = new System.Drawing.Point(840, 230);
      this.button22.Name = "button22";
      this.button22.Size = new System.Drawing.Size(40, 26);
      this.button22.TabIndex = 76;
      this.button22.Text = "Up";
      this.button22.UseVisualStyleBackColor = true;
      this.button22.Click += new System.EventHandler(this.button22_Click);
      // 
      // button21
      // 
      this.button21.Location = new System.Drawing.Point(880, 230);
      this.button21.Name = "button21";
      this.button21.Size = new System.Drawing.Size(40, 26);
      this.button21.TabIndex = 77;
      this.button21.Text = "Down";
      this.button21.UseVisualStyleBackColor = true;
      this.button21.Click += new System.EventHandler(this.button21_Click);
      // 
      // button20
      // 
      this.button20.Location = new System.Drawing.Point(920, 230);
      this.button20.Name = "button20";
      this.button20.Size = new System.Drawing.Size(40, 26);
      this.button20.TabIndex = 78;
      this.button20.Text = "Del";
      this.button20.UseVisualStyleBackColor = true;
      this.button20.Click += new System.EventHandler(this.button20_Click);
      // 
      // tabControl2
      // 
      this.tabControl2.Controls.Add(this.tabPage4);
      this.tabControl2.Controls.Add(this.tabPage5);
      this.tabControl2.Location = new System.Drawing.Point(200, 264);
      this.tabControl2.Name = "tabControl2";
      this.tabControl2.Size = new System.Drawing.Size(766, 240);
      this.tabControl2.TabIndex = 79;
      // 
      // tabPage4
      // 
      this.tabPage4.Controls.Add(this.label36);
      this.tabPage4.Controls.Add(this.new_name);
      this.tabPage4.Controls.Add(this.label37);
      this.tabPage4.Controls.Add(this.new_windowid);
      this.tabPage4.Controls.Add(this.label14);
      this.tabPage4.Controls.Add(this.new_imagepath);
      this.tabPage4.Controls.Add(this.comboBox16);
      this.tabPage4.Controls.Add(this.button1);
      this.tabPage4.Controls.Add(this.label38);
      this.tabPage4.Controls.Add(this.comboBox1);
      this.tabPage4.Controls.Add(this.label39);
      this.tabPage4.Controls.Add(this.comboBox5);
      this.tabPage4.Controls.Add(this.label40);
      this.tabPage4.Controls.Add(this.comboBox17);
      this.tabPage4.Controls.Add(this.btnAdd);
      this.tabPage4.Padding = new System.Windows.Forms.Padding(3);
      this.tabPage4.Location = new System.Drawing.Point(4, 22);
      this.tabPage4.Name = "tabPage4";
      this.tabPage4.Size = new System.Drawing.Size(758, 214);
      this.tabPage4.TabIndex = 80;
      this.tabPage4.Text = "Menu Item";
      // 
      // tabPage5
      // 
      this.tabPage5.Controls.Add(this.label17);
      this.tabPage5.Controls.Add(this.comboBox18);
      this.tabPage5.Controls.Add(this.label18);
      this.tabPage5.Controls.Add(this.comboBox19);
      this.tabPage5.Controls.Add(this.label19);
      this.tabPage5.Controls.Add(this.comboBox21);
      this.tabPage5.Controls.Add(this.label26);
      this.tabPage5.Controls.Add(this.comboBox20);
      this.tabPage5.Controls.Add(this.label35);
      this.tabPage5.Controls.Add(this.comboBox23);
      this.tabPage5.Controls.Add(this.label34);
      this.tabPage5.Controls.Add(this.comboBox22);
      this.tabPage5.Padding = new System.Windows.Forms.Padding(3);
      this.tabPage5.Location = new System.Drawing.Point(4, 22);
      this.tabPage5.Name = "tabPage5";
      this.tabPage5.Size = new System.Drawing.Size(758, 214);
      this.tabPage5.TabIndex = 81;
      this.tabPage5.Text = "Parameters";
      // 
      // label36
      // 
      this.label36.AutoSize = true;
      this.label36.Location = new System.Drawing.Point(8, 12);
      this.label36.Name = "label36";
      this.label36.Text = "Name:";
      // 
      // new_name
      // 
      this.new_name.Location = new System.Drawing.Point(110, 9);
      this.new_name.Name = "new_name";
      this.new_name.Size = new System.Drawing.Size(250, 20);
      this.new_name.TabIndex = 82;
      // 
      // label37
      // 
      this.label37.AutoSize = true;
      this.label37.Location = new System.Drawing.Point(8, 42);
      this.label37.Name = "label37";
      this.label37.Text = "Window ID:";
      // 
      // new_windowid
      // 
      this.new_windowid.Enabled = false;
      this.new_windowid.Location = new System.Drawing.Point(110, 39);
      this.new_windowid.Name = "new_windowid";
      this.new_windowid.Size = new System.Drawing.Size(250, 20);
      this.new_windowid.TabIndex = 83;
      // 
      // label14
      // 
      this.label14.AutoSize = true;
      this.label14.Location = new System.Drawing.Point(8, 72);
      this.label14.Name = "label14";
      this.label14.Text = "Backdrop Path:";
      // 
      // new_imagepath
      // 
      this.new_imagepath.Location = new System.Drawing.Point(110, 69);
      this.new_imagepath.Name = "new_imagepath";
      this.new_imagepath.Size = new System.Drawing.Size(250, 20);
      this.new_imagepath.TabIndex = 84;
      // 
      // comboBox16
      // 
      this.comboBox16.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
      this.comboBox16.Visible = false;
      this.comboBox16.Location = new System.Drawing.Point(110, 69);
      this.comboBox16.Name = "comboBox16";
      this.comboBox16.Size = new System.Drawing.Size(250, 21);
      this.comboBox16.TabIndex = 85;
      // 
      // button1
      // 
      this.button1.Location = new System.Drawing.Point(370, 67);
      this.button1.Name = "button1";
      this.button1.Size = new System.Drawing.Size(75, 24);
      this.button1.TabIndex = 86;
      this.button1.Text = "Browse";
      this.button1.UseVisualStyleBackColor = true;
      this.button1.Click += new System.EventHandler(this.button1_Click);
      // 
      // label38
      // 
      this.label38.AutoSize = true;
      this.label38.Location = new System.Drawing.Point(470, 12);
      this.label38.Name = "label38";
      this.label38.Text = "Menu:";
      // 
      // comboBox1
      // 
      this.comboBox1.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
      this.comboBox1.Location = new System.Drawing.Point(570, 9);
      this.comboBox1.Name = "comboBox1";
      this.comboBox1.Size = new System.Drawing.Size(80, 21);
      this.comboBox1.TabIndex = 87;
      // 
      // label39
      // 
      this.label39.AutoSize = true;
      this.label39.Location = new System.Drawing.Point(470, 42);
      this.label39.Name = "label39";
      this.label39.Text = "Mode:";
      // 
      // comboBox5
      // 
      this.comboBox5.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
      this.comboBox5.Location = new System.Drawing.Point(570, 39);
      this.comboBox5.Name = "comboBox5";
      this.comboBox5.Size = new System.Drawing.Size(150, 21);
      this.comboBox5.TabIndex = 88;
      this.comboBox5.SelectedIndexChanged += new System.EventHandler(this.comboBox5_SelectedIndexChanged);
      // 
      // label40
      // 
      this.label40.AutoSize = true;
      this.label40.Location = new System.Drawing.Point(470, 72);
      this.label40.Name = "label40";
      this.label40.Text = "Latest media:";
      // 
      // comboBox17
      // 
      this.comboBox17.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
      this.comboBox17.Location = new System.Drawing.Point(570, 69);
      this.comboBox17.Name = "comboBox17";
      this.comboBox17.Size = new System.Drawing.Size(150, 21);
      this.comboBox17.TabIndex = 89;
      // 
      // btnAdd
      // 
      this.btnAdd.Location = new System.Drawing.Point(570, 110);
      this.btnAdd.Name = "btnAdd";
      this.btnAdd.Size = new System.Drawing.Size(150, 30);
      this.btnAdd.TabIndex = 90;
      this.btnAdd.Text = "Add / Update";
      this.btnAdd.UseVisualStyleBackColor = true;
      this.btnAdd.Click += new System.EventHandler(this.btnAdd_Click);
      // 
      // label17
      // 
      this.label17.AutoSize = true;
      this.label17.Location = new System.Drawing.Point(8, 12);
      this.label17.Name = "label17";
      this.label17.Text = "Category:";
      // 
      // comboBox18
      // 
      this.comboBox18.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
      this.comboBox18.Location = new System.Drawing.Point(150, 9);
      this.comboBox18.Name = "comboBox18";
      this.comboBox18.Size = new System.Drawing.Size(250, 21);
      this.comboBox18.TabIndex = 91;
      this.comboBox18.SelectedIndexChanged += new System.EventHandler(this.comboBox18_SelectedIndexChanged);
      // 
      // label18
      // 
      this.label18.AutoSize = true;
      this.label18.Location = new System.Drawing.Point(8, 42);
      this.label18.Name = "label18";
      this.label18.Text = "Sub-category:";
      // 
      // comboBox19
      // 
      this.comboBox19.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
      this.comboBox19.Location = new System.Drawing.Point(150, 39);
      this.comboBox19.Name = "comboBox19";
      this.comboBox19.Size = new System.Drawing.Size(250, 21);
      this.comboBox19.TabIndex = 92;
      // 
      // label19
      // 
      this.label19.AutoSize = true;
      this.label19.Location = new System.Drawing.Point(8, 12);
      this.label19.Name = "label19";
      this.label19.Text = "Site:";
      // 
      // comboBox21
      // 
      this.comboBox21.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
      this.comboBox21.Location = new System.Drawing.Point(150, 9);
      this.comboBox21.Name = "comboBox21";
      this.comboBox21.Size = new System.Drawing.Size(250, 21);
      this.comboBox21.TabIndex = 93;
      this.comboBox21.SelectedIndexChanged += new System.EventHandler(this.comboBox21_SelectedIndexChanged);
      // 
      // label26
      // 
      this.label26.AutoSize = true;
      this.label26.Location = new System.Drawing.Point(8, 42);
      this.label26.Name = "label26";
      this.label26.Text = "Site category:";
      // 
      // comboBox20
      // 
      this.comboBox20.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
      this.comboBox20.Location = new System.Drawing.Point(150, 39);
      this.comboBox20.Name = "comboBox20";
      this.comboBox20.Size = new System.Drawing.Size(250, 21);
      this.comboBox20.TabIndex = 94;
      // 
      // label35
      // 
      this.label35.AutoSize = true;
      this.label35.Location = new System.Drawing.Point(8, 12);
      this.label35.Name = "label35";
      this.label35.Text = "Series view:";
      // 
      // comboBox23
      // 
      this.comboBox23.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
      this.comboBox23.Location = new System.Drawing.Point(150, 9);
      this.comboBox23.Name = "comboBox23";
      this.comboBox23.Size = new System.Drawing.Size(250, 21);
      this.comboBox23.TabIndex = 95;
      // 
      // label34
      // 
      this.label34.AutoSize = true;
      this.label34.Location = new System.Drawing.Point(8, 12);
      this.label34.Name = "label34";
      this.label34.Text = "Music view:";
      // 
      // comboBox22
      // 
      this.comboBox22.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
      this.comboBox22.Location = new System.Drawing.Point(150, 9);
      this.comboBox22.Name = "comboBox22";
      this.comboBox22.Size = new System.Drawing.Size(250, 21);
      this.comboBox22.TabIndex = 96;
      // 
      // statusStrip1
      // 
      this.statusStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripStatusLabel1});
      this.statusStrip1.Location = new System.Drawing.Point(0, 658);
      this.statusStrip1.Name = "statusStrip1";
      this.statusStrip1.Size = new System.Drawing.Size(1000, 22);
      this.statusStrip1.TabIndex = 97;
      this.statusStrip1.Text = "statusStrip1";
      // 
      // toolStripStatusLabel1
      // 
      this.toolStripStatusLabel1.Name = "toolStripStatusLabel1";
      this.toolStripStatusLabel1.Size = new System.Drawing.Size(0, 17);
      // 
      // BackdropMenuEditorConfig
      // 
      this.BackColor = System.Drawing.Color.SlateGray;
      this.ClientSize = new System.Drawing.Size(1000, 680);
      this.Controls.Add(this.statusStrip1);
      this.Controls.Add(this.btCancel);
      this.Controls.Add(this.btSave);
      this.Controls.Add(this.tabControl1);
      this.Controls.Add(this.menuStrip1);
      this.Location = new System.Drawing.Point(0, 606);
      this.Name = "BackdropMenuEditorConfig";
      this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
      this.Text = "BackdropMenuEditor";
      this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.BackdropMenuEditorConfig_FormClosing);
      this.Load += new System.EventHandler(this.BackdropMenuEditorConfig_Load);
      this.menuStrip1.ResumeLayout(false);
      this.menuStrip1.PerformLayout();
      this.groupBox1.ResumeLayout(false);
      this.groupBox1.PerformLayout();
      this.tabControl1.ResumeLayout(false);
      this.tabPage2.ResumeLayout(false);
      this.tabPage2.PerformLayout();
      this.groupBox2.ResumeLayout(false);
      this.groupBox2.PerformLayout();
      this.groupBox3.ResumeLayout(false);
      this.groupBox3.PerformLayout();
      this.groupBox4.ResumeLayout(false);
      this.groupBox4.PerformLayout();
      this.groupBox5.ResumeLayout(false);
      this.groupBox5.PerformLayout();
      this.groupBox6.ResumeLayout(false);
      this.groupBox6.PerformLayout();
      this.groupBox7.ResumeLayout(false);
      this.groupBox7.PerformLayout();
      this.tabPage3.ResumeLayout(false);
      this.tabPage3.PerformLayout();
      this.tabControl2.ResumeLayout(false);
      this.tabPage4.ResumeLayout(false);
      this.tabPage4.PerformLayout();
      this.tabPage5.ResumeLayout(false);
      this.tabPage5.PerformLayout();
      this.statusStrip1.ResumeLayout(false);
      this.statusStrip1.PerformLayout();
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
    private System.Windows.Forms.Label labelVersion;
    private System.Windows.Forms.Button buttonDonate;
    private System.Windows.Forms.TabControl tabControl1;
    private System.Windows.Forms.TabPage tabPage1;
    private System.Windows.Forms.TabPage tabPage2;
    private System.Windows.Forms.TabPage tabPage3;
    private System.Windows.Forms.Button btSave;
    private System.Windows.Forms.Button btCancel;
    private System.Windows.Forms.Label LabelHome;
    private System.Windows.Forms.GroupBox groupBox2;
    private System.Windows.Forms.Label label1;
    private System.Windows.Forms.TextBox textBox1;
    private System.Windows.Forms.CheckBox checkBox2;
    private System.Windows.Forms.Label label2;
    private System.Windows.Forms.Label label20;
    private System.Windows.Forms.TextBox textBox15;
    private System.Windows.Forms.Button button5;
    private System.Windows.Forms.GroupBox groupBox3;
    private System.Windows.Forms.Label label3;
    private System.Windows.Forms.TextBox textBox2;
    private System.Windows.Forms.CheckBox checkBox1;
    private System.Windows.Forms.Label label5;
    private System.Windows.Forms.Label label21;
    private System.Windows.Forms.TextBox textBox16;
    private System.Windows.Forms.Button button9;
    private System.Windows.Forms.GroupBox groupBox4;
    private System.Windows.Forms.Label label6;
    private System.Windows.Forms.TextBox textBox4;
    private System.Windows.Forms.CheckBox checkBox3;
    private System.Windows.Forms.Label label7;
    private System.Windows.Forms.Label label22;
    private System.Windows.Forms.TextBox textBox17;
    private System.Windows.Forms.Button button13;
    private System.Windows.Forms.GroupBox groupBox5;
    private System.Windows.Forms.Label label8;
    private System.Windows.Forms.TextBox textBox6;
    private System.Windows.Forms.CheckBox checkBox4;
    private System.Windows.Forms.Label label9;
    private System.Windows.Forms.Label label23;
    private System.Windows.Forms.TextBox textBox18;
    private System.Windows.Forms.Button button18;
    private System.Windows.Forms.GroupBox groupBox6;
    private System.Windows.Forms.Label label10;
    private System.Windows.Forms.TextBox textBox8;
    private System.Windows.Forms.CheckBox checkBox5;
    private System.Windows.Forms.Label label11;
    private System.Windows.Forms.Label label24;
    private System.Windows.Forms.TextBox textBox19;
    private System.Windows.Forms.Button button19;
    private System.Windows.Forms.GroupBox groupBox7;
    private System.Windows.Forms.Label label12;
    private System.Windows.Forms.TextBox textBox7;
    private System.Windows.Forms.CheckBox checkBox6;
    private System.Windows.Forms.Label label13;
    private System.Windows.Forms.Label label4;
    private System.Windows.Forms.TextBox textBox3;
    private System.Windows.Forms.Button button23;
    private System.Windows.Forms.CheckBox checkBox7;
    private System.Windows.Forms.CheckBox checkBox8;
    private System.Windows.Forms.Label label15;
    private System.Windows.Forms.Label label16;
    private System.Windows.Forms.Label label25;
    private System.Windows.Forms.Label label27;
    private System.Windows.Forms.Label label28;
    private System.Windows.Forms.ListBox used_list;
    private System.Windows.Forms.Button btMoveUp;
    private System.Windows.Forms.Button btMoveDown;
    private System.Windows.Forms.Button btnRemove;
    private System.Windows.Forms.Label label29;
    private System.Windows.Forms.ListBox listBox1;
    private System.Windows.Forms.Button button4;
    private System.Windows.Forms.Button button3;
    private System.Windows.Forms.Button button2;
    private System.Windows.Forms.Label label30;
    private System.Windows.Forms.ListBox listBox2;
    private System.Windows.Forms.Button button8;
    private System.Windows.Forms.Button button7;
    private System.Windows.Forms.Button button6;
    private System.Windows.Forms.Label label31;
    private System.Windows.Forms.ListBox listBox3;
    private System.Windows.Forms.Button button12;
    private System.Windows.Forms.Button button11;
    private System.Windows.Forms.Button button10;
    private System.Windows.Forms.Label label32;
    private System.Windows.Forms.ListBox listBox4;
    private System.Windows.Forms.Button button16;
    private System.Windows.Forms.Button button15;
    private System.Windows.Forms.Button button14;
    private System.Windows.Forms.Label label33;
    private System.Windows.Forms.ListBox listBox5;
    private System.Windows.Forms.Button button22;
    private System.Windows.Forms.Button button21;
    private System.Windows.Forms.Button button20;
    private System.Windows.Forms.TabControl tabControl2;
    private System.Windows.Forms.TabPage tabPage4;
    private System.Windows.Forms.TabPage tabPage5;
    private System.Windows.Forms.Label label36;
    private System.Windows.Forms.TextBox new_name;
    private System.Windows.Forms.Label label37;
    private System.Windows.Forms.TextBox new_windowid;
    private System.Windows.Forms.Label label14;
    private System.Windows.Forms.TextBox new_imagepath;
    private System.Windows.Forms.Button button1;
    private System.Windows.Forms.Label label38;
    private System.Windows.Forms.Label label39;
    private System.Windows.Forms.Label label40;
    private System.Windows.Forms.Button btnAdd;
    private System.Windows.Forms.Label label17;
    private System.Windows.Forms.ComboBox comboBox18;
    private System.Windows.Forms.Label label18;
    private System.Windows.Forms.ComboBox comboBox19;
    private System.Windows.Forms.Label label19;
    private System.Windows.Forms.ComboBox comboBox21;
    private System.Windows.Forms.Label label26;
    private System.Windows.Forms.ComboBox comboBox20;
    private System.Windows.Forms.Label label35;
    private System.Windows.Forms.ComboBox comboBox23;
    private System.Windows.Forms.Label label34;
    private System.Windows.Forms.ComboBox comboBox22;
    private System.Windows.Forms.StatusStrip statusStrip1;
    private System.Windows.Forms.ToolStripStatusLabel toolStripStatusLabel1;
  }
}
