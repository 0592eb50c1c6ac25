/*
 * Loads menu items into the editor fields when one of six list boxes is clicked, reorders and
 * rewrites entries in the sixth list, and switches each backdrop group between path, name and id
 * controls. Each list box matches by index one of menuItems1 to menuItems6. A selection copies
 * that item into new_name, new_windowid, the category combos and the backdrop controls, clears the
 * other five lists, and stores its position in updateIndex with comboBox1 locked to the list's
 * number. Assigning comboBox5.SelectedItem during a selection fires
 * comboBox5_SelectedIndexChanged, which shows either the path text box with its browse button or
 * the id combo. The browse buttons read the same mode combos to choose between a folder dialog, a
 * PNG file dialog, or just a visibility swap.
 */
using System;
using System.IO;
using System.Drawing;
using System.Windows.Forms;
using MediaPortal.Configuration;
using MediaPortal.GUI.Library;

namespace MediaPortal.Plugins
{
  public partial class BackdropMenuEditorConfig : Form
  {

    /// <summary>
    /// Loads the entry picked in used_list, whose rows line up by index with menuItems1, into the
    /// shared editor fields; the other five list handlers below repeat these steps for their own
    /// list. Clearing the other lists later re-enters their handlers with index -1, which each
    /// guard turns into a no-op, so only this list keeps a selection.
    /// </summary>
    private void used_list_SelectedIndexChanged(object sender, EventArgs e)
    {
      // Guard: clearing this list from another handler (SelectedIndex = -1) fires this event too,
      // and without the check it would read menuItems1[-1].
      if (used_list.SelectedIndex >= 0)
      {
        // nr indexes both used_list and menuItems1, so the two must stay in the same order for the
        // right item to load.
        int nr = used_list.SelectedIndex;
        new_name.Text = menuItems1[nr].name;
        new_windowid.Text = menuItems1[nr].hyperlink;
        comboBox17.SelectedItem = menuItems1[nr].useLatestMedia;
        // The list number goes into comboBox1, and the hyperlink into new_windowid, before
        // HandleParameters runs; the category combos are filled only after it returns.
        comboBox1.SelectedItem = "1";
        HandleParameters();

        //Handle Category
        if (menuItems1[nr].mainCategory != null && menuItems1[nr].mainCategory.Length > 0)
        {
          // The main category goes to whichever of four combo boxes belongs to the hyperlink
          // value; for any other hyperlink it is shown nowhere, and a null or empty category
          // leaves all four combos as they were.
          if (new_windowid.Text.Equals("96742"))
          {
            comboBox18.SelectedItem = menuItems1[nr].mainCategory;
          }
          else if (new_windowid.Text.Equals("4755"))
          {
            comboBox21.SelectedItem = menuItems1[nr].mainCategory;
          }
          else if (new_windowid.Text.Equals("9811"))
          {
            comboBox23.SelectedItem = menuItems1[nr].mainCategory;
          }
          else if (new_windowid.Text.Equals("504"))
          {
            comboBox22.SelectedItem = menuItems1[nr].mainCategory;
          }
        }
        // Sub-categories are routed for only two of those hyperlink values; for the others, or
        // when empty, the sub-category combos keep their previous selection.
        if (menuItems1[nr].subCategory != null && menuItems1[nr].subCategory.Length > 0)
        {
          if (new_windowid.Text.Equals("96742"))
          {
            comboBox19.SelectedItem = menuItems1[nr].subCategory;
          }
          else if (new_windowid.Text.Equals("4755"))
          {
            comboBox20.SelectedItem = menuItems1[nr].subCategory;
          }
        }
        // Backdrop mode is derived from the stored path: a "Random" prefix selects the fanart
        // combo, otherwise the text getFilenameOnly returns decides. Assigning
        // comboBox5.SelectedItem also fires comboBox5_SelectedIndexChanged, which swaps the
        // visible controls to match.
        if (menuItems1[nr].imagePath.StartsWith("Random"))
        {
          comboBox5.SelectedItem = "Fanart Plugin";
          // In fanart mode only comboBox16 receives the path; new_imagepath keeps whatever text it
          // already had.
          comboBox16.SelectedItem = menuItems1[nr].imagePath;


        }
        else
          if (getFilenameOnly(menuItems1[nr].imagePath).IndexOf(".") > 0)
          {
            // Reached when the file-name text has a dot after its first character: "movies.png"
            // gives IndexOf 6, so Single Image; "movies" gives -1 and ".png" gives 0, both falling
            // through to Multiple Images.
            comboBox5.SelectedItem = "Single Image";
            new_imagepath.Text = menuItems1[nr].imagePath;
          }
          else
          {
            comboBox5.SelectedItem = "Multiple Images";
            new_imagepath.Text = menuItems1[nr].imagePath;
          }

        // Each cleared list fires its own SelectedIndexChanged with -1, which its guard ignores;
        // the net effect is that updateIndex refers to an item in this list alone.
        listBox1.SelectedIndex = -1;
        listBox2.SelectedIndex = -1;
        listBox3.SelectedIndex = -1;
        listBox4.SelectedIndex = -1;
        listBox5.SelectedIndex = -1;
        // Nothing in these selection handlers sets new_windowid back to disabled, so once a
        // "Multishortcut" item is loaded the field stays editable for later selections.
        if (menuItems1[nr].name.Equals("Multishortcut"))
        {
          new_windowid.Enabled = true;
        }

        // updateIndex is the position within the list named by comboBox1; comboBox1 is then locked
        // so the list number cannot be changed away from the list the index belongs to.
        updateIndex = nr;
        comboBox1.Enabled = false;
      }
    }

