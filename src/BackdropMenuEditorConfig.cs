using System;
using System.IO;
using System.Windows.Forms;
using MediaPortal;
using MediaPortal.Configuration;
using MediaPortal.Profile;
using MediaPortal.GUI.Library;
using System.Drawing;

namespace MediaPortal.Plugins
{
  public partial class BackdropMenuEditorConfig : Form
  {
    private string basicHomeFile = Config.GetFolder(Config.Dir.Skin) + @"\Backdrop\basichome.xml";

    private XMLBackdropMenuEditor XMLBackdropMenuEditor;

    #region main & menubar
    public BackdropMenuEditorConfig()
    {
      InitializeComponent();

      XMLBackdropMenuEditor = new XMLBackdropMenuEditor(basicHomeFile);

      string mask = "({0}) {2}.{3} ({1})";
      System.Reflection.AssemblyCompanyAttribute productAttr = (System.Reflection.AssemblyCompanyAttribute)System.Reflection.Assembly.GetExecutingAssembly().GetCustomAttributes(typeof(System.Reflection.AssemblyCompanyAttribute),true)[0];
      string author = productAttr.Company;
      string version = System.Reflection.Assembly.GetExecutingAssembly().GetName().Version.ToString();
#if DEBUG
      string process = "Bravo!";
#else
      string process = "Release";
#endif
      labelVersion.Text = string.Format(mask, author, process, System.IO.Path.GetFileNameWithoutExtension(System.Reflection.Assembly.GetExecutingAssembly().GetName().Name), version);
      Init();
    }

    private void exitToolStripMenuItem_Click(object sender, EventArgs e)
    {
      this.Close();
    }

    private void saveToolStripMenuItem_Click(object sender, EventArgs e)
    {
      XMLBackdropMenuEditor.SaveStatus(basicHomeFile);
    }

    private void reloadToolStripMenuItem_Click(object sender, EventArgs e)
    {
      LoadStatus();
    }
    #endregion

    #region Mouse, Movable Labels 
    private void LoadStatus()
    {
      XMLBackdropMenuEditor = new XMLBackdropMenuEditor(basicHomeFile);
      int maxRecords = XMLBackdropMenuEditor.Load();
      if (maxRecords == 0) // file is empty - no buttons there
      {
        DialogResult dr = MessageBox.Show("File '" + basicHomeFile + "' seems to be empty or not following BackdropMenu syntax.", "No XML Structure Found", MessageBoxButtons.OK, MessageBoxIcon.Error);
        if (dr == DialogResult.OK)
        {
          this.Close();
        }
      }
      else
      {
        for (int i = 0; i < maxRecords; i++)
        {
          int id = Convert.ToInt32(XMLBackdropMenuEditor.Records[i].id);
          this.SetMenuLabelLocation(id, XMLBackdropMenuEditor.Records[i].posX, XMLBackdropMenuEditor.Records[i].posY);
          // disable label if visible = 'no'
          if (XMLBackdropMenuEditor.Records[i].visible == "no")
            if (id == 93761234) // description
              checkClock.Checked = true;
            else
              this.SetMenuLabelVisibility(id, false); // disable label
          else
            if (id == 93761234) // description
              checkClock.Checked = false;
            else
              this.SetMenuLabelVisibility(id, true);
        }
      }
    }

    // primary home menu is defined in another file, so this is handled seperately
    private void LoadStatusPrimaryHome()
    {
      string primaryHomeFile = Config.GetFolder(Config.Dir.Skin) + @"\Backdrop\home.xml";
      this.labelExitMenu.Visible = true;
      this.labelMyMusic.Visible = false;
      this.labelMyVideos.Visible = true;
      this.labelPictures.Visible = true;
      this.labelSecondHome.Visible = false;
      this.labelSettings.Visible = true;
      this.labelTV.Visible = true;
      XMLBackdropMenuEditor primaryHomeEditor = new XMLBackdropMenuEditor(primaryHomeFile);
      int maxRecords = primaryHomeEditor.Load();
      if (maxRecords == 0)
      {
        DialogResult dr = MessageBox.Show("File '" + primaryHomeFile + "' seems to be empty or not following official MP XML syntax.", "No XML Structure Found", MessageBoxButtons.OK, MessageBoxIcon.Error);
        if (dr == DialogResult.OK)
        {
          this.Close();
        }
      }
      else
      {
        int id;
        for (int i = 0; i < maxRecords; i++)
        {
          id = Convert.ToInt32(primaryHomeEditor.Records[i].id);
          if (id != 2 && id != 3 && id != 8 && id != 10 && id != 20)
            continue;
          this.SetMenuLabelLocation(id, primaryHomeEditor.Records[i].posX, primaryHomeEditor.Records[i].posY);
        }
        // read clock of home menu
        id = Convert.ToInt32(primaryHomeEditor.Records[maxRecords - 4].id);
        this.SetMenuLabelLocation(id, primaryHomeEditor.Records[maxRecords - 4].posX, primaryHomeEditor.Records[maxRecords - 4].posY);
        // disable label if visible = 'no'
        if (primaryHomeEditor.Records[maxRecords - 4].visible == "no")
          if (id == 93761234) // description
            checkClock.Checked = true;
          else
            this.SetMenuLabelVisibility(id, false); // disable label
        else
          if (id == 93761234) // description
            checkClock.Checked = false;
          else
            this.SetMenuLabelVisibility(id, true);
      }
    }

    private void Init()
    {
      this.LoadStatus();
      this.LoadStatusPrimaryHome();
    }
    #endregion

    #region Mouse, Movable Labels
    Point startPoint;
    protected void label_MouseMove(object sender, MouseEventArgs e)
    {
      Label lbl = (Label)sender;
      if (e.Button == MouseButtons.Left)
      {
        lbl.Left += e.X - startPoint.X;
        lbl.Top += e.Y - startPoint.Y;
      }
    }

