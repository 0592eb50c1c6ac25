#region Usings
using System;
using System.Collections.Generic;
using System.IO;
using System.Text;
using System.Windows.Forms;
using MediaPortal.Configuration;
using MediaPortal.Plugins;
using MediaPortal.Profile;
#endregion

namespace MediaPortal.Plugins
{  
  public partial class BackdropMenuEditorConfig : System.Windows.Forms.Form
  {

    // List of window Ids for currently selected skin/theme
    List<string> ids = new List<string>();

    // List of menu items - each menu item is linked to an Id
    List<menuItem> availMenuItems = new List<menuItem>();
    List<menuItem> menuItems1     = new List<menuItem>();
    List<menuItem> menuItems2     = new List<menuItem>();
    List<menuItem> menuItems3     = new List<menuItem>();
    List<menuItem> menuItems4     = new List<menuItem>();
    List<menuItem> menuItems5     = new List<menuItem>();
    List<menuItem> menuItems6     = new List<menuItem>();
    List<bgItem> bgItems          = new List<bgItem>();

    // Raw XML configuration
    StringBuilder rawXML          = new StringBuilder(); 
    StringBuilder rawXMLBg        = new StringBuilder(); 
    StringBuilder rawXMLDefineTags= new StringBuilder();

    // Used to manipulate 'used' list
    int updateIndex = 999; // This is an index of the used_list

      /// <summary>
      /// Returns true only when the skin name stored in the settings is exactly "Backdrop". The
      /// match is case-sensitive, and a missing key reads as "", which gives false.
      /// </summary>
      public bool readMPConfigFile(Settings xmlreader)
      {
          // Get skin name from Media Portal....if not Backdrop then do no continue
          string skinName = xmlreader.GetValueAsString("skin", "name", "");
          if (skinName != null && skinName.Equals("Backdrop"))
          {
              return true;
          }
          return false;
      }
      /// <summary>
      /// Reads MediaPortal.xml from the configuration folder to check which skin is active.
      /// </summary>
      private bool CheckSkinName()
      {
          try
          {
              bool selSkin = false;
              // The using block disposes the Settings reader before the result is returned.
              using (Settings xmlreader = new Settings(Config.GetFile(Config.Dir.Config, "MediaPortal.xml")))
              {
                  selSkin = this.readMPConfigFile(xmlreader);
              }
              return selSkin;
          }
          catch (Exception)
          {
              // Any failure while opening or reading the file is reported as "not Backdrop" rather
              // than passed on.
              return false;
          }
      }
    /// <summary>
    /// Save changes?
    /// </summary>
    /// <param name="sender"></param>
    /// <param name="e"></param>
    private void BackdropMenuEditorConfig_FormClosing(object sender, System.Windows.Forms.FormClosedEventArgs e)
    {
      // Skips the save prompt while the form is open in the designer.
      if (!this.DesignMode)
      {
        // Yes saves and then closes. No closes without saving, so unsaved changes are lost.
        DialogResult drx = MessageBox.Show("Do you want to save your changes?","Save Changes?",MessageBoxButtons.YesNo);
        if (drx == DialogResult.Yes)
        {
            this.DoSave();
        }

        this.Close();
      }
      }
      /// <summary>
      /// Builds the Backdrop skin path, loads the available screens and the existing menus, then
      /// turns the checkbox states into the useMenu flags.
      /// </summary>
      private void BackdropMenuEditorConfig_Load(object sender, System.EventArgs e)
      {
          // Get current backdrop path and get window Id from backgrounds.xml
          path = Config.GetFolder(MediaPortal.Configuration.Config.Dir.Skin) + @"\Backdrop";
          // Load form data
          if (System.IO.Directory.Exists(path) && loadIDs(true) == true)
          {
              // The available list is enabled only when the skin folder exists and loadIDs
              // succeeds. Because of the &&, loadIDs is not called at all when the folder is
              // missing.
              avail_list.Enabled = true;
          }
          if (loadMenuIDs(true) == true)
          {
              // The used list is enabled from loadMenuIDs alone, whether or not the skin folder
              // was found.
              used_list.Enabled = true;
          }

          // Check settings of checkboxes - used to select how many menus we're using
          if (checkBox1.Checked == true)
          {
              // checkBox1 drives useMenu2 and checkBox2 drives useMenu1. The flags are stored as
              // the text "True" or "False".
              useMenu2 = "True";
          }
          else
          {
              useMenu2 = "False";
          }

          if (checkBox2.Checked == true)
          {
              useMenu1 = "True";
          }
          else
          {
              useMenu1 = "False";
          }

          if (checkBox3.Checked == true)
          {
              useMenu3 = "True";
          }
          else
          {
              useMenu3 = "False";
          }

          if (checkBox4.Checked == true)
          {
              useMenu4 = "True";
          }
          else
          {
              useMenu4 = "False";
          }

          if (checkBox5.Checked == true)
          {
              useMenu5 = "True";
          }
          else
          {
              useMenu5 = "False";
          }

          // always disable updating menuitems
          tabControl2.TabPages[1].Enabled = false;


      }
      /// <summary>
      /// Counts the checked menu boxes, giving 0 to 6. It starts from zero on each call, so
      /// repeated calls do not add up. For example, checkBox1 and checkBox3 checked gives 2.
      /// </summary>
      private void SetMenuCount()
      {
          menuCount = 0;
          if (checkBox1.Checked == true)
          {
              menuCount++;
          }
          if (checkBox2.Checked == true)
          {
              menuCount++;
          }
          if (checkBox3.Checked == true)
          {
              menuCount++;
          }
          if (checkBox4.Checked == true)
          {
              menuCount++;
          }
          if (checkBox5.Checked == true)
          {
              menuCount++;
          }
          if (checkBox6.Checked == true)
          {
              menuCount++;
          }
      }