    /// <summary>
    /// Same steps as used_list_SelectedIndexChanged, for listBox1 paired with menuItems2 and list
    /// number "2".
    /// </summary>
    private void listBox1_SelectedIndexChanged(object sender, EventArgs e)
    {
      if (listBox1.SelectedIndex >= 0)
      {
        int nr = listBox1.SelectedIndex;
        new_name.Text = menuItems2[nr].name;
        new_windowid.Text = menuItems2[nr].hyperlink;
        comboBox17.SelectedItem = menuItems2[nr].useLatestMedia;
        comboBox1.SelectedItem = "2";
        HandleParameters();
        //Handle Category
        if (menuItems2[nr].mainCategory != null && menuItems2[nr].mainCategory.Length > 0)
        {
          if (new_windowid.Text.Equals("96742"))
          {
            comboBox18.SelectedItem = menuItems2[nr].mainCategory;
          }
          else if (new_windowid.Text.Equals("4755"))
          {
            comboBox21.SelectedItem = menuItems2[nr].mainCategory;
          }
          else if (new_windowid.Text.Equals("9811"))
          {
            comboBox23.SelectedItem = menuItems2[nr].mainCategory;
          }
          else if (new_windowid.Text.Equals("504"))
          {
            comboBox22.SelectedItem = menuItems2[nr].mainCategory;
          }
        }
        if (menuItems2[nr].subCategory != null && menuItems2[nr].subCategory.Length > 0)
        {
          if (new_windowid.Text.Equals("96742"))
          {
            comboBox19.SelectedItem = menuItems2[nr].subCategory;
          }
          else if (new_windowid.Text.Equals("4755"))
          {
            comboBox20.SelectedItem = menuItems2[nr].subCategory;
          }
        }
        if (menuItems2[nr].imagePath.StartsWith("Random"))
        {
          comboBox5.SelectedItem = "Fanart Plugin";
          comboBox16.SelectedItem = menuItems2[nr].imagePath;


        }
        else
          if (getFilenameOnly(menuItems2[nr].imagePath).IndexOf(".") > 0)
          {
            comboBox5.SelectedItem = "Single Image";
            new_imagepath.Text = menuItems2[nr].imagePath;
          }
          else
          {
            comboBox5.SelectedItem = "Multiple Images";
            new_imagepath.Text = menuItems2[nr].imagePath;
          }

        // used_list is cleared here in place of listBox1, so all lists except the one just clicked
        // lose their selection.
        used_list.SelectedIndex = -1;
        listBox2.SelectedIndex = -1;
        listBox3.SelectedIndex = -1;
        listBox4.SelectedIndex = -1;
        listBox5.SelectedIndex = -1;
        if (menuItems2[nr].name.Equals("Multishortcut"))
        {
          new_windowid.Enabled = true;
        }

        updateIndex = nr;
        comboBox1.Enabled = false;
      }
    }

    /// <summary>
    /// Same steps for listBox2, which pairs with menuItems3 and list number "3"; list box numbers
    /// run one below the menuItems numbers.
    /// </summary>
    private void listBox2_SelectedIndexChanged(object sender, EventArgs e)
    {
      if (listBox2.SelectedIndex >= 0)
      {
        int nr = listBox2.SelectedIndex;
        new_name.Text = menuItems3[nr].name;
        new_windowid.Text = menuItems3[nr].hyperlink;
        comboBox17.SelectedItem = menuItems3[nr].useLatestMedia;
        comboBox1.SelectedItem = "3";
        HandleParameters();
        //Handle Category
        if (menuItems3[nr].mainCategory != null && menuItems3[nr].mainCategory.Length > 0)
        {
          if (new_windowid.Text.Equals("96742"))
          {
            comboBox18.SelectedItem = menuItems3[nr].mainCategory;
          }
          else if (new_windowid.Text.Equals("4755"))
          {
            comboBox21.SelectedItem = menuItems3[nr].mainCategory;
          }
          else if (new_windowid.Text.Equals("9811"))
          {
            comboBox23.SelectedItem = menuItems3[nr].mainCategory;
          }
          else if (new_windowid.Text.Equals("504"))
          {
            comboBox22.SelectedItem = menuItems3[nr].mainCategory;
          }
        }
        if (menuItems3[nr].subCategory != null && menuItems3[nr].subCategory.Length > 0)
        {
          if (new_windowid.Text.Equals("96742"))
          {
            comboBox19.SelectedItem = menuItems3[nr].subCategory;
          }
          else if (new_windowid.Text.Equals("4755"))
          {
            comboBox20.SelectedItem = menuItems3[nr].subCategory;
          }
        }
        if (menuItems3[nr].imagePath.StartsWith("Random"))
        {
          comboBox5.SelectedItem = "Fanart Plugin";
          comboBox16.SelectedItem = menuItems3[nr].imagePath;


        }
        else
          if (getFilenameOnly(menuItems3[nr].imagePath).IndexOf(".") > 0)
          {
            comboBox5.SelectedItem = "Single Image";
            new_imagepath.Text = menuItems3[nr].imagePath;
          }
          else
          {
            comboBox5.SelectedItem = "Multiple Images";
            new_imagepath.Text = menuItems3[nr].imagePath;
          }

        used_list.SelectedIndex = -1;
        listBox1.SelectedIndex = -1;
        listBox3.SelectedIndex = -1;
        listBox4.SelectedIndex = -1;
        listBox5.SelectedIndex = -1;
        if (menuItems3[nr].name.Equals("Multishortcut"))
        {
          new_windowid.Enabled = true;
        }

        updateIndex = nr;
        comboBox1.Enabled = false;
      }
    }

