/*
 * Saves the menu editor form's settings into the BackdropMenuEditor.xml settings file in
 * MediaPortal's config folder, using MediaPortal's Settings class. The save button calls DoSave,
 * which first runs checkFields; that calls checkMenuFields once for each of the six menus and then
 * checks the form-wide choices. If a config was loaded, DoSave copies the file to a timestamped
 * backup and removes the old entries before writing the current values. It then writes each menu's
 * title, mode, visibility and image source, followed by the form-wide options and up to six item
 * lists. Two small string helpers derive a file name from a path and an image folder name from a
 * text.
 */
using System;
using System.IO;
using System.Windows.Forms;
using MediaPortal.Profile;  // for reading settings
using MediaPortal.Configuration;
using Environment = System.Environment;


namespace MediaPortal.Plugins
{
	public partial class BackdropMenuEditorConfig : Form
	{

    /// <summary>
    /// Nothing is written unless validation passes: no backup, no removal and no new values.
    /// Validation and writing read the same controls, so their pairings must match. On success the
    /// form closes; on failure it stays open so the user can complete the fields.
    /// </summary>
    private void DoSave()
    {
      // The && chain in checkFields stops at the first menu that fails. For example, if checkBox3
      // is ticked and textBox4 is empty, this branch is skipped and only the error message shows.
      if (checkFields())
      {
        // One counter is shared by every removal and writing loop, so it is reset to 0 before each
        // one.
        int i = 0;
        // All removals and writes go through this one Settings instance, which the using block
        // disposes when it ends, before the message box and Close.
        using (Settings xmlreader = new Settings(Config.GetFile(Config.Dir.Config, "BackdropMenuEditor.xml")))
        {
          // The backup and the removal of old entries happen only when configloaded is true.
          // Otherwise the new values are written over whatever the file already holds, and entries
          // that are not written again are left in place.
          if (configloaded == true)
          {

            DateTime moment = DateTime.Now;
            string configFullfile = Config.GetFile(Config.Dir.Config, "BackdropMenuEditor.xml");
            string newConfigFullfile = configFullfile + "_" + moment.ToString("yyyy_M_d_hh_mm_ss") + ".xml";
            // File.Copy without the overwrite flag throws IOException when the target already
            // exists. That happens if two saves fall within the same second, and the exception
            // leaves this method before any entry is removed.
            File.Copy(configFullfile, newConfigFullfile);

            // Each menu's entries are removed before the new values are written, so a key that is
            // no longer written does not remain in the file from an earlier save.
            xmlreader.RemoveEntry("BackdropMenuEditor", "menuText1");
            xmlreader.RemoveEntry("BackdropMenuEditor", "menuText1ImagePath");
            xmlreader.RemoveEntry("BackdropMenuEditor", "menuText1Multiimage");
            xmlreader.RemoveEntry("BackdropMenuEditor", "useMenu1");
            xmlreader.RemoveEntry("BackdropMenuEditor", "menuText2");
            xmlreader.RemoveEntry("BackdropMenuEditor", "menuText2ImagePath");
            xmlreader.RemoveEntry("BackdropMenuEditor", "menuText2Multiimage");
            xmlreader.RemoveEntry("BackdropMenuEditor", "useMenu2");
            xmlreader.RemoveEntry("BackdropMenuEditor", "menuText3");
            xmlreader.RemoveEntry("BackdropMenuEditor", "menuText3ImagePath");
            xmlreader.RemoveEntry("BackdropMenuEditor", "menuText3Multiimage");
            xmlreader.RemoveEntry("BackdropMenuEditor", "useMenu3");
            xmlreader.RemoveEntry("BackdropMenuEditor", "menuText4");
            xmlreader.RemoveEntry("BackdropMenuEditor", "menuText4ImagePath");
            xmlreader.RemoveEntry("BackdropMenuEditor", "menuText4Multiimage");
            xmlreader.RemoveEntry("BackdropMenuEditor", "useMenu4");
            xmlreader.RemoveEntry("BackdropMenuEditor", "menuText5");
            xmlreader.RemoveEntry("BackdropMenuEditor", "menuText5ImagePath");
            xmlreader.RemoveEntry("BackdropMenuEditor", "menuText5Multiimage");
            xmlreader.RemoveEntry("BackdropMenuEditor", "useMenu5");
            xmlreader.RemoveEntry("BackdropMenuEditor", "menuText6");
            xmlreader.RemoveEntry("BackdropMenuEditor", "menuText6ImagePath");
            xmlreader.RemoveEntry("BackdropMenuEditor", "menuText6Multiimage");
            xmlreader.RemoveEntry("BackdropMenuEditor", "useMenu6");
            xmlreader.RemoveEntry("BackdropMenuEditor", "menuDefaultMenu");
            xmlreader.RemoveEntry("BackdropMenuEditor", "doCenterMenu");
            xmlreader.RemoveEntry("BackdropMenuEditor", "IdleTimeBasic");
            xmlreader.RemoveEntry("BackdropMenuEditor", "IdleTimeOther");
            // useMenu entries are also removed from the FanartHandler section, which this method
            // never writes again.
            xmlreader.RemoveEntry("FanartHandler", "useMenu1");
            xmlreader.RemoveEntry("FanartHandler", "useMenu2");
            xmlreader.RemoveEntry("FanartHandler", "useMenu3");
            xmlreader.RemoveEntry("FanartHandler", "useMenu4");
            xmlreader.RemoveEntry("FanartHandler", "useMenu5");
            xmlreader.RemoveEntry("FanartHandler", "useMenu6");
            xmlreader.RemoveEntry("BackdropMenuEditor", "useMenu1");
            xmlreader.RemoveEntry("BackdropMenuEditor", "useMenu2");
            xmlreader.RemoveEntry("BackdropMenuEditor", "useMenu3");
            xmlreader.RemoveEntry("BackdropMenuEditor", "useMenu4");
            xmlreader.RemoveEntry("BackdropMenuEditor", "useMenu5");
            xmlreader.RemoveEntry("BackdropMenuEditor", "useMenu6");
            xmlreader.RemoveEntry("BackdropMenuEditor", "doHideClock");
            // Each do-while runs its body 25 times, for i = 0 through 24, and removes the six
            // per-item keys of one list letter. If an earlier save stored 5 items and the list now
            // holds 3, the keys for indices 3 and 4 are gone after this.
            i = 0;
            do
            {
              xmlreader.RemoveEntry("BackdropMenuEditor", "menuItemNameA" + i);
              xmlreader.RemoveEntry("BackdropMenuEditor", "menuItemBgA" + i);
              xmlreader.RemoveEntry("BackdropMenuEditor", "menuItemHyperlinkA" + i);
              xmlreader.RemoveEntry("BackdropMenuEditor", "menuItemUseLatestMediaA" + i);
              xmlreader.RemoveEntry("BackdropMenuEditor", "menuItemMainCategoryA" + i);
              xmlreader.RemoveEntry("BackdropMenuEditor", "menuItemSubCategoryA" + i);
              i++;
            } while (i < 25);
            i = 0;
            do
            {
              xmlreader.RemoveEntry("BackdropMenuEditor", "menuItemNameB" + i);
              xmlreader.RemoveEntry("BackdropMenuEditor", "menuItemBgB" + i);
              xmlreader.RemoveEntry("BackdropMenuEditor", "menuItemHyperlinkB" + i);
              xmlreader.RemoveEntry("BackdropMenuEditor", "menuItemUseLatestMediaB" + i);
              xmlreader.RemoveEntry("BackdropMenuEditor", "menuItemMainCategoryB" + i);
              xmlreader.RemoveEntry("BackdropMenuEditor", "menuItemSubCategoryB" + i);
              i++;
            } while (i < 25);
            i = 0;
            do
            {
              xmlreader.RemoveEntry("BackdropMenuEditor", "menuItemNameC" + i);
              xmlreader.RemoveEntry("BackdropMenuEditor", "menuItemBgC" + i);
              xmlreader.RemoveEntry("BackdropMenuEditor", "menuItemHyperlinkC" + i);
              xmlreader.RemoveEntry("BackdropMenuEditor", "menuItemUseLatestMediaC" + i);
              xmlreader.RemoveEntry("BackdropMenuEditor", "menuItemMainCategoryC" + i);
              xmlreader.RemoveEntry("BackdropMenuEditor", "menuItemSubCategoryC" + i);
              i++;
            } while (i < 25);
            i = 0;
            do
            {
              xmlreader.RemoveEntry("BackdropMenuEditor", "menuItemNameD" + i);
              xmlreader.RemoveEntry("BackdropMenuEditor", "menuItemBgD" + i);
              xmlreader.RemoveEntry("BackdropMenuEditor", "menuItemHyperlinkD" + i);
              xmlreader.RemoveEntry("BackdropMenuEditor", "menuItemUseLatestMediaD" + i);
              xmlreader.RemoveEntry("BackdropMenuEditor", "menuItemMainCategoryD" + i);
              xmlreader.RemoveEntry("BackdropMenuEditor", "menuItemSubCategoryD" + i);
              i++;
            } while (i < 25);
            i = 0;
            do
            {
              xmlreader.RemoveEntry("BackdropMenuEditor", "menuItemNameE" + i);
              xmlreader.RemoveEntry("BackdropMenuEditor", "menuItemBgE" + i);
              xmlreader.RemoveEntry("BackdropMenuEditor", "menuItemHyperlinkE" + i);
              xmlreader.RemoveEntry("BackdropMenuEditor", "menuItemUseLatestMediaE" + i);
              xmlreader.RemoveEntry("BackdropMenuEditor", "menuItemMainCategoryE" + i);
              xmlreader.RemoveEntry("BackdropMenuEditor", "menuItemSubCategoryE" + i);
              i++;
            } while (i < 25);
            i = 0;
            do
            {
              xmlreader.RemoveEntry("BackdropMenuEditor", "menuItemNameF" + i);
              xmlreader.RemoveEntry("BackdropMenuEditor", "menuItemBgF" + i);
              xmlreader.RemoveEntry("BackdropMenuEditor", "menuItemHyperlinkF" + i);
              xmlreader.RemoveEntry("BackdropMenuEditor", "menuItemUseLatestMediaF" + i);
              xmlreader.RemoveEntry("BackdropMenuEditor", "menuItemMainCategoryF" + i);
              xmlreader.RemoveEntry("BackdropMenuEditor", "menuItemSubCategoryF" + i);
              i++;
            } while (i < 25);
          }

          // Menu 1 is read from textBox1, comboBox11, checkBox2, and either comboBox3 or
          // textBox15. The image path is taken from the fanart combo box only when the mode is
          // "Fanart Plugin"; any other mode, or no selection, uses the text box. The null check
          // guards the Equals call.
          xmlreader.SetValue("BackdropMenuEditor", "menuText1Name", textBox1.Text);
          xmlreader.SetValue("BackdropMenuEditor", "menuText1Multiimage", comboBox11.SelectedItem);
          xmlreader.SetValue("BackdropMenuEditor", "useMenu1", checkBox2.Checked);
          { if (((comboBox11.SelectedItem != null) && (comboBox11.SelectedItem.Equals("Fanart Plugin"))))
            { xmlreader.SetValue("BackdropMenuEditor", "menuText1ImagePath", comboBox3.SelectedItem); }
            else
            { xmlreader.SetValue("BackdropMenuEditor", "menuText1ImagePath", textBox15.Text); }
          }
          // Control numbering does not follow menu numbering. Menu 2 uses textBox2, comboBox10,
          // checkBox1, comboBox4 and textBox16. Each pairing here must match the one passed to
          // checkMenuFields in checkFields.
          xmlreader.SetValue("BackdropMenuEditor", "menuText2Name", textBox2.Text);
          xmlreader.SetValue("BackdropMenuEditor", "menuText2Multiimage", comboBox10.SelectedItem);
          xmlreader.SetValue("BackdropMenuEditor", "useMenu2", checkBox1.Checked);
          { if (((comboBox10.SelectedItem != null) && (comboBox10.SelectedItem.Equals("Fanart Plugin"))))
            { xmlreader.SetValue("BackdropMenuEditor", "menuText2ImagePath", comboBox4.SelectedItem); }
            else
            { xmlreader.SetValue("BackdropMenuEditor", "menuText2ImagePath", textBox16.Text); }
          }
          xmlreader.SetValue("BackdropMenuEditor", "menuText3Name", textBox4.Text);
          xmlreader.SetValue("BackdropMenuEditor", "menuText3Multiimage", comboBox9.SelectedItem);
          xmlreader.SetValue("BackdropMenuEditor", "useMenu3", checkBox3.Checked);
          { if (((comboBox9.SelectedItem != null) && (comboBox9.SelectedItem.Equals("Fanart Plugin"))))
            { xmlreader.SetValue("BackdropMenuEditor", "menuText3ImagePath", comboBox12.SelectedItem); }
            else
            { xmlreader.SetValue("BackdropMenuEditor", "menuText3ImagePath", textBox17.Text); }
          }
          xmlreader.SetValue("BackdropMenuEditor", "menuText4Name", textBox6.Text);
          xmlreader.SetValue("BackdropMenuEditor", "menuText4Multiimage", comboBox8.SelectedItem);
          xmlreader.SetValue("BackdropMenuEditor", "useMenu4", checkBox4.Checked);
          { if (((comboBox8.SelectedItem != null) && (comboBox8.SelectedItem.Equals("Fanart Plugin"))))
            { xmlreader.SetValue("BackdropMenuEditor", "menuText4ImagePath", comboBox13.SelectedItem); }
            else
            { xmlreader.SetValue("BackdropMenuEditor", "menuText4ImagePath", textBox18.Text); }
          }
          xmlreader.SetValue("BackdropMenuEditor", "menuText5Name", textBox8.Text);
          xmlreader.SetValue("BackdropMenuEditor", "menuText5Multiimage", comboBox7.SelectedItem);
          xmlreader.SetValue("BackdropMenuEditor", "useMenu5", checkBox5.Checked);
          { if (((comboBox7.SelectedItem != null) && (comboBox7.SelectedItem.Equals("Fanart Plugin"))))
            { xmlreader.SetValue("BackdropMenuEditor", "menuText5ImagePath", comboBox14.SelectedItem); }
            else
            { xmlreader.SetValue("BackdropMenuEditor", "menuText5ImagePath", textBox19.Text); }
          }
          xmlreader.SetValue("BackdropMenuEditor", "menuText6Name", textBox7.Text);
          xmlreader.SetValue("BackdropMenuEditor", "menuText6Multiimage", comboBox6.SelectedItem);
          xmlreader.SetValue("BackdropMenuEditor", "useMenu6", checkBox6.Checked);
          { if (((comboBox6.SelectedItem != null) && (comboBox6.SelectedItem.Equals("Fanart Plugin"))))
            { xmlreader.SetValue("BackdropMenuEditor", "menuText6ImagePath", comboBox15.SelectedItem); }
            else
            { xmlreader.SetValue("BackdropMenuEditor", "menuText6ImagePath", textBox3.Text); }
          }
          // Options that apply to the whole form. checkFields guarantees that the default menu and
          // both idle times have a selection.
          xmlreader.SetValue("BackdropMenuEditor", "doHideClock", checkBox8.Checked);
          xmlreader.SetValue("BackdropMenuEditor", "doCenterMenu", checkBox7.Checked);
          xmlreader.SetValue("BackdropMenuEditor", "menuDefaultMenu", comboBox2.SelectedItem);
          xmlreader.SetValue("BackdropMenuEditor", "IdleTimeOther", IdleTimeOther.SelectedItem);
          xmlreader.SetValue("BackdropMenuEditor", "IdleTimeBasic", IdleTimeBasic.SelectedItem);
          // The lists menuItems1 through menuItems6 map to key letters A through F. The suffix is
          // the item's position in its list, so the list order is stored. The third item of
          // menuItems1, for example, is written as menuItemNameA2, menuItemBgA2 and so on.
          i = 0;
          // The number of items written per list is the list's length, and an empty list writes
          // nothing. The removal loops above clear indices 0 to 24.
          foreach (menuItem item in menuItems1)
          {
            xmlreader.SetValue("BackdropMenuEditor", "menuItemNameA" + i, item.name);
            xmlreader.SetValue("BackdropMenuEditor", "menuItemBgA" + i, item.imagePath);
            xmlreader.SetValue("BackdropMenuEditor", "menuItemHyperlinkA" + i, item.hyperlink);
            xmlreader.SetValue("BackdropMenuEditor", "menuItemUseLatestMediaA" + i, item.useLatestMedia);
            xmlreader.SetValue("BackdropMenuEditor", "menuItemMainCategoryA" + i, item.mainCategory);
            xmlreader.SetValue("BackdropMenuEditor", "menuItemSubCategoryA" + i, item.subCategory);
            i++;
          }
          i = 0;
          foreach (menuItem item in menuItems2)
          {
            xmlreader.SetValue("BackdropMenuEditor", "menuItemNameB" + i, item.name);
            xmlreader.SetValue("BackdropMenuEditor", "menuItemBgB" + i, item.imagePath);
            xmlreader.SetValue("BackdropMenuEditor", "menuItemHyperlinkB" + i, item.hyperlink);
            xmlreader.SetValue("BackdropMenuEditor", "menuItemUseLatestMediaB" + i, item.useLatestMedia);
            xmlreader.SetValue("BackdropMenuEditor", "menuItemMainCategoryB" + i, item.mainCategory);
            xmlreader.SetValue("BackdropMenuEditor", "menuItemSubCategoryB" + i, item.subCategory);
            i++;
          }
          i = 0;
          foreach (menuItem item in menuItems3)
          {
            xmlreader.SetValue("BackdropMenuEditor", "menuItemNameC" + i, item.name);
            xmlreader.SetValue("BackdropMenuEditor", "menuItemBgC" + i, item.imagePath);
            xmlreader.SetValue("BackdropMenuEditor", "menuItemHyperlinkC" + i, item.hyperlink);
            xmlreader.SetValue("BackdropMenuEditor", "menuItemUseLatestMediaC" + i, item.useLatestMedia);
            xmlreader.SetValue("BackdropMenuEditor", "menuItemMainCategoryC" + i, item.mainCategory);
            xmlreader.SetValue("BackdropMenuEditor", "menuItemSubCategoryC" + i, item.subCategory);
            i++;
          }
          i = 0;
          foreach (menuItem item in menuItems4)
          {
            xmlreader.SetValue("BackdropMenuEditor", "menuItemNameD" + i, item.name);
            xmlreader.SetValue("BackdropMenuEditor", "menuItemBgD" + i, item.imagePath);
            xmlreader.SetValue("BackdropMenuEditor", "menuItemHyperlinkD" + i, item.hyperlink);
            xmlreader.SetValue("BackdropMenuEditor", "menuItemUseLatestMediaD" + i, item.useLatestMedia);
            xmlreader.SetValue("BackdropMenuEditor", "menuItemMainCategoryD" + i, item.mainCategory);
            xmlreader.SetValue("BackdropMenuEditor", "menuItemSubCategoryD" + i, item.subCategory);
            i++;
          }
          i = 0;
          foreach (menuItem item in menuItems5)
          {
            xmlreader.SetValue("BackdropMenuEditor", "menuItemNameE" + i, item.name);
            xmlreader.SetValue("BackdropMenuEditor", "menuItemBgE" + i, item.imagePath);
            xmlreader.SetValue("BackdropMenuEditor", "menuItemHyperlinkE" + i, item.hyperlink);
            xmlreader.SetValue("BackdropMenuEditor", "menuItemUseLatestMediaE" + i, item.useLatestMedia);
            xmlreader.SetValue("BackdropMenuEditor", "menuItemMainCategoryE" + i, item.mainCategory);
            xmlreader.SetValue("BackdropMenuEditor", "menuItemSubCategoryE" + i, item.subCategory);
            i++;
          }
          i = 0;
          foreach (menuItem item in menuItems6)
          {
            xmlreader.SetValue("BackdropMenuEditor", "menuItemNameF" + i, item.name);
            xmlreader.SetValue("BackdropMenuEditor", "menuItemBgF" + i, item.imagePath);
            xmlreader.SetValue("BackdropMenuEditor", "menuItemHyperlinkF" + i, item.hyperlink);
            xmlreader.SetValue("BackdropMenuEditor", "menuItemUseLatestMediaF" + i, item.useLatestMedia);
            xmlreader.SetValue("BackdropMenuEditor", "menuItemMainCategoryF" + i, item.mainCategory);
            xmlreader.SetValue("BackdropMenuEditor", "menuItemSubCategoryF" + i, item.subCategory);
            i++;
          }
        }
        // Reached only after validation passed and the using block has ended. The form closes
        // itself here.
        MessageBox.Show("Done saving your menu configuration (old is kept as backup). Settings is stored in memory. Make sure to press Ok when exiting MP Configuration. Pressing Cancel when exiting MP Configuration will result in these setting NOT being saved!");
        this.Close();
      }
      else
      {
        // The form stays open so the user can fill in the missing values and press save again.
        MessageBox.Show("ERROR!! Nothing was saved because of missing values!");
      }
    }