    /// <summary>
    /// Add item to the selected menu or update an existing one
    /// </summary>
    /// <param name="sender"></param>
    /// <param name="e"></param>
    private void btnAdd_Click(object sender, System.EventArgs e)
    {
        //-----------------------------
        // Ensure all fields are full
        //-----------------------------     
        bool ok = true;
        // The name, the window id, the menu, the mode and the latest media choice are required
        // here. The image path is checked below according to the backdrop type.
        if (new_windowid.Text != "" && new_name.Text != "" && comboBox1.SelectedItem != null && comboBox5.SelectedItem != null && comboBox17.SelectedItem != null)
        {
            if (comboBox5.SelectedItem.Equals("Multiple Images"))
            {
                 // A dot after the first character means a file name, which is refused for
                 // multiple images. "Movies" passes, but "sunset.jpg" fails because its dot is at
                 // index 6.
                 if (this.getFilenameOnly(new_imagepath.Text).IndexOf(".") > 0)
                {
                    MessageBox.Show("'Backdrop Path' must be the name of a path and not contain any dots (.)!");
                    ok = false;
                }
            }
            else if (comboBox5.SelectedItem.Equals("Single Image"))
            {
                // A single image needs a dot after the first character. "sunset.jpg" passes, while
                // "Movies" (-1) and ".jpg" (0) both fail.
                if (this.getFilenameOnly(new_imagepath.Text).IndexOf(".") <= 0)
                {
                    MessageBox.Show("'Image Name' must be the name of a picture somewhere in the Animations directory and must contain a file extensiono (like .jpg).");
                    ok = false;
                }
            }
            else if (comboBox16.SelectedItem == null)
            {
                // A fanart backdrop is refused when no backdrop is chosen in comboBox16.
                MessageBox.Show("'Backdrop Name' must have a value (like Random Movies).");
                ok = false;
            }

            if (ok == true)
            {

                //-----------------------------
                // Build up menu item here - add to list
                //-----------------------------
                menuItem mItem = new menuItem();
                mItem.name = new_name.Text;
                mItem.hyperlink = new_windowid.Text;
                mItem.useLatestMedia = comboBox17.SelectedItem.ToString();
                if (comboBox5.SelectedItem.Equals("Fanart Plugin"))
                {
                    // For fanart the backdrop name chosen in comboBox16 is stored in imagePath,
                    // and the text box is ignored.
                    mItem.imagePath = comboBox16.SelectedItem.ToString();
                }
                else
                {
                    mItem.imagePath = new_imagepath.Text;
                }

                // Set sub category - only used for Moving Pictures and Online Videos
                if (new_windowid.Text.Equals("96742"))
                {
                    // Categories are filled in only for the window ids handled below. An empty
                    // selection is stored as "" so these fields are never null for those ids.
                    if (comboBox18.SelectedItem != null)
                    {
                        mItem.mainCategory = comboBox18.SelectedItem.ToString();
                    }
                    else
                    {
                        mItem.mainCategory = "";
                    }
                    if (comboBox19.SelectedItem != null)
                    {
                        mItem.subCategory = comboBox19.SelectedItem.ToString();
                    }
                    else
                    {
                        mItem.subCategory = "";
                    }
                }
                // Online Videos - site and category
                if (new_windowid.Text.Equals("4755"))
                {
                    if (comboBox21.SelectedItem != null)
                    {
                        mItem.mainCategory = comboBox21.SelectedItem.ToString();
                    }
                    else
                    {
                        mItem.mainCategory = "";
                    }
                    if (comboBox20.SelectedItem != null)
                    {
                        mItem.subCategory = comboBox20.SelectedItem.ToString();
                    }
                    else
                    {
                        mItem.subCategory = "";
                    }
                }

				// TV Series - to be used to display backgrounds

                if (new_windowid.Text.Equals("9811"))
                {
                    // This window id sets only a main category, and subCategory stays unset.
                    if (comboBox23.SelectedItem != null)
                    {
                        mItem.mainCategory = comboBox23.SelectedItem.ToString();
                    }
                    else
                    {
                        mItem.mainCategory = "";
                    }
                }

				// Pictures and MP Music - needed to load backgrounds
				if (new_windowid.Text.Equals("2") || new_windowid.Text.Equals("504"))
					{
						// Both window ids share the music view choice.
						if (comboBox22.SelectedItem != null)
						{
							mItem.mainCategory = comboBox22.SelectedItem.ToString();
						}
						else
						{
							mItem.mainCategory = "";
						}
					}

                // Are we updating an existing menu item or adding a new one
                if (comboBox1.SelectedItem.Equals("1"))
                {
                    // A menu holds at most fifteen items; an update keeps the count, so it is always
                    // allowed. comboBox1 "1" maps to menuItems1 and used_list, "2" to menuItems2 and
                    // listBox1, and so on up to menuItems6 and listBox5.
                    if (menuItems1.Count < 15 || updateIndex != 999)
                    {
                        // Adding a new menu item
                        if (updateIndex == 999)
                        {
                            // An updateIndex of 999 means "add". The item goes to the end of both
                            // the list and its list box, so their indexes stay paired.
                            menuItems1.Add(mItem);
                            used_list.Items.Add(mItem.name);
                        }
                        // Updating an existing menu item
                        else
                        {
                            // On update the old entry is removed and the new one inserted at the
                            // same index, in both the list box and the list. This keeps the item's
                            // position and keeps the two lists aligned.
                            used_list.Items.RemoveAt(updateIndex);
                            menuItems1.RemoveAt(updateIndex);
                            menuItems1.Insert(updateIndex, mItem);
                            used_list.Items.Insert(updateIndex, mItem.name);
                        }
                    }
                    else
                    {
                        MessageBox.Show("Only fifteen submenu items are supported per module!");
                    }

                }
                else if (comboBox1.SelectedItem.Equals("2"))
                {
                    if (menuItems2.Count < 15 || updateIndex != 999)
                    {
                        // Adding a new menu item
                        if (updateIndex == 999)
                        {
                            menuItems2.Add(mItem);
                            listBox1.Items.Add(mItem.name);
                        }
                        // Updating an existing menu item
                        else
                        {
                            listBox1.Items.RemoveAt(updateIndex);
                            menuItems2.RemoveAt(updateIndex);
                            menuItems2.Insert(updateIndex, mItem);
                            listBox1.Items.Insert(updateIndex, mItem.name);
                        }
                    }
                    else
                    {
                        MessageBox.Show("Only fifteen submenu items are supported per module!");
                    }

                }
                else if (comboBox1.SelectedItem.Equals("3"))
                {
                    if (menuItems3.Count < 15 || updateIndex != 999)
                    {
                        // Adding a new menu item
                        if (updateIndex == 999)
                        {
                            menuItems3.Add(mItem);
                            listBox2.Items.Add(mItem.name);
                        }
                        // Updating an existing menu item
                        else
                        {
                            listBox2.Items.RemoveAt(updateIndex);
                            menuItems3.RemoveAt(updateIndex);
                            menuItems3.Insert(updateIndex, mItem);
                            listBox2.Items.Insert(updateIndex, mItem.name);
                        }
                    }
                    else
                    {
                        MessageBox.Show("Only fifteen submenu items are supported per module!");
                    }
                }
                else if (comboBox1.SelectedItem.Equals("4"))
                {
                    if (menuItems4.Count < 15 || updateIndex != 999)
                    {
                        // Adding a new menu item
                        if (updateIndex == 999)
                        {
                            menuItems4.Add(mItem);
                            listBox3.Items.Add(mItem.name);
                        }
                        // Updating an existing menu item
                        else
                        {
                            listBox3.Items.RemoveAt(updateIndex);
                            menuItems4.RemoveAt(updateIndex);
                            menuItems4.Insert(updateIndex, mItem);
                            listBox3.Items.Insert(updateIndex, mItem.name);
                        }
                    }
                    else
                    {
                        MessageBox.Show("Only fifteen submenu items are supported per module!");
                    }
                }
                else if (comboBox1.SelectedItem.Equals("5"))
                {
                    if (menuItems5.Count < 15 || updateIndex != 999)
                    {
                        // Adding a new menu item
                        if (updateIndex == 999)
                        {
                            menuItems5.Add(mItem);
                            listBox4.Items.Add(mItem.name);
                        }
                        // Updating an existing menu item
                        else
                        {
                            listBox4.Items.RemoveAt(updateIndex);
                            menuItems5.RemoveAt(updateIndex);
                            menuItems5.Insert(updateIndex, mItem);
                            listBox4.Items.Insert(updateIndex, mItem.name);
                        }
                    }
                    else
                    {
                        MessageBox.Show("Only fifteen submenu items are supported per module!");
                    }
                }
                else
                {
                    // Any selection other than "1" to "5" lands in menu 6.
                    if (menuItems6.Count < 15 || updateIndex != 999)
                    {
                        // Adding a new menu item
                        if (updateIndex == 999)
                        {
                            menuItems6.Add(mItem);
                            listBox5.Items.Add(mItem.name);
                        }
                        // Updating an existing menu item
                        else
                        {
                            listBox5.Items.RemoveAt(updateIndex);
                            menuItems6.RemoveAt(updateIndex);
                            menuItems6.Insert(updateIndex, mItem);
                            listBox5.Items.Insert(updateIndex, mItem.name);
                        }
                    }
                    else
                    {
                        MessageBox.Show("Only fifteen submenu items are supported per module!");
                    }
                }



                // Reset fields
                new_name.Text = "";
                new_imagepath.Text = "";
                new_windowid.Text = "";
                // -1 clears the backdrop choice so the next item starts without one.
                comboBox16.SelectedIndex = -1;

                // Select 
                if (used_list.Items.Count > 0)
                {
                    // Clears the available-list selection only when the used list has entries.
                    avail_list.SelectedIndex = -1;
                }

                // Reset index used to control updates / new records
                updateIndex = 999;

                // re-enable the menu selector
                comboBox1.Enabled = true;
            }
        }
        else
        {
            MessageBox.Show("All fields must be complete.", "Missing Fields", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
        }
    }

	/// <summary>
	/// Remove an item from the 'used' list
	/// </summary>
	/// <param name="sender"></param>
	/// <param name="e"></param>
	private void btnRemove_Click(object sender, System.EventArgs e)
	{
		// The Remove button acts on menu 1 only. The other menus use their own handlers below.
		removeToolStripMenuItem_Click1(sender, e);
	}

	

	/// <summary>
	/// Move selected item down in the 'used' list
	/// </summary>
	/// <param name="sender"></param>
	/// <param name="e"></param>
	private void btMoveDown_Click(object sender, System.EventArgs e)
	{
		// Only act if we have a value selected
		if (used_list.SelectedItem != null)
		{
			// Check if already at bottom
			if (used_list.SelectedIndex < used_list.Items.Count - 1)
			{

				// Remove and save selected item in used_list
				int IndexToMove           = used_list.SelectedIndex;
				object ObjectToMove       = used_list.SelectedItem;
				// used_list and menuItems1 are parallel, so the list box index is also the index
				// of the menuItem.
				menuItem menuItemToMove = menuItems1[IndexToMove];
				used_list.Items.RemoveAt(IndexToMove);
				// Both entries are taken out before either is reinserted, so the indexes in the
				// two lists stay matched.
				menuItems1.RemoveAt(IndexToMove);

				// Insert in new position
				if (IndexToMove < used_list.Items.Count)
				{
					// Worked example: with 4 items and index 1 selected, removal leaves 3 entries
					// and the item is reinserted at 2.
					used_list.Items.Insert(IndexToMove + 1, ObjectToMove);
					menuItems1.Insert(IndexToMove + 1, menuItemToMove);
				}
				else
				{
					// Is at the end already
					used_list.Items.Add(ObjectToMove);
					menuItems1.Add(menuItemToMove);
				}
				// Keeps the moved item selected so repeated clicks keep moving it.
				used_list.SelectedIndex = IndexToMove + 1;

				// Clear name etc. in case the user don't re-select the item
				new_name.Text = "";
				new_imagepath.Text = "";
				new_windowid.Text = "";
				// A pending update index would now point at a different item, so editing falls
				// back to "add".
				updateIndex = 999;

			}
		}
	}


	/// <summary>
	/// Move selected item up in the 'used' list (make it higher in output)
	/// </summary>
	/// <param name="sender"></param>
	/// <param name="e"></param>
	private void btMoveUp_Click(object sender, System.EventArgs e)
	{
		// Only act if we have a value selected
		if (used_list.SelectedItem != null)
		{
			// Check if already at top
			if (used_list.SelectedIndex > 0)
			{

				// Remove and save selected item in used_list
				int IndexToMove           = used_list.SelectedIndex;
				object ObjectToMove       = used_list.SelectedItem;
				// The same pairing as in move down: each list box index is also the menuItems1
				// index.
				menuItem menuItemToMove = menuItems1[IndexToMove];
				used_list.Items.RemoveAt(IndexToMove);
				menuItems1.RemoveAt(IndexToMove);

				// Insert in new position
				used_list.Items.Insert(IndexToMove - 1, ObjectToMove);
				// Worked example: index 3 is removed and reinserted at 2, swapping it with the
				// item above.
				menuItems1.Insert(IndexToMove - 1, menuItemToMove);

				// move index
				used_list.SelectedIndex = IndexToMove - 1;


				// Clear name etc. in case the user don't re-select the item
				new_name.Text = "";
				new_imagepath.Text = "";
				new_windowid.Text = "";
				// Resets the edit state because the item under the old updateIndex has moved.
				updateIndex = 999;
			}
		}
	}


	/// <summary>
	/// Remove selected item from the 'used' list box
	/// </summary>
	/// <param name="sender"></param>
	/// <param name="e"></param>
	private void removeToolStripMenuItem_Click1(object sender, System.EventArgs e)
	{
		// remove title and item showing selection
		if (used_list.SelectedItem != null)
		{

			// Remove item from list
			menuItems1.RemoveAt(used_list.SelectedIndex);
			// The menuItem is removed first, while SelectedIndex still points at it. Once the list
			// box entry is gone that index no longer refers to the same item.
			used_list.Items.RemoveAt(used_list.SelectedIndex);

			// reset the fields in the Menu Item group box (RHS of form).
			new_name.Text = "";
			new_imagepath.Text = "";
			new_windowid.Text = "";
			// Drops any pending update, since the indexes after the removed entry have shifted
			// down by one.
			updateIndex = 999;

		}
		else
		{
			MessageBox.Show("No item is selected for removal", "Remove", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
		}
	}

	/// <summary>
	/// These handlers work like the one above, pairing listBox1 to listBox5 with menuItems2 to
	/// menuItems6. Each removes from the list before the list box, for the same reason.
	/// </summary>
	private void removeToolStripMenuItem_Click2(object sender, System.EventArgs e)
	{
		// remove title and item showing selection
		if (listBox1.SelectedItem != null)
		{

			// Remove item from list
			menuItems2.RemoveAt(listBox1.SelectedIndex);
			listBox1.Items.RemoveAt(listBox1.SelectedIndex);

			// reset the fields in the Menu Item group box (RHS of form).
			new_name.Text = "";
			new_imagepath.Text = "";
			new_windowid.Text = "";
			updateIndex = 999;

		}
		else
		{
			MessageBox.Show("No item is selected for removal", "Remove", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
		}
	}

	private void removeToolStripMenuItem_Click3(object sender, System.EventArgs e)
	{
		// remove title and item showing selection
		if (listBox2.SelectedItem != null)
		{

			// Remove item from list
			menuItems3.RemoveAt(listBox2.SelectedIndex);
			listBox2.Items.RemoveAt(listBox2.SelectedIndex);

			// reset the fields in the Menu Item group box (RHS of form).
			new_name.Text = "";
			new_imagepath.Text = "";
			new_windowid.Text = "";
			updateIndex = 999;

		}
		else
		{
			MessageBox.Show("No item is selected for removal", "Remove", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
		}
	}
	private void removeToolStripMenuItem_Click4(object sender, System.EventArgs e)
	{
		// remove title and item showing selection
		if (listBox3.SelectedItem != null)
		{

			// Remove item from list
			menuItems4.RemoveAt(listBox3.SelectedIndex);
			listBox3.Items.RemoveAt(listBox3.SelectedIndex);

			// reset the fields in the Menu Item group box (RHS of form).
			new_name.Text = "";
			new_imagepath.Text = "";
			new_windowid.Text = "";
			updateIndex = 999;

		}
		else
		{
			MessageBox.Show("No item is selected for removal", "Remove", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
		}
	}
	private void removeToolStripMenuItem_Click5(object sender, System.EventArgs e)
	{
		// remove title and item showing selection
		if (listBox4.SelectedItem != null)
		{

			// Remove item from list
			menuItems5.RemoveAt(listBox4.SelectedIndex);
			listBox4.Items.RemoveAt(listBox4.SelectedIndex);

			// reset the fields in the Menu Item group box (RHS of form).
			new_name.Text = "";
			new_imagepath.Text = "";
			new_windowid.Text = "";
			updateIndex = 999;

		}
		else
		{
			MessageBox.Show("No item is selected for removal", "Remove", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
		}
	}
      private void removeToolStripMenuItem_Click6(object sender, System.EventArgs e)
	{
		// remove title and item showing selection
        if (listBox5.SelectedItem != null)
		{

			// Remove item from list
            menuItems6.RemoveAt(listBox5.SelectedIndex);
            listBox5.Items.RemoveAt(listBox5.SelectedIndex);

			// reset the fields in the Menu Item group box (RHS of form).
			new_name.Text = "";
			new_imagepath.Text = "";
			new_windowid.Text = "";
			updateIndex = 999;

		}
		else
		{
			MessageBox.Show("No item is selected for removal", "Remove", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
		}
	}
  }
}