    /// <summary>
    /// Same steps for listBox3, paired with menuItems4 and list number "4".
    /// </summary>
    private void listBox3_SelectedIndexChanged(object sender, EventArgs e)
    {
      if (listBox3.SelectedIndex >= 0)
      {
        int nr = listBox3.SelectedIndex;
        new_name.Text = menuItems4[nr].name;
        new_windowid.Text = menuItems4[nr].hyperlink;
        comboBox17.SelectedItem = menuItems4[nr].useLatestMedia;
        comboBox1.SelectedItem = "4";
        HandleParameters();
        //Handle Category
        if (menuItems4[nr].mainCategory != null && menuItems4[nr].mainCategory.Length > 0)
        {
          if (new_windowid.Text.Equals("96742"))
          {
            comboBox18.SelectedItem = menuItems4[nr].mainCategory;
          }
          else if (new_windowid.Text.Equals("4755"))
          {
            comboBox21.SelectedItem = menuItems4[nr].mainCategory;
          }
          else if (new_windowid.Text.Equals("9811"))
          {
            comboBox23.SelectedItem = menuItems4[nr].mainCategory;
          }
          else if (new_windowid.Text.Equals("504"))
          {
            comboBox22.SelectedItem = menuItems4[nr].mainCategory;
          }
        }
        if (menuItems4[nr].subCategory != null && menuItems4[nr].subCategory.Length > 0)
        {
          if (new_windowid.Text.Equals("96742"))
          {
            comboBox19.SelectedItem = menuItems4[nr].subCategory;
          }
          else if (new_windowid.Text.Equals("4755"))
          {
            comboBox20.SelectedItem = menuItems4[nr].subCategory;
          }
        }
        if (menuItems4[nr].imagePath.StartsWith("Random"))
        {
          comboBox5.SelectedItem = "Fanart Plugin";
          comboBox16.SelectedItem = menuItems4[nr].imagePath;


        }
        else
          if (getFilenameOnly(menuItems4[nr].imagePath).IndexOf(".") > 0)
          {
            comboBox5.SelectedItem = "Single Image";
            new_imagepath.Text = menuItems4[nr].imagePath;
          }
          else
          {
            comboBox5.SelectedItem = "Multiple Images";
            new_imagepath.Text = menuItems4[nr].imagePath;
          }

        used_list.SelectedIndex = -1;
        listBox1.SelectedIndex = -1;
        listBox2.SelectedIndex = -1;
        listBox4.SelectedIndex = -1;
        listBox5.SelectedIndex = -1;
        if (menuItems4[nr].name.Equals("Multishortcut"))
        {
          new_windowid.Enabled = true;
        }

        updateIndex = nr;
        comboBox1.Enabled = false;
      }
    }