    /// <summary>
    /// Every save goes through DoSave, including validation.
    /// </summary>
    private void btSave_Click(object sender, EventArgs e)
    {
      DoSave();
    }

    /// <summary>
    /// False when a value that DoSave writes is missing: a shown menu without a title, a mode, or
    /// the path or fanart choice that its mode needs; or no default menu or idle time.
    /// </summary>
    private bool checkFields()
    {
      // Each call passes one menu's controls in this order: visibility checkbox, title, mode,
      // image-path text box, fanart combo box. The order must match how DoSave reads them.
      return checkMenuFields(checkBox2, textBox1, comboBox11, textBox15, comboBox3)
        && checkMenuFields(checkBox1, textBox2, comboBox10, textBox16, comboBox4)
        && checkMenuFields(checkBox3, textBox4, comboBox9, textBox17, comboBox12)
        && checkMenuFields(checkBox4, textBox6, comboBox8, textBox18, comboBox13)
        && checkMenuFields(checkBox5, textBox8, comboBox7, textBox19, comboBox14)
        && checkMenuFields(checkBox6, textBox7, comboBox6, textBox3, comboBox15)
        && comboBox2.SelectedItem != null && IdleTimeOther.SelectedItem != null && IdleTimeBasic.SelectedItem != null;
    }