    protected void label_MouseDown(object sender, MouseEventArgs e)
    {
      startPoint = new Point(e.X, e.Y);
    }

    protected void label_MouseUp(object sender, MouseEventArgs e)
    {
      Label lbl = (Label)sender; 

      string homeAnchor = XMLBackdropMenuEditor.GetPositionAnchor(GetMenuLabelLocation(93761054)); // homebutton remember anchor point only
      int id = 0;
      switch (lbl.Name)
      {
        case "labelSecondHome":
          id = 93761002;
          break;
        case "labelMyMusic":
          id = 93761004;
          break;
        case "labelMyVideos":
          id = 93761005;
          break;
        case "labelPictures":
          id = 93761006;
          break;
        case "labelSettings":
          id = 93761007;
          break;
        case "labelTV":
          id = 93761003;
          break;
        case "labelExitMenu":
          id = 93761001;
          homeAnchor = "middle";
          break;
      }
      Point p = lbl.Location; // labels sit at the buttons' posX/posY, as OffsetMenuLabelLocation places them
      XMLBackdropMenuEditor.ChangeButtonPos(id, p, homeAnchor); // update location in xml bufferfile
    }
    #endregion

    #region Backdrop specific XML structure
    // next set of procedures have specific location data - configured for Backdrop skin
    public void SetMenuLabelLocation(int id, string posX, string posY)
    {
      switch (id)
      {
        case 93761234: // description
          labelSecondHome.Text = posX;
          labelExitMenu.Text = posY;
          break;
        // home menu
        case 93761054:
          OffsetMenuLabelLocation(LabelHome, posX, posY);
          break;
        case 93761002:
          OffsetMenuLabelLocation(labelSecondHome, posX, posY);
          break;
        case 93761001:
          OffsetMenuLabelLocation(labelExitMenu, posX, posY);
          break;
        case 93761004:
          OffsetMenuLabelLocation(labelMyMusic, posX, posY);
          break;
        case 93761005:
          OffsetMenuLabelLocation(labelMyVideos, posX, posY);
          break;
        case 93761006:
          OffsetMenuLabelLocation(labelPictures, posX, posY);
          break;
        case 93761007:
          OffsetMenuLabelLocation(labelSettings, posX, posY);
          break;
        case 93761003:
          OffsetMenuLabelLocation(labelTV, posX, posY);
          break;
      }
    }

    public void OffsetMenuLabelLocation(Label labelGUI, string posX, string posY)
    {
      /*
       * At this point the location of position locations in basic menu and primary menu are consistent
       * In the future we need to offset these two differently
       * As example mentioned locations above for primary home skin should be offset with 22 pixels for both x & y (as MediaPortal does when it loads primary home skin screen)
       * The Else below is sat to compensate for this until we have the time to code it for different screen backgrounds
       */
      if (System.IO.Path.GetFileName(basicHomeFile) == "home.xml")
      {
        int X = int.Parse(posX) - 11;
        int Y = int.Parse(posY) - 11;
        labelGUI.Left = X;
        labelGUI.Top = Y;
      }
      else
      {
        labelGUI.Left = int.Parse(posX);
        labelGUI.Top = int.Parse(posY);
      }
    }

    public void SetMenuLabelVisibility(int id, bool isActive)
    {
      switch (id)
      {
        case 93761234: // description
          labelSecondHome.Visible = isActive;
          labelExitMenu.Visible = isActive;
          break;
        // buttons
        case 93761002:
          labelSecondHome.Visible = isActive;
          break;
        case 93761001:
          labelExitMenu.Visible = isActive;
          break;
        case 93761004:
          labelMyMusic.Visible = isActive;
          break;
        case 93761005:
          labelMyVideos.Visible = isActive;
          break;
        case 93761006:
          labelPictures.Visible = isActive;
          break;
        case 93761007:
          labelSettings.Visible = isActive;
          break;
        case 93761003:
          labelTV.Visible = isActive;
          break;
      }
    }

    public int GetMenuLabelLocation(int id)
    {
      switch (id)
      {
        case 93761002:
          return labelSecondHome.Left;
        case 93761004:
          return labelMyMusic.Left;
        case 93761005:
          return labelMyVideos.Left;
        case 93761006:
          return labelPictures.Left;
        case 93761007:
          return labelSettings.Left;
        case 93761003:
          return labelTV.Left;
        case 93761054:
          return LabelHome.Left;
      }
      return 0;
    }
    #endregion

    #region hide singular component event trigger methods
    // all of these must exists otherwise issues
    private void checkClock_CheckedChanged(object sender, EventArgs e)
    {
      MediaPortal.Profile.Settings xmlwriter = new MediaPortal.Profile.Settings(Config.GetFile(Config.Dir.Config, "BackdropMenuEditor.xml"));
      if (checkClock.Checked == true)
      {
        xmlwriter.SetValue("BackdropMenuEditor", "doHideClock", "True");
      }
      else
      {
        xmlwriter.SetValue("BackdropMenuEditor", "doHideClock", "False");
      }
      xmlwriter.SaveSettings();
      xmlwriter.Dispose();
    }

    private void groupBox1_Paint(object sender, PaintEventArgs e)
    {
      
    }

    private void groupBox1_MouseClick(object sender, MouseEventArgs e)
    {
      
    }
    #endregion

    private void buttonDonate_Click(object sender, EventArgs e)
    {
      System.Diagnostics.Process.Start("https://www.paypal.com/cgi-bin/webscr?cmd=_s-xclick&hosted_button_id=YOUR_BUTTON_ID");
    }
  }
}