    /// <summary>
    /// Same steps for listBox4, paired with menuItems5 and list number "5".
    /// </summary>
    private void listBox4_SelectedIndexChanged(object sender, EventArgs e)
    {
      if (listBox4.SelectedIndex >= 0)
      {
        int nr = listBox4.SelectedIndex;
        new_name.Text = menuItems5[nr].name;
        new_windowid.Text = menuItems5[nr].hyperlink;
        comboBox17.SelectedItem = menuItems5[nr].useLatestMedia;
        comboBox1.SelectedItem = "5";
        HandleParameters();
        //Handle Category
        if (menuItems5[nr].mainCategory != null && menuItems5[nr].mainCategory.Length > 0)
        {
          if (new_windowid.Text.Equals("96742"))
          {
            comboBox18.SelectedItem = menuItems5[nr].mainCategory;
          }
          else if (new_windowid.Text.Equals("4755"))
          {
            comboBox21.SelectedItem = menuItems5[nr].mainCategory;
          }
          else if (new_windowid.Text.Equals("9811"))
          {
            comboBox23.SelectedItem = menuItems5[nr].mainCategory;
          }
          else if (new_windowid.Text.Equals("504"))
          {
            comboBox22.SelectedItem = menuItems5[nr].mainCategory;
          }
        }
        if (menuItems5[nr].subCategory != null && menuItems5[nr].subCategory.Length > 0)
        {
          if (new_windowid.Text.Equals("96742"))
          {
            comboBox19.SelectedItem = menuItems5[nr].subCategory;
          }
          else if (new_windowid.Text.Equals("4755"))
          {
            comboBox20.SelectedItem = menuItems5[nr].subCategory;
          }
        }
        if (menuItems5[nr].imagePath.StartsWith("Random"))
        {
          comboBox5.SelectedItem = "Fanart Plugin";
          comboBox16.SelectedItem = menuItems5[nr].imagePath;


        }
        else
          if (getFilenameOnly(menuItems5[nr].imagePath).IndexOf(".") > 0)
          {
            comboBox5.SelectedItem = "Single Image";
            new_imagepath.Text = menuItems5[nr].imagePath;
          }
          else
          {
            comboBox5.SelectedItem = "Multiple Images";
            new_imagepath.Text = menuItems5[nr].imagePath;
          }

        used_list.SelectedIndex = -1;
        listBox1.SelectedIndex = -1;
        listBox2.SelectedIndex = -1;
        listBox3.SelectedIndex = -1;
        listBox5.SelectedIndex = -1;
        if (menuItems5[nr].name.Equals("Multishortcut"))
        {
          new_windowid.Enabled = true;
        }

        updateIndex = nr;
        comboBox1.Enabled = false;
      }
    }

    private void textBox19_TextChanged(object sender, EventArgs e)
    {

    }

    private void comboBox2_SelectedIndexChanged(object sender, EventArgs e)
    {

    }

    /// <summary>
    /// Moves the selected listBox5 entry up one place, moving menuItems6 in step so both stay
    /// aligned by index. The null check covers no selection and SelectedIndex &gt; 0 keeps the
    /// first entry in place; e.g. nr = 3 is removed, reinserted at 2, and the selection follows to
    /// 2.
    /// </summary>
    private void button22_Click(object sender, EventArgs e)
    {
      if (listBox5.SelectedItem != null && listBox5.SelectedIndex > 0)
      {
        int nr = listBox5.SelectedIndex;
        // The displayed object and its menuItem are captured before removal, because RemoveAt
        // shifts every later entry down by one.
        object ObjectToMove = listBox5.SelectedItem;
        menuItem menuItemToMove = menuItems6[nr];
        listBox5.Items.RemoveAt(nr);
        menuItems6.RemoveAt(nr);

        listBox5.Items.Insert(nr - 1, ObjectToMove);
        menuItems6.Insert(nr - 1, menuItemToMove);
        // Setting the selection fires listBox5_SelectedIndexChanged, which refills the editor and
        // sets updateIndex; the following lines then blank the three text fields and overwrite
        // updateIndex with 999, so the text fields end up empty despite the new selection.
        listBox5.SelectedIndex = nr - 1;
        new_name.Text = "";
        new_imagepath.Text = "";
        new_windowid.Text = "";
        updateIndex = 999;
      }


    }

    /// <summary>
    /// Moves the selected entry down one place in both listBox5 and menuItems6. The guard stops at
    /// the last entry; with four entries and nr = 2, removal leaves three, Insert(3, ...) puts the
    /// entry last, and the selection moves to index 3.
    /// </summary>
    private void button21_Click(object sender, EventArgs e)
    {
      if (listBox5.SelectedItem != null && listBox5.SelectedIndex < (listBox5.Items.Count - 1))
      {
        int nr = listBox5.SelectedIndex;
        object ObjectToMove = listBox5.SelectedItem;
        menuItem menuItemToMove = menuItems6[nr];
        listBox5.Items.RemoveAt(nr);
        menuItems6.RemoveAt(nr);
        // Count here is one less than before removal, so nr + 1 is at most equal to it, and Insert
        // at Count appends.
        if (nr < listBox5.Items.Count)
        {
          listBox5.Items.Insert(nr + 1, ObjectToMove);
          menuItems6.Insert(nr + 1, menuItemToMove);
        }
        else
        {
          listBox5.Items.Add(ObjectToMove);
          menuItems6.Add(menuItemToMove);

        }
        // As with the up button, the selection change reloads the editor through
        // listBox5_SelectedIndexChanged before the fields are cleared and updateIndex is set to
        // 999.
        listBox5.SelectedIndex = nr + 1;
        new_name.Text = "";
        new_imagepath.Text = "";
        new_windowid.Text = "";
        updateIndex = 999;
      }


    }

    private void button20_Click(object sender, EventArgs e)
    {
      removeToolStripMenuItem_Click6(sender, e);
    }

    /// <summary>
    /// Replaces the selected listBox5 entry with a new menuItem built from the name, hyperlink and
    /// image path fields, at the same index in both the list box and menuItems6 so row nr and
    /// menuItems6[nr] still match. Only those three fields are filled; mainCategory, subCategory
    /// and useLatestMedia keep whatever new menuItem() gives them. The list box row shows just the
    /// name string.
    /// </summary>
    private void button19_Click(object sender, EventArgs e)
    {
      if (listBox5.SelectedItem != null)
      {
        int nr = listBox5.SelectedIndex;
        menuItem mItem = new menuItem();
        mItem.name = new_name.Text;
        mItem.hyperlink = new_windowid.Text;
        mItem.imagePath = new_imagepath.Text;
        listBox5.Items.RemoveAt(nr);
        listBox5.Items.Insert(nr, mItem.name);
        menuItems6.RemoveAt(nr);
        menuItems6.Insert(nr, mItem);
      }

    }