    /// <summary>
    /// A hidden menu passes whatever its other fields hold. A shown menu needs a non-empty title
    /// and a selected mode. With "Fanart Plugin" it then needs a fanart selection; with any other
    /// mode it needs a non-empty image path.
    /// </summary>
    private bool checkMenuFields(CheckBox shown, TextBox title, ComboBox mode, TextBox imagePath, ComboBox fanart)
    {
      // An unticked checkbox ends the check here, so a hidden menu may have a null mode or an
      // empty title. DoSave still writes those values.
      if (!shown.Checked)
        return true;
      if (title.Text.Length == 0 || mode.SelectedItem == null)
        return false;
      // The mode decides which of the two image sources is required, the same way DoSave decides
      // which one to write. Example: mode "Fanart Plugin" with nothing selected in the fanart
      // combo returns false even if the path text box is filled.
      if (mode.SelectedItem.Equals("Fanart Plugin"))
        return fanart.SelectedItem != null;
      return imagePath.Text.Length > 0;
    }

    /// <summary>
    /// The file name part of a path, after the last backslash or slash.
    /// </summary>
    private string getFilenameOnly(string s)
    {
      // LastIndexOfAny returns -1 when neither separator is found, so the +1 turns it into 0 and
      // the whole string comes back. "a\b/c.png" gives "c.png", and a path ending in a separator
      // gives an empty string.
      return s.Substring(s.LastIndexOfAny(new char[] { '\\', '/' }) + 1);
    }