    /// <summary>
    /// Same steps for listBox5, paired with menuItems6 and list number "6"; this is also the list
    /// the move and replace buttons edit, and their assignments to SelectedIndex run this handler.
    /// </summary>
    private void listBox5_SelectedIndexChanged(object sender, EventArgs e)
    {
      if (listBox5.SelectedIndex >= 0)
      {
        int nr = listBox5.SelectedIndex;
        new_name.Text = menuItems6[nr].name;
        new_windowid.Text = menuItems6[nr].hyperlink;
        comboBox17.SelectedItem = menuItems6[nr].useLatestMedia;
        comboBox1.SelectedItem = "6";
        HandleParameters();
        //Handle Category
        if (menuItems6[nr].mainCategory != null && menuItems6[nr].mainCategory.Length > 0)
        {
          if (new_windowid.Text.Equals("96742"))
          {
            comboBox18.SelectedItem = menuItems6[nr].mainCategory;
          }
          else if (new_windowid.Text.Equals("4755"))
          {
            comboBox21.SelectedItem = menuItems6[nr].mainCategory;
          }
          else if (new_windowid.Text.Equals("9811"))
          {
            comboBox23.SelectedItem = menuItems6[nr].mainCategory;
          }
          else if (new_windowid.Text.Equals("504"))
          {
            comboBox22.SelectedItem = menuItems6[nr].mainCategory;
          }
        }
        if (menuItems6[nr].subCategory != null && menuItems6[nr].subCategory.Length > 0)
        {
          if (new_windowid.Text.Equals("96742"))
          {
            comboBox19.SelectedItem = menuItems6[nr].subCategory;
          }
          else if (new_windowid.Text.Equals("4755"))
          {
            comboBox20.SelectedItem = menuItems6[nr].subCategory;
          }
        }
        if (menuItems6[nr].imagePath.StartsWith("Random"))
        {
          comboBox5.SelectedItem = "Fanart Plugin";
          comboBox16.SelectedItem = menuItems6[nr].imagePath;


        }
        else
          if (getFilenameOnly(menuItems6[nr].imagePath).IndexOf(".") > 0)
          {
            comboBox5.SelectedItem = "Single Image";
            new_imagepath.Text = menuItems6[nr].imagePath;
          }
          else
          {
            comboBox5.SelectedItem = "Multiple Images";
            new_imagepath.Text = menuItems6[nr].imagePath;
          }

        used_list.SelectedIndex = -1;
        listBox1.SelectedIndex = -1;
        listBox2.SelectedIndex = -1;
        listBox3.SelectedIndex = -1;
        listBox4.SelectedIndex = -1;
        if (menuItems6[nr].name.Equals("Multishortcut"))
        {
          new_windowid.Enabled = true;
        }

        updateIndex = nr;
        comboBox1.Enabled = false;
      }
    }

    private void comboBox3_SelectedIndexChanged(object sender, EventArgs e)
    {

    }

    /// <summary>
    /// Extends a visibility tag when it contains the id built from itemNo. For itemNo 3 the search
    /// text is "63700", and a match appends "|Control.HasFocus(60702)|Control.HasFocus(60802)",
    /// using itemNo - 1 as the last digit. Without a match the tag comes back unchanged; tag must
    /// be non-null since IndexOf is called on it.
    /// </summary>
    private string getBackdropMenuEditorVisibilityTag(string tag, int itemNo)
    {

      // The ids are built by string concatenation, so a two-digit itemNo changes their width:
      // itemNo 10 searches for "610700" and appends HasFocus(60709) and HasFocus(60809).
      string searchstring = "6" + itemNo + "700";
      if (tag.IndexOf(searchstring) >= 0)
      {
        tag += "|Control.HasFocus(6070" + (itemNo - 1) + ")" + "|Control.HasFocus(6080" + (itemNo - 1) + ")";
      }

      return tag;
    }

	 private void label25_Click(object sender, EventArgs e)
	 {

	 }

	 /// <summary>
	 /// Shows the controls for the backdrop mode chosen in comboBox5: a folder path typed or
	 /// browsed into new_imagepath, an id picked from comboBox16, or, for any other choice, a
	 /// single file name in new_imagepath. The selection handlers trigger this by assigning
	 /// comboBox5.SelectedItem, and SelectedItem must be non-null here because Equals is called on
	 /// it.
	 /// </summary>
	 private void comboBox5_SelectedIndexChanged(object sender, EventArgs e)
	 {
		 if (comboBox5.SelectedItem.Equals("Multiple Images"))
		 {
			 label14.Text = "Backdrop Path:";
			 new_imagepath.Visible = true;
			 comboBox16.Visible = false;
			 button1.Visible = true;

		 }
		 else
			 if (comboBox5.SelectedItem.Equals("Fanart Plugin"))
			 {
				 label14.Text = "Backdrop Id:";
				 new_imagepath.Visible = false;
				 comboBox16.Visible = true;
				 button1.Visible = false;

			 }
			 else
			 {
				 // Any value other than the two above, "Single Image" included, lands here and
				 // uses the same text box and browse button as the folder mode, with only the
				 // label text differing.
				 label14.Text = "Backdrop Name:";
				 new_imagepath.Visible = true;
				 comboBox16.Visible = false;
				 button1.Visible = true;
			 }
	 }

	private void new_imagepath_TextChanged(object sender, EventArgs e)
	{

	}

	private void label21_Click(object sender, EventArgs e)
	{

	}

	private void textBox15_Click(object sender, EventArgs e)
	{

	}

	private void textBox16_Click(object sender, EventArgs e)
	{

	}

	private void textBox17_Click(object sender, EventArgs e)
	{

	}

	private void textBox18_Click(object sender, EventArgs e)
	{

	}

	private void textBox19_Click(object sender, EventArgs e)
	{

	}

	private void textBox3_Click(object sender, EventArgs e)
	{

	}

	private void new_imagepath_Click(object sender, EventArgs e)
	{

	}

	/// <summary>
	/// Same three-way switch as comboBox5_SelectedIndexChanged, applied to the group of textBox3,
	/// comboBox15, button23 and label4.
	/// </summary>
	private void comboBox6_SelectedIndexChanged(object sender, EventArgs e)
	{
		if (comboBox6.SelectedItem.Equals("Multiple Images"))
		{
			label4.Text = "Backdrop Path:";
			textBox3.Visible = true;
			comboBox15.Visible = false;
			button23.Visible = true;
		
		 }
		 else
			 if (comboBox6.SelectedItem.Equals("Fanart Plugin"))
			 {
				 label4.Text = "Backdrop Id:";
				 textBox3.Visible = false;
				 comboBox15.Visible = true;
				 button23.Visible = false;
			
			 }
			 else
			 {
				 label4.Text = "Backdrop Name:";
				 textBox3.Visible = true;
				 comboBox15.Visible = false;
				 button23.Visible = true;
			 }
	}

	/// <summary>
	/// Same switch for the group of textBox15, comboBox3, button5 and label20.
	/// </summary>
	private void comboBox11_SelectedIndexChanged(object sender, EventArgs e)
	{
		if (comboBox11.SelectedItem.Equals("Multiple Images"))
		{
			label20.Text = "Backdrop Path:";
			textBox15.Visible = true;
			comboBox3.Visible = false;
			button5.Visible = true;
		
		 }
		 else
			 if (comboBox11.SelectedItem.Equals("Fanart Plugin"))
			 {
				 label20.Text = "Backdrop Id:";
				 textBox15.Visible = false;
				 comboBox3.Visible = true;
				 button5.Visible = false;
				
			 }
			 else
			 {
				 label20.Text = "Backdrop Name:";
				 textBox15.Visible = true;
				 comboBox3.Visible = false;
				 button5.Visible = true;
			 }
	}

	/// <summary>
	/// Same switch for the group of textBox16, comboBox4, button9 and label21.
	/// </summary>
	private void comboBox10_SelectedIndexChanged(object sender, EventArgs e)
	{
		if (comboBox10.SelectedItem.Equals("Multiple Images"))
		{
			label21.Text = "Backdrop Path:";
			textBox16.Visible = true;
			comboBox4.Visible = false;
			button9.Visible = true;
		
		 }
		 else
			 if (comboBox10.SelectedItem.Equals("Fanart Plugin"))
			 {
				 label21.Text = "Backdrop Id:";
				 textBox16.Visible = false;
				 comboBox4.Visible = true;
				 button9.Visible = false;
				
			 }
			 else
			 {
				 label21.Text = "Backdrop Name:";
				 textBox16.Visible = true;
				 comboBox4.Visible = false;
				 button9.Visible = true;
			 }
	}

	/// <summary>
	/// Same switch for the group of textBox17, comboBox12, button13 and label22.
	/// </summary>
	private void comboBox9_SelectedIndexChanged(object sender, EventArgs e)
	{
		if (comboBox9.SelectedItem.Equals("Multiple Images"))
		{
			label22.Text = "Backdrop Path:";
			textBox17.Visible = true;
			comboBox12.Visible = false;
			button13.Visible = true;
		
		 }
		 else
			 if (comboBox9.SelectedItem.Equals("Fanart Plugin"))
			 {
				 label22.Text = "Backdrop Id:";
				 textBox17.Visible = false;
				 comboBox12.Visible = true;
				 button13.Visible = false;
				
			 }
			 else
			 {
				 label22.Text = "Backdrop Name:";
				 textBox17.Visible = true;
				 comboBox12.Visible = false;
				 button13.Visible = true;
			 }
	}