    /// <summary>
    /// Closes the form without writing anything to the settings file.
    /// </summary>
    private void btCancel_Click(object sender, EventArgs e)
    {
      Close();
    }
    /// <summary>
    /// Matching is a case-insensitive substring test on the lowered text, and the first match in
    /// the chain wins.
    /// </summary>
    private string getFolderName(string s)
    {
      // Check the plugin name and guess its image folder
      string val = s.ToLower();
      // Returned when none of the substrings below occur in the text.
      string f = "pluginsbg";

      // Order matters wherever one substring contains another or two can occur together. "guide",
      // "4tr" and "tvseries" are tested before "tv", so "mytvguide" gives "tvguide" and
      // "mytvseries" gives "tvseries". "video" is tested before "music", so "musicvideos" gives
      // "movies".
      if (val.IndexOf("emulator") >= 0) f = "emulator";
      else if (val.IndexOf("programs") >= 0) f = "games";
      else if (val.IndexOf("lastfm") >= 0) f = "lastfm";
      else if (val.IndexOf("lyrics") >= 0) f = "lyrics";
      else if (val.IndexOf("mediaslayer") >= 0) f = "movies";
      else if (val.IndexOf("films") >= 0) f = "movies";
      else if (val.IndexOf("movingpictures") >= 0) f = "movies";
      else if (val.IndexOf("video") >= 0) f = "movies";
      else if (val.IndexOf("dvd") >= 0) f = "movies";
      else if (val.IndexOf("youtube") >= 0) f = "movies";
      else if (val.IndexOf("globalsearch") >= 0) f = "music";
      else if (val.IndexOf("music") >= 0) f = "music";
      else if (val.IndexOf("mvids") >= 0) f = "music";
      else if (val.IndexOf("pics") >= 0) f = "pictures";
      else if (val.IndexOf("radio") >= 0) f = "radio";
      else if (val.IndexOf("settings") >= 0) f = "settings";
      else if (val.IndexOf("mynumberplace") >= 0) f = "suduko";
      else if (val.IndexOf("tetris") >= 0) f = "tetris";
      else if (val.IndexOf("guide") >= 0) f = "tvguide";
      else if (val.IndexOf("4tr") >= 0) f = "tv";
      else if (val.IndexOf("tvseries") >= 0) f = "tvseries";
      else if (val.IndexOf("tv") >= 0) f = "tv";
      else if (val.IndexOf("dripper") >= 0) f = "tv";
      else if (val.IndexOf("weather") >= 0) f = "weatherbg";
      else if (val.IndexOf("map") >= 0) f = "worldmap";
      // Always a non-empty folder name. A null argument throws at ToLower before this point.
      return f;
    }

  }
}