	/// <summary>
	/// Same switch for the group of textBox18, comboBox13, button18 and label23.
	/// </summary>
	private void comboBox8_SelectedIndexChanged(object sender, EventArgs e)
	{
		if (comboBox8.SelectedItem.Equals("Multiple Images"))
		{
			label23.Text = "Backdrop Path:";
			textBox18.Visible = true;
			comboBox13.Visible = false;
			button18.Visible = true;
		
		 }
		 else
			 if (comboBox8.SelectedItem.Equals("Fanart Plugin"))
			 {
				 label23.Text = "Backdrop Id:";
				 textBox18.Visible = false;
				 comboBox13.Visible = true;
				 button18.Visible = false;
				
			 }
			 else
			 {
				 label23.Text = "Backdrop Name:";
				 textBox18.Visible = true;
				 comboBox13.Visible = false;
				 button18.Visible = true;
			 }
	}

	/// <summary>
	/// Same switch for the group of textBox19, comboBox14, button19 and label24.
	/// </summary>
	private void comboBox7_SelectedIndexChanged(object sender, EventArgs e)
	{
		if (comboBox7.SelectedItem.Equals("Multiple Images"))
		{
			label24.Text = "Backdrop Path:";
			textBox19.Visible = true;
			comboBox14.Visible = false;
			button19.Visible = true;

		}
		else
			if (comboBox7.SelectedItem.Equals("Fanart Plugin"))
			{
				label24.Text = "Backdrop Id:";
				textBox19.Visible = false;
				comboBox14.Visible = true;
				button19.Visible = false;

			}
			else
			{
				label24.Text = "Backdrop Name:";
				textBox19.Visible = true;
				comboBox14.Visible = false;
				button19.Visible = true;
			}
	}

	private void textBox10_TextChanged(object sender, EventArgs e)
	{

	}

   private void groupBox18_Enter(object sender, EventArgs e)
   {

   }

	private void comboBox12_SelectedIndexChanged(object sender, EventArgs e)
	{

	}

	private void comboBox3_SelectedIndexChanged_1(object sender, EventArgs e)
	{

	}

	private void comboBox4_SelectedIndexChanged(object sender, EventArgs e)
	{

	}

	private void comboBox12_SelectedIndexChanged_1(object sender, EventArgs e)
	{

	}

	private void comboBox13_SelectedIndexChanged(object sender, EventArgs e)
	{

	}

	private void comboBox14_SelectedIndexChanged(object sender, EventArgs e)
	{

	}

	private void comboBox15_SelectedIndexChanged(object sender, EventArgs e)
	{

	}

	private void comboBox16_SelectedIndexChanged(object sender, EventArgs e)
	{

	}

	private void tabPage1_Click(object sender, EventArgs e)
	{

	}

	private void groupBox18_Enter_1(object sender, EventArgs e)
	{

	}

	private void tabControl1_SelectedIndexChanged(object sender, EventArgs e)
	{

	}

	/// <summary>
	/// Browses for new_imagepath according to comboBox5's mode. Multiple Images opens a folder
	/// dialog; any mode other than the two named ones opens a PNG file dialog. Cancelling either
	/// dialog returns before the text box is written, so the previous value stays.
	/// </summary>
	private void button1_Click(object sender, EventArgs e)
	{
    if (comboBox5.SelectedItem.Equals("Multiple Images"))
    {
      FolderBrowserDialog dlg = new FolderBrowserDialog();
      dlg.Description = "Select Thumbnail Picture";
      // Seeding SelectedPath with the current text reopens the dialog at the folder already
      // entered.
      dlg.SelectedPath = new_imagepath.Text;
      if (dlg.ShowDialog() == DialogResult.Cancel) return;
      new_imagepath.Text = dlg.SelectedPath;

    }
    else
      if (comboBox5.SelectedItem.Equals("Fanart Plugin"))
      {
        // comboBox5_SelectedIndexChanged already hides button1 in fanart mode; if the button is
        // clicked in that mode anyway, this branch repeats the swap of text box for id combo and
        // opens no dialog.
        new_imagepath.Visible = false;
        comboBox16.Visible = true;

      }
      else
      {
      OpenFileDialog dlg = new OpenFileDialog();
      // The dialog starts in the Backdrop\Media subfolder of the folder Config.GetFolder returns
      // for the skin, with FileName seeded from the current text; the full chosen path, not only
      // the file name, is written back.
      dlg.InitialDirectory = Config.GetFolder(Config.Dir.Skin) + @"\Backdrop\Media";
      dlg.Title = "Select Thumbnail Picture";
      dlg.FileName = new_imagepath.Text;
      dlg.Filter = "PNG Images|*.png";
      if (dlg.ShowDialog() == DialogResult.Cancel) return;
      new_imagepath.Text = dlg.FileName;
    }

	}

	private void textBox15_TextChanged(object sender, EventArgs e)
	{

	}

	/// <summary>
	/// Same browse logic as button1_Click for the comboBox11 group, reading and writing textBox15
	/// and swapping to comboBox3 in fanart mode.
	/// </summary>
	private void button5_Click(object sender, EventArgs e)
	{
    if (comboBox11.SelectedItem.Equals("Multiple Images"))
    {
      FolderBrowserDialog dlg = new FolderBrowserDialog();
      dlg.Description = "Select Thumbnail Picture";
      dlg.SelectedPath = textBox15.Text;
      if (dlg.ShowDialog() == DialogResult.Cancel) return;
      textBox15.Text = dlg.SelectedPath;

    }
    else
      if (comboBox11.SelectedItem.Equals("Fanart Plugin"))
      {
        textBox15.Visible = false;
        comboBox3.Visible = true;

      }
      else
      {
      OpenFileDialog dlg = new OpenFileDialog();
      dlg.InitialDirectory = Config.GetFolder(Config.Dir.Skin) + @"\Backdrop\Media";
      dlg.Title = "Select Thumbnail Picture";
      dlg.FileName = textBox15.Text;
      dlg.Filter = "PNG Images|*.png";
      if (dlg.ShowDialog() == DialogResult.Cancel) return;
      textBox15.Text = dlg.FileName;
      }
	}

	private void textBox3_TextChanged(object sender, EventArgs e)
	{

	}

	/// <summary>
	/// Same browse logic for the comboBox6 group, reading and writing textBox3 and swapping to
	/// comboBox15 in fanart mode.
	/// </summary>
	private void button23_Click(object sender, EventArgs e)
	{
    if (comboBox6.SelectedItem.Equals("Multiple Images"))
    {
      FolderBrowserDialog dlg = new FolderBrowserDialog();
      dlg.Description = "Select Thumbnail Picture";
      dlg.SelectedPath = textBox3.Text;
      if (dlg.ShowDialog() == DialogResult.Cancel) return;
      textBox3.Text = dlg.SelectedPath;

    }
    else
      if (comboBox6.SelectedItem.Equals("Fanart Plugin"))
      {
        textBox3.Visible = false;
        comboBox15.Visible = true;

      }
      else
      {
      OpenFileDialog dlg = new OpenFileDialog();
      dlg.InitialDirectory = Config.GetFolder(Config.Dir.Skin) + @"\Backdrop\Media";
      dlg.Title = "Select Thumbnail Picture";
      dlg.FileName = textBox3.Text;
      dlg.Filter = "PNG Images|*.png";
      if (dlg.ShowDialog() == DialogResult.Cancel) return;
      textBox3.Text = dlg.FileName;
    }
	}

	/// <summary>
	/// Same browse logic for the comboBox7 group, reading and writing textBox19 and swapping to
	/// comboBox14 in fanart mode; distinct from button19_Click above, which rewrites listBox5
	/// entries.
	/// </summary>
	private void button19_Click_1(object sender, EventArgs e)
	{
    if (comboBox7.SelectedItem.Equals("Multiple Images"))
    {
      FolderBrowserDialog dlg = new FolderBrowserDialog();
      dlg.Description = "Select Thumbnail Picture";
      dlg.SelectedPath = textBox19.Text;
      if (dlg.ShowDialog() == DialogResult.Cancel) return;
      textBox19.Text = dlg.SelectedPath;

    }
    else
      if (comboBox7.SelectedItem.Equals("Fanart Plugin"))
      {
        textBox19.Visible = false;
        comboBox14.Visible = true;

      }
      else
      {
      OpenFileDialog dlg = new OpenFileDialog();
      dlg.InitialDirectory = Config.GetFolder(Config.Dir.Skin) + @"\Backdrop\Media";
      dlg.Title = "Select Thumbnail Picture";
      dlg.FileName = textBox19.Text;
      dlg.Filter = "PNG Images|*.png";
      if (dlg.ShowDialog() == DialogResult.Cancel) return;
      textBox19.Text = dlg.FileName;
    }
	}

	private void textBox18_TextChanged(object sender, EventArgs e)
	{

	}

	/// <summary>
	/// Same browse logic for the comboBox8 group, reading and writing textBox18 and swapping to
	/// comboBox13 in fanart mode.
	/// </summary>
	private void button18_Click_1(object sender, EventArgs e)
	{
    if (comboBox8.SelectedItem.Equals("Multiple Images"))
    {
      FolderBrowserDialog dlg = new FolderBrowserDialog();
      dlg.Description = "Select Thumbnail Picture";
      dlg.SelectedPath = textBox18.Text;
      if (dlg.ShowDialog() == DialogResult.Cancel) return;
      textBox18.Text = dlg.SelectedPath;

    }
    else
      if (comboBox8.SelectedItem.Equals("Fanart Plugin"))
      {
        textBox18.Visible = false;
        comboBox13.Visible = true;

      }
      else
      {
      OpenFileDialog dlg = new OpenFileDialog();
      dlg.InitialDirectory = Config.GetFolder(Config.Dir.Skin) + @"\Backdrop\Media";
      dlg.Title = "Select Thumbnail Picture";
      dlg.FileName = textBox18.Text;
      dlg.Filter = "PNG Images|*.png";
      if (dlg.ShowDialog() == DialogResult.Cancel) return;
      textBox18.Text = dlg.FileName;
    }
	}

	private void textBox17_TextChanged(object sender, EventArgs e)
	{

	}
  }
}
