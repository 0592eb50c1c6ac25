/*
 * Loads the BackdropMenuEditor settings into this configuration form and lets the user reorder
 * sub-menu entries. loadMenuIDs empties the six menuItems lists, their list boxes and the name
 * text boxes. If the user's BackdropMenuEditor.xml is missing, it copies one from path. It then
 * calls readConfigFile on that file and readFHConfigFile on FanartHandler.xml. readConfigFile
 * fills the six top-level menu slots, the clock and centering flags, the default menu and idle
 * times, then appends up to 25 entries per letter A to F into menuItems1..6 and the matching list
 * boxes. The up and down handlers move an entry in a list box and in its backing list at the same
 * index, so a list box row and its menuItem record keep sharing one position.
 */
using System;
using System.Drawing;
using System.IO;
using System.Drawing.Drawing2D;
using System.Drawing.Imaging;
using System.Windows.Forms;
using MediaPortal;
using MediaPortal.Configuration;
using MediaPortal.GUI.Library;
using WindowPlugins.GUITVSeries;

namespace MediaPortal.Plugins
{
	public partial class BackdropMenuEditorConfig : Form
	{
		/// <summary>
		/// Appends to menuItems1..6 and the list boxes without clearing them, so it relies on the
		/// caller to empty them first, as loadMenuIDs does; calling it twice without that would
		/// duplicate every entry. All keys are read from the "BackdropMenuEditor" section, with ""
		/// as the missing-value default that the checks below test for.
		/// </summary>
		public void readConfigFile(MediaPortal.Profile.Settings xmlreader)
		{
			textBox1.Text = xmlreader.GetValueAsString("BackdropMenuEditor", "menuText1Name", "");
			textBox15.Text = xmlreader.GetValueAsString("BackdropMenuEditor", "menuText1ImagePath", "");
			// Holds the image-mode setting for slot 1 and is reused for slots 2 to 6; "Yes" and
			// "No" are the only values acted on directly, and anything else falls through to
			// inference from the image path.
			string menuTextMultiimage = xmlreader.GetValueAsString("BackdropMenuEditor", "menuText1Multiimage", "");
			useMenu1 = xmlreader.GetValueAsString("BackdropMenuEditor", "useMenu1", "");
			// A missing or empty useMenu1 counts as enabled and is stored back as "True". Any
			// other value unchecks the box unless it equals "True" exactly; the CurrentCulture
			// comparison is case-sensitive, so "true" leaves slot 1 disabled.
			if (useMenu1 != null && useMenu1.Length > 0)
			{
				if (useMenu1.Equals("True", StringComparison.CurrentCulture))
				{
					checkBox2.Checked = true;
				}
				else 
				{
					checkBox2.Checked = false;
				}
			}
			else
			{
				useMenu1 = "True";
				checkBox2.Checked = true;
			}
			// The default path is set before the mode is chosen, so it goes through the same
			// inference: "pictures" has no dot and does not start with "Random", so it yields
			// "Multiple Images".
			if (textBox15.Text.Length < 1)
			{
				textBox15.Text = "pictures";
			}
			// An explicit "Yes" or "No" wins over the path, e.g. "No" gives "Single Image" even
			// for a folder-like path; both keep button5 visible.
			if (menuTextMultiimage != null && menuTextMultiimage.Length > 0)
			{
				if (menuTextMultiimage.Equals("Yes"))
				{
					comboBox11.SelectedItem = "Multiple Images";
					button5.Visible = true;
				}
				else if (menuTextMultiimage.Equals("No"))
				{
					comboBox11.SelectedItem = "Single Image";
					button5.Visible = true;
				}
				else
				{
					// A path beginning with "Random" is treated as a Fanart Plugin source. The
					// text moves into comboBox3, the path box is emptied and button5 is hidden;
					// the check is case-sensitive.
					if (textBox15.Text.StartsWith("Random"))
					{
						comboBox11.SelectedItem = "Fanart Plugin";
						comboBox3.SelectedItem = textBox15.Text;
						textBox15.Text = "";
						button5.Visible = false;
					}
					else if (getFilenameOnly(textBox15.Text).IndexOf(".") > 0)
					{
						comboBox11.SelectedItem = "Single Image";
						button5.Visible = true;
					}
					else
					{
						comboBox11.SelectedItem = "Multiple Images";
						button5.Visible = true;
					}
				}
			}
			else
			{
				if (textBox15.Text.StartsWith("Random"))
				{
					comboBox11.SelectedItem = "Fanart Plugin";
					comboBox3.SelectedItem = textBox15.Text;
					textBox15.Text = "";
					button5.Visible = false;
				}
				else if (getFilenameOnly(textBox15.Text).IndexOf(".") > 0)
				{
					comboBox11.SelectedItem = "Single Image";
					button5.Visible = true;
				}
				else
				{
					comboBox11.SelectedItem = "Multiple Images";
					button5.Visible = true;
				}
			}

			// Slot 2 repeats the slot 1 rules with its own controls: checkBox1 for the enabled
			// flag, "music" as the default path, comboBox10 for the mode, comboBox4 for a Random
			// source, and button9.
			textBox2.Text = xmlreader.GetValueAsString("BackdropMenuEditor", "menuText2Name", "");
			textBox16.Text = xmlreader.GetValueAsString("BackdropMenuEditor", "menuText2ImagePath", "");
			menuTextMultiimage = xmlreader.GetValueAsString("BackdropMenuEditor", "menuText2Multiimage", "");
			// Missing or empty means enabled and is stored as "True"; only an exact,
			// case-sensitive "True" keeps the box checked otherwise.
			useMenu2 = xmlreader.GetValueAsString("BackdropMenuEditor", "useMenu2", "");
			if (useMenu2 != null && useMenu2.Length > 0)
			{
				if (useMenu2.Equals("True", StringComparison.CurrentCulture))
				{
					checkBox1.Checked = true;
				}
				else 
				{
					checkBox1.Checked = false;
				}
			}
			else
			{
				useMenu2 = "True";
				checkBox1.Checked = true;
			}
			if (textBox16.Text.Length < 1)
			{
				textBox16.Text = "music";
			}
			// "Yes" and "No" select the mode directly; other values and a missing key use the
			// Random / dotted-file / folder inference on textBox16.
			if (menuTextMultiimage != null && menuTextMultiimage.Length > 0)
			{
				if (menuTextMultiimage.Equals("Yes"))
				{
					button9.Visible = true;
					comboBox10.SelectedItem = "Multiple Images";
				}
				else if (menuTextMultiimage.Equals("No"))
				{
					comboBox10.SelectedItem = "Single Image";
					button9.Visible = true;
				}
				else
				{
					if (textBox16.Text.StartsWith("Random"))
					{
						comboBox10.SelectedItem = "Fanart Plugin";						
						comboBox4.SelectedItem = textBox16.Text;
						textBox16.Text = "";
						button9.Visible = false;
					}
					else if (getFilenameOnly(textBox16.Text).IndexOf(".") > 0)
					{
						comboBox10.SelectedItem = "Single Image";
						button9.Visible = true;
					}
					else
					{
						comboBox10.SelectedItem = "Multiple Images";
						button9.Visible = true;
					}
				}
			}
			else 
			{
				if (textBox16.Text.StartsWith("Random"))
				{
					comboBox10.SelectedItem = "Fanart Plugin";						
					comboBox4.SelectedItem = textBox16.Text;
					textBox16.Text = "";
					button9.Visible = false;
				}
				else if (getFilenameOnly(textBox16.Text).IndexOf(".") > 0)
				{
					comboBox10.SelectedItem = "Single Image";
					button9.Visible = true;
				}
				else
				{
					comboBox10.SelectedItem = "Multiple Images";
					button9.Visible = true;
				}
			}

			// Slot 3 follows the same rules: checkBox3, default path "movies", mode in comboBox9,
			// Random source in comboBox12, and button13.
			textBox4.Text = xmlreader.GetValueAsString("BackdropMenuEditor", "menuText3Name", "");
			textBox17.Text = xmlreader.GetValueAsString("BackdropMenuEditor", "menuText3ImagePath", "");
			menuTextMultiimage = xmlreader.GetValueAsString("BackdropMenuEditor", "menuText3Multiimage", "");
			useMenu3 = xmlreader.GetValueAsString("BackdropMenuEditor", "useMenu3", "");
			if (useMenu3 != null && useMenu3.Length > 0)
			{
				if (useMenu3.Equals("True", StringComparison.CurrentCulture))
				{
					checkBox3.Checked = true;
				}
				else 
				{
					checkBox3.Checked = false;
				}
			}
			else
			{
				useMenu3 = "True";
				checkBox3.Checked = true;
			}
			if (textBox17.Text.Length < 1)
			{
				textBox17.Text = "movies";
			}
			// The explicit mode wins; otherwise a "Random" prefix moves the path into comboBox12
			// and hides button13, and a dotted file name picks Single Image.
			if (menuTextMultiimage != null && menuTextMultiimage.Length > 0)
			{
				if (menuTextMultiimage.Equals("Yes"))
				{
					comboBox9.SelectedItem = "Multiple Images";
					button13.Visible = true;
				}
				else if (menuTextMultiimage.Equals("No"))
				{
					comboBox9.SelectedItem = "Single Image";
					button13.Visible = true;
				}
				else
				{
					if (textBox17.Text.StartsWith("Random"))
					{
						comboBox9.SelectedItem = "Fanart Plugin";						
						comboBox12.SelectedItem = textBox17.Text;
						textBox17.Text = "";
						button13.Visible = false;
					}
					else if (getFilenameOnly(textBox17.Text).IndexOf(".") > 0)
					{
						comboBox9.SelectedItem = "Single Image";
						button13.Visible = true;
					}
					else
					{
						comboBox9.SelectedItem = "Multiple Images";
						button13.Visible = true;
					}
				}
			}
			else 
			{
				if (textBox17.Text.StartsWith("Random"))
				{
					comboBox9.SelectedItem = "Fanart Plugin";						
					comboBox12.SelectedItem = textBox17.Text;
					textBox17.Text = "";
					button13.Visible = false;
				}
				else if (getFilenameOnly(textBox17.Text).IndexOf(".") > 0)
				{
					comboBox9.SelectedItem = "Single Image";
					button13.Visible = true;
				}
				else
				{
					comboBox9.SelectedItem = "Multiple Images";
					button13.Visible = true;
				}
			}
			
			// Slot 4 follows the same rules: checkBox4, default path "games", mode in comboBox8,
			// Random source in comboBox13, and button18.
			textBox6.Text = xmlreader.GetValueAsString("BackdropMenuEditor", "menuText4Name", "");
			textBox18.Text = xmlreader.GetValueAsString("BackdropMenuEditor", "menuText4ImagePath", "");
			menuTextMultiimage = xmlreader.GetValueAsString("BackdropMenuEditor", "menuText4Multiimage", "");
			useMenu4 = xmlreader.GetValueAsString("BackdropMenuEditor", "useMenu4", "");
			if (useMenu4 != null && useMenu4.Length > 0)
			{
				if (useMenu4.Equals("True", StringComparison.CurrentCulture))
				{
					checkBox4.Checked = true;
				}
				else 
				{
					checkBox4.Checked = false;
				}
			}
			else
			{
				useMenu4 = "True";
				checkBox4.Checked = true;
			}
			if (textBox18.Text.Length < 1)
			{
				textBox18.Text = "games";
			}
			// The explicit mode wins; otherwise a "Random" prefix moves the path into comboBox13
			// and hides button18, and a dotted file name picks Single Image.
			if (menuTextMultiimage != null && menuTextMultiimage.Length > 0)
			{
				if (menuTextMultiimage.Equals("Yes"))
				{
					comboBox8.SelectedItem = "Multiple Images";
					button18.Visible = true;
				}
				else if (menuTextMultiimage.Equals("No"))
				{
					comboBox8.SelectedItem = "Single Image";
					button18.Visible = true;
				}
				else
				{
					if (textBox18.Text.StartsWith("Random"))
					{
						comboBox8.SelectedItem = "Fanart Plugin";						
						comboBox13.SelectedItem = textBox18.Text;
						textBox18.Text = "";
						button18.Visible = false;
					}
					else if (getFilenameOnly(textBox18.Text).IndexOf(".") > 0)
					{
						comboBox8.SelectedItem = "Single Image";
						button18.Visible = true;
					}
					else
					{
						comboBox8.SelectedItem = "Multiple Images";
						button18.Visible = true;
					}
				}
			}
			else 
			{
				if (textBox18.Text.StartsWith("Random"))
				{
					comboBox8.SelectedItem = "Fanart Plugin";						
					comboBox13.SelectedItem = textBox18.Text;
					textBox18.Text = "";
					button18.Visible = false;
				}
				else if (getFilenameOnly(textBox18.Text).IndexOf(".") > 0)
				{
					comboBox8.SelectedItem = "Single Image";
					button18.Visible = true;
				}
				else
				{
					comboBox8.SelectedItem = "Multiple Images";
					button18.Visible = true;
				}
			}
			
			// Slot 5 follows the same rules: checkBox5, default path "pluginsbg", mode in
			// comboBox7, Random source in comboBox14, and button19.
			textBox8.Text = xmlreader.GetValueAsString("BackdropMenuEditor", "menuText5Name", "");
			textBox19.Text = xmlreader.GetValueAsString("BackdropMenuEditor", "menuText5ImagePath", "");
			menuTextMultiimage = xmlreader.GetValueAsString("BackdropMenuEditor", "menuText5Multiimage", "");
			useMenu5 = xmlreader.GetValueAsString("BackdropMenuEditor", "useMenu5", "");
			if (useMenu5 != null && useMenu5.Length > 0)
			{
				if (useMenu5.Equals("True", StringComparison.CurrentCulture))
				{
					checkBox5.Checked = true;
				}
				else 
				{
					checkBox5.Checked = false;
				}
			}
			else
			{
				useMenu5 = "True";
				checkBox5.Checked = true;
			}
			if (textBox19.Text.Length < 1)
			{
				textBox19.Text = "pluginsbg";
			}
			// The explicit mode wins; otherwise a "Random" prefix moves the path into comboBox14
			// and hides button19, and a dotted file name picks Single Image.
			if (menuTextMultiimage != null && menuTextMultiimage.Length > 0)
			{
				if (menuTextMultiimage.Equals("Yes"))
				{
					comboBox7.SelectedItem = "Multiple Images";
					button19.Visible = true;
				}
				else if (menuTextMultiimage.Equals("No"))
				{
					comboBox7.SelectedItem = "Single Image";
					button19.Visible = true;
				}
				else
				{
					if (textBox19.Text.StartsWith("Random"))
					{
						comboBox7.SelectedItem = "Fanart Plugin";						
						comboBox14.SelectedItem = textBox19.Text;
						textBox19.Text = "";
						button19.Visible = false;
					}
					else if (getFilenameOnly(textBox19.Text).IndexOf(".") > 0)
					{
						comboBox7.SelectedItem = "Single Image";
						button19.Visible = true;
					}
					else
					{
						comboBox7.SelectedItem = "Multiple Images";
						button19.Visible = true;
					}
				}
			}
			else 
			{
				if (textBox19.Text.StartsWith("Random"))
				{
					comboBox7.SelectedItem = "Fanart Plugin";						
					comboBox14.SelectedItem = textBox19.Text;
					textBox19.Text = "";
					button19.Visible = false;
				}
				else if (getFilenameOnly(textBox19.Text).IndexOf(".") > 0)
				{
					comboBox7.SelectedItem = "Single Image";
					button19.Visible = true;
				}
				else
				{
					comboBox7.SelectedItem = "Multiple Images";
					button19.Visible = true;
				}
			}
			
			
			// Slot 6 puts its name in textBox7 and its path in textBox3. It follows the same rules
			// with checkBox6, comboBox6, comboBox15 and button23.
			textBox7.Text = xmlreader.GetValueAsString("BackdropMenuEditor", "menuText6Name", "");
			textBox3.Text = xmlreader.GetValueAsString("BackdropMenuEditor", "menuText6ImagePath", "");
			menuTextMultiimage = xmlreader.GetValueAsString("BackdropMenuEditor", "menuText6Multiimage", "");
			useMenu6 = xmlreader.GetValueAsString("BackdropMenuEditor", "useMenu6", "");
			if (useMenu6 != null && useMenu6.Length > 0)
			{
				if (useMenu6.Equals("True", StringComparison.CurrentCulture))
				{
					checkBox6.Checked = true;
				}
				else 
				{
					checkBox6.Checked = false;
				}
			}
			else
			{
				useMenu6 = "True";
				checkBox6.Checked = true;
			}
			// Slot 6 is the only slot whose display name also gets a default ("Plugins") when the
			// stored name is empty.
			if (textBox7.Text.Length < 1)
			{
				textBox7.Text = "Plugins";
			}
			if (textBox3.Text.Length < 1)
			{
				textBox3.Text = "pluginsbg";
			}
			// The explicit mode wins; otherwise the inference runs on textBox3, after its
			// "pluginsbg" default has been applied.
			if (menuTextMultiimage != null && menuTextMultiimage.Length > 0)
			{
				if (menuTextMultiimage.Equals("Yes"))
				{
					comboBox6.SelectedItem = "Multiple Images";
					button23.Visible = true;
				}
				else if (menuTextMultiimage.Equals("No"))
				{
					comboBox6.SelectedItem = "Single Image";
					button23.Visible = true;
				}
				else
				{
					if (textBox3.Text.StartsWith("Random"))
					{
						comboBox6.SelectedItem = "Fanart Plugin";						
						comboBox15.SelectedItem = textBox3.Text;
						textBox3.Text = "";
						button23.Visible = false;
					}
					else if (getFilenameOnly(textBox3.Text).IndexOf(".") > 0)
					{
						comboBox6.SelectedItem = "Single Image";
						button23.Visible = true;
					}
					else
					{
						comboBox6.SelectedItem = "Multiple Images";
						button23.Visible = true;
					}
				}
			}
			else 
			{
				if (textBox3.Text.StartsWith("Random"))
				{
					comboBox6.SelectedItem = "Fanart Plugin";						
					comboBox15.SelectedItem = textBox3.Text;
					textBox3.Text = "";
					button23.Visible = false;
				}
				else if (getFilenameOnly(textBox3.Text).IndexOf(".") > 0)
				{
					comboBox6.SelectedItem = "Single Image";
					button23.Visible = true;
				}
				else
				{
					comboBox6.SelectedItem = "Multiple Images";
					button23.Visible = true;
				}
			}
			
			// Unlike the menu flags, a missing or empty doHideClock means off and is stored as
			// "False"; only an exact "True" checks checkBox8.
			doHideClock = xmlreader.GetValueAsString("BackdropMenuEditor", "doHideClock", "");
			if (doHideClock != null && doHideClock.Length > 0)
			{
				if (doHideClock.Equals("True", StringComparison.CurrentCulture))
				{
					checkBox8.Checked = true;
				}
				else 
				{
					checkBox8.Checked = false;
				}
			}
			else
			{
				doHideClock = "False";
				checkBox8.Checked = false;
			}
			// Same rule as doHideClock: missing means "False" and checkBox7 unchecked; only an
			// exact "True" checks it.
			doCenterMenu = xmlreader.GetValueAsString("BackdropMenuEditor", "doCenterMenu", "");
			if (doCenterMenu != null && doCenterMenu.Length > 0)
			{
				if (doCenterMenu.Equals("True", StringComparison.CurrentCulture))
				{
					checkBox7.Checked = true;
				}
				else 
				{
					checkBox7.Checked = false;
				}
			}
			else
			{
				doCenterMenu = "False";
				checkBox7.Checked = false;
			}
			
			// A stored value that matches no item leaves SelectedIndex at -1, and so does a
			// missing key that reads as "". Either case falls back to "Menu 3".
			comboBox2.SelectedItem = xmlreader.GetValueAsString("BackdropMenuEditor", "menuDefaultMenu", "");
			if (comboBox2.SelectedIndex < 0){comboBox2.SelectedItem = "Menu 3";};
			
			// Same fallback pattern: an unknown or missing value selects "3".
			IdleTimeOther.SelectedItem = xmlreader.GetValueAsString("BackdropMenuEditor", "IdleTimeOther", "");
			if (IdleTimeOther.SelectedIndex < 0){IdleTimeOther.SelectedItem = "3";};			
			
			// Same fallback pattern: an unknown or missing value selects "7".
			IdleTimeBasic.SelectedItem = xmlreader.GetValueAsString("BackdropMenuEditor", "IdleTimeBasic", "");
			if (IdleTimeBasic.SelectedIndex < 0){IdleTimeBasic.SelectedItem = "7";};			
			
			//Load the menu entries
			int menuEntry = 0;
			// Checks keys menuItemNameA0 to menuItemNameA24, 25 slots in all, and skips any slot
			// whose name is empty. Gaps close up, so saved A0 and A3 become list positions 0 and
			// 1.
			do
			{
				if (xmlreader.GetValueAsString("BackdropMenuEditor", "menuItemNameA" + menuEntry, "") != "")
				{
					// Each record is appended to menuItems1 and its name to used_list in the same
					// step, so row i of used_list always describes menuItems1[i].
					menuItem itemRecord = new menuItem();
					itemRecord.name = xmlreader.GetValueAsString("BackdropMenuEditor", "menuItemNameA" + menuEntry, "");
					itemRecord.imagePath = xmlreader.GetValueAsString("BackdropMenuEditor", "menuItemBgA" + menuEntry, "");
					itemRecord.hyperlink = xmlreader.GetValueAsString("BackdropMenuEditor", "menuItemHyperlinkA" + menuEntry, "");
					itemRecord.useLatestMedia = xmlreader.GetValueAsString("BackdropMenuEditor", "menuItemUseLatestMediaA" + menuEntry, "");
					itemRecord.mainCategory = xmlreader.GetValueAsString("BackdropMenuEditor", "menuItemMainCategoryA" + menuEntry, "");
					itemRecord.subCategory = xmlreader.GetValueAsString("BackdropMenuEditor", "menuItemSubCategoryA" + menuEntry, "");
					menuItems1.Add(itemRecord);
					used_list.Items.Add(itemRecord.name);
					// Set when at least one entry loads from any of the six letters; it is never
					// reset to false here.
					configloaded = true;
				}
				menuEntry++;
			}
			while (menuEntry < 25);
						
			// Letter B fills menuItems2 and listBox1 under the same 25-slot, skip-empty rule.
			menuEntry = 0;
			do
			{
				if (xmlreader.GetValueAsString("BackdropMenuEditor", "menuItemNameB" + menuEntry, "") != "")
				{
					menuItem itemRecord = new menuItem();
					itemRecord.name = xmlreader.GetValueAsString("BackdropMenuEditor", "menuItemNameB" + menuEntry, "");
					itemRecord.imagePath = xmlreader.GetValueAsString("BackdropMenuEditor", "menuItemBgB" + menuEntry, "");
					itemRecord.hyperlink = xmlreader.GetValueAsString("BackdropMenuEditor", "menuItemHyperlinkB" + menuEntry, "");
					itemRecord.useLatestMedia = xmlreader.GetValueAsString("BackdropMenuEditor", "menuItemUseLatestMediaB" + menuEntry, "");
					itemRecord.mainCategory = xmlreader.GetValueAsString("BackdropMenuEditor", "menuItemMainCategoryB" + menuEntry, "");
					itemRecord.subCategory = xmlreader.GetValueAsString("BackdropMenuEditor", "menuItemSubCategoryB" + menuEntry, "");
					menuItems2.Add(itemRecord);
					listBox1.Items.Add(itemRecord.name);
					configloaded = true;
				}
				menuEntry++;
			}
			while(menuEntry<25);
			// Letter C fills menuItems3 and listBox2 under the same rule.
			menuEntry = 0;
			do
			{
				if (xmlreader.GetValueAsString("BackdropMenuEditor", "menuItemNameC" + menuEntry, "") != "")
				{
					menuItem itemRecord = new menuItem();
					itemRecord.name = xmlreader.GetValueAsString("BackdropMenuEditor", "menuItemNameC" + menuEntry, "");
					itemRecord.imagePath = xmlreader.GetValueAsString("BackdropMenuEditor", "menuItemBgC" + menuEntry, "");
					itemRecord.hyperlink = xmlreader.GetValueAsString("BackdropMenuEditor", "menuItemHyperlinkC" + menuEntry, "");
					itemRecord.useLatestMedia = xmlreader.GetValueAsString("BackdropMenuEditor", "menuItemUseLatestMediaC" + menuEntry, "");
					itemRecord.mainCategory = xmlreader.GetValueAsString("BackdropMenuEditor", "menuItemMainCategoryC" + menuEntry, "");
					itemRecord.subCategory = xmlreader.GetValueAsString("BackdropMenuEditor", "menuItemSubCategoryC" + menuEntry, "");
					menuItems3.Add(itemRecord);
					listBox2.Items.Add(itemRecord.name);
					configloaded = true;
				}
				menuEntry++;
			}
			while(menuEntry<25);
			// Letter D fills menuItems4 and listBox3 under the same rule.
			menuEntry = 0;
			do
			{
				if (xmlreader.GetValueAsString("BackdropMenuEditor", "menuItemNameD" + menuEntry, "") != "")
				{
					menuItem itemRecord = new menuItem();
					itemRecord.name = xmlreader.GetValueAsString("BackdropMenuEditor", "menuItemNameD" + menuEntry, "");
					itemRecord.imagePath = xmlreader.GetValueAsString("BackdropMenuEditor", "menuItemBgD" + menuEntry, "");
					itemRecord.hyperlink = xmlreader.GetValueAsString("BackdropMenuEditor", "menuItemHyperlinkD" + menuEntry, "");
					itemRecord.useLatestMedia = xmlreader.GetValueAsString("BackdropMenuEditor", "menuItemUseLatestMediaD" + menuEntry, "");
					itemRecord.mainCategory = xmlreader.GetValueAsString("BackdropMenuEditor", "menuItemMainCategoryD" + menuEntry, "");
					itemRecord.subCategory = xmlreader.GetValueAsString("BackdropMenuEditor", "menuItemSubCategoryD" + menuEntry, "");
					menuItems4.Add(itemRecord);
					listBox3.Items.Add(itemRecord.name);
					configloaded = true;
				}
				menuEntry++;
			}
			while(menuEntry<25);
			// Letter E fills menuItems5 and listBox4 under the same rule.
			menuEntry = 0;
			do
			{
				if (xmlreader.GetValueAsString("BackdropMenuEditor", "menuItemNameE" + menuEntry, "") != "")
				{
					menuItem itemRecord = new menuItem();
					itemRecord.name = xmlreader.GetValueAsString("BackdropMenuEditor", "menuItemNameE" + menuEntry, "");
					itemRecord.imagePath = xmlreader.GetValueAsString("BackdropMenuEditor", "menuItemBgE" + menuEntry, "");
					itemRecord.hyperlink = xmlreader.GetValueAsString("BackdropMenuEditor", "menuItemHyperlinkE" + menuEntry, "");
					itemRecord.useLatestMedia = xmlreader.GetValueAsString("BackdropMenuEditor", "menuItemUseLatestMediaE" + menuEntry, "");
					itemRecord.mainCategory = xmlreader.GetValueAsString("BackdropMenuEditor", "menuItemMainCategoryE" + menuEntry, "");
					itemRecord.subCategory = xmlreader.GetValueAsString("BackdropMenuEditor", "menuItemSubCategoryE" + menuEntry, "");
					menuItems5.Add(itemRecord);
					listBox4.Items.Add(itemRecord.name);
					configloaded = true;
				}
				menuEntry++;
			}
			while(menuEntry<25);
			// Letter F fills menuItems6 and listBox5 under the same rule.
			menuEntry = 0;
			do
			{
				if (xmlreader.GetValueAsString("BackdropMenuEditor", "menuItemNameF" + menuEntry, "") != "")
				{
					menuItem itemRecord = new menuItem();
					itemRecord.name = xmlreader.GetValueAsString("BackdropMenuEditor", "menuItemNameF" + menuEntry, "");
					itemRecord.imagePath = xmlreader.GetValueAsString("BackdropMenuEditor", "menuItemBgF" + menuEntry, "");
					itemRecord.hyperlink = xmlreader.GetValueAsString("BackdropMenuEditor", "menuItemHyperlinkF" + menuEntry, "");
					itemRecord.useLatestMedia = xmlreader.GetValueAsString("BackdropMenuEditor", "menuItemUseLatestMediaF" + menuEntry, "");
					itemRecord.mainCategory = xmlreader.GetValueAsString("BackdropMenuEditor", "menuItemMainCategoryF" + menuEntry, "");
					itemRecord.subCategory = xmlreader.GetValueAsString("BackdropMenuEditor", "menuItemSubCategoryF" + menuEntry, "");
					menuItems6.Add(itemRecord);
					listBox5.Items.Add(itemRecord.name);
					configloaded = true;
				}
				menuEntry++;
			}
			while(menuEntry<25);
		}
		
		/// <summary>
		/// Reloads everything from disk and returns true only when sub-menu A (used_list) ends up
		/// with at least one entry. The other five lists do not affect the result. With onLoad
		/// false, an empty A list also shows an error box.
		/// </summary>
		public bool loadMenuIDs(bool onLoad)
		{
			// Both the record lists and the list boxes must be emptied before readConfigFile runs,
			// because it only appends.
			menuItems1.Clear();
			menuItems2.Clear();
			menuItems3.Clear();
			menuItems4.Clear();
			menuItems5.Clear();
			menuItems6.Clear();
			// Re-enables all six list boxes, whatever state they were in before the reload.
			used_list.Enabled=true;
			listBox1.Enabled=true;
			listBox2.Enabled=true;
			listBox3.Enabled=true;
			listBox4.Enabled=true;
			listBox5.Enabled=true;

			used_list.Items.Clear();
			listBox1.Items.Clear();
			listBox2.Items.Clear();
			listBox3.Items.Clear();
			listBox4.Items.Clear();
			listBox5.Items.Clear();
			// Reset config pane controls
			textBox1.Clear();
			// These name boxes are also overwritten by readConfigFile, so clearing them only
			// matters if reading stops early.
			textBox2.Clear();
			textBox4.Clear();
			textBox6.Clear();
			textBox8.Clear();		
			
			// On first use, the template file in path is copied into the MediaPortal config
			// folder. File.Copy throws if the template is absent, and the exception leaves this
			// method before anything is read.
			if (!File.Exists(Config.GetFile(Config.Dir.Config, "BackdropMenuEditor.xml")))
			{
				File.Copy(path + "\\BackdropMenuEditor.xml", MediaPortal.Configuration.Config.GetFolder(Config.Dir.Config) + "\\BackdropMenuEditor.xml");
			}
			// Each Settings reader is disposed as soon as its read finishes.
			// BackdropMenuEditor.xml is read before FanartHandler.xml, so readFHConfigFile sees
			// the menu state already loaded.
			using(MediaPortal.Profile.Settings xmlreader = new MediaPortal.Profile.Settings(Config.GetFile(Config.Dir.Config, "BackdropMenuEditor.xml")))
			{
				readConfigFile(xmlreader);
			}
			using(MediaPortal.Profile.Settings xmlreader = new MediaPortal.Profile.Settings(Config.GetFile(Config.Dir.Config, "FanartHandler.xml")))
			{
				readFHConfigFile(xmlreader);
			}
			// Success is judged only by the A list, e.g. entries under B to F alone still return
			// false.
			if (used_list.Items.Count > 0)
			{				
				return true;
			}
			else
			{
				if (!onLoad)
				{
					MessageBox.Show("Error reading directory.");
				}
				return false;
			}
		}
		
		/// <summary>
		/// Moves the selected listBox1 row up one place; listBox1 is backed by menuItems2. The
		/// SelectedIndex &gt; 0 guard keeps the top row and an empty selection from moving.
		/// </summary>
		void button4_Click(object sender, EventArgs e)
		{
			if (listBox1.SelectedItem != null && listBox1.SelectedIndex > 0)
			{
				// Example: with pos 2, the row and its record are removed and reinserted at index
				// 1. The list box and the record list are changed in the same order, so indices
				// stay paired.
				int pos=listBox1.SelectedIndex;
				Object ObjectToMove=listBox1.SelectedItem;
				menuItem menuItemToMove = menuItems2[pos];
				listBox1.Items.RemoveAt(pos);
				menuItems2.RemoveAt(pos);
				listBox1.Items.Insert(pos-1,ObjectToMove);
				menuItems2.Insert(pos-1,menuItemToMove);
				// Setting SelectedIndex can raise the list box's selection-change event. The edit
				// fields are cleared after it, so anything such handling writes into them is
				// wiped.
				listBox1.SelectedIndex=pos-1;
				new_name.Text="";
				new_imagepath.Text="";
				new_windowid.Text="";
				// Every move handler sets updateIndex to 999 after a move.
				updateIndex=999;
			}
		}
		
		/// <summary>
		/// Moves the selected listBox2 row up one place together with its menuItems3 record, using
		/// the same guard and steps as button4_Click.
		/// </summary>
		void button8_Click(object sender, EventArgs e)
		{
			if (listBox2.SelectedItem != null && listBox2.SelectedIndex > 0)
			{
				int pos=listBox2.SelectedIndex;
				Object ObjectToMove=listBox2.SelectedItem;
				menuItem menuItemToMove = menuItems3[pos];
				listBox2.Items.RemoveAt(pos);
				menuItems3.RemoveAt(pos);
				listBox2.Items.Insert(pos-1,ObjectToMove);
				menuItems3.Insert(pos-1,menuItemToMove);
				listBox2.SelectedIndex=pos-1;
				new_name.Text="";
				new_imagepath.Text="";
				new_windowid.Text="";
				updateIndex=999;
			}
		}
		
		/// <summary>
		/// Moves the selected listBox3 row up one place together with its menuItems4 record, using
		/// the same guard and steps as button4_Click.
		/// </summary>
		void button12_Click(object sender, EventArgs e)
		{
			if (listBox3.SelectedItem != null && listBox3.SelectedIndex > 0)
			{
				int pos=listBox3.SelectedIndex;
				Object ObjectToMove=listBox3.SelectedItem;
				menuItem menuItemToMove = menuItems4[pos];
				listBox3.Items.RemoveAt(pos);
				menuItems4.RemoveAt(pos);
				listBox3.Items.Insert(pos-1,ObjectToMove);
				menuItems4.Insert(pos-1,menuItemToMove);
				listBox3.SelectedIndex=pos-1;
				new_name.Text="";
				new_imagepath.Text="";
				new_windowid.Text="";
				updateIndex=999;
			}
		}
		
		/// <summary>
		/// Moves the selected listBox4 row up one place together with its menuItems5 record, using
		/// the same guard and steps as button4_Click.
		/// </summary>
		void button16_Click(object sender, EventArgs e)
		{
			if (listBox4.SelectedItem != null && listBox4.SelectedIndex > 0)
			{
				int pos=listBox4.SelectedIndex;
				Object ObjectToMove=listBox4.SelectedItem;
				menuItem menuItemToMove = menuItems5[pos];
				listBox4.Items.RemoveAt(pos);
				menuItems5.RemoveAt(pos);
				listBox4.Items.Insert(pos-1,ObjectToMove);
				menuItems5.Insert(pos-1,menuItemToMove);
				listBox4.SelectedIndex=pos-1;
				new_name.Text="";
				new_imagepath.Text="";
				new_windowid.Text="";
				updateIndex=999;
			}
		}
		
		/// <summary>
		/// Moves the selected listBox1 row down one place along with its menuItems2 record. The
		/// guard stops the last row and an empty selection.
		/// </summary>
		void button3_Click(object sender, EventArgs e)
		{
			if (listBox1.SelectedItem != null && listBox1.SelectedIndex < listBox1.Items.Count-1)
			{
				int pos=listBox1.SelectedIndex;
				Object ObjectToMove=listBox1.SelectedItem;
				menuItem menuItemToMove = menuItems2[pos];
				listBox1.Items.RemoveAt(pos);
				menuItems2.RemoveAt(pos);
				// Example: with 3 rows and pos 1, removal leaves 2 rows, so pos 1 < 2 and the row
				// is inserted at index 2 (the end). The selection then goes to 2.
				if (pos < listBox1.Items.Count)
				{
					listBox1.Items.Insert(pos+1,ObjectToMove);
					menuItems2.Insert(pos+1,menuItemToMove);
				}
				else
				{
					listBox1.Items.Add(ObjectToMove);
					menuItems2.Add(menuItemToMove);
				}
				listBox1.SelectedIndex=pos+1;
				new_name.Text="";
				new_imagepath.Text="";
				new_windowid.Text="";
				updateIndex=999;
			}
		}
		
		/// <summary>
		/// Moves the selected listBox2 row down one place together with its menuItems3 record,
		/// following button3_Click's steps.
		/// </summary>
		void button7_Click(object sender, EventArgs e)
		{
			if (listBox2.SelectedItem != null && listBox2.SelectedIndex < listBox2.Items.Count-1)
			{
				int pos=listBox2.SelectedIndex;
				Object ObjectToMove=listBox2.SelectedItem;
				menuItem menuItemToMove = menuItems3[pos];
				listBox2.Items.RemoveAt(pos);
				menuItems3.RemoveAt(pos);
				if (pos < listBox2.Items.Count)
				{
					listBox2.Items.Insert(pos+1,ObjectToMove);
					menuItems3.Insert(pos+1,menuItemToMove);
				}
				else
				{
					listBox2.Items.Add(ObjectToMove);
					menuItems3.Add(menuItemToMove);
				}
				listBox2.SelectedIndex=pos+1;
				new_name.Text="";
				new_imagepath.Text="";
				new_windowid.Text="";
				updateIndex=999;
			}
		}
		
		/// <summary>
		/// Moves the selected listBox3 row down one place together with its menuItems4 record,
		/// following button3_Click's steps.
		/// </summary>
		void button11_Click(object sender, EventArgs e)
		{
			if (listBox3.SelectedItem != null && listBox3.SelectedIndex < listBox3.Items.Count-1)
			{
				int pos=listBox3.SelectedIndex;
				Object ObjectToMove=listBox3.SelectedItem;
				menuItem menuItemToMove = menuItems4[pos];
				listBox3.Items.RemoveAt(pos);
				menuItems4.RemoveAt(pos);
				if (pos < listBox3.Items.Count)
				{
					listBox3.Items.Insert(pos+1,ObjectToMove);
					menuItems4.Insert(pos+1,menuItemToMove);
				}
				else
				{
					listBox3.Items.Add(ObjectToMove);
					menuItems4.Add(menuItemToMove);
				}
				listBox3.SelectedIndex=pos+1;
				new_name.Text="";
				new_imagepath.Text="";
				new_windowid.Text="";
				updateIndex=999;
			}
		}
		
		/// <summary>
		/// Moves the selected listBox4 row down one place together with its menuItems5 record,
		/// following button3_Click's steps.
		/// </summary>
		void button15_Click(object sender, EventArgs e)
		{
			if (listBox4.SelectedItem != null && listBox4.SelectedIndex < listBox4.Items.Count-1)
			{
				int pos=listBox4.SelectedIndex;
				Object ObjectToMove=listBox4.SelectedItem;
				menuItem menuItemToMove = menuItems5[pos];
				listBox4.Items.RemoveAt(pos);
				menuItems5.RemoveAt(pos);
				if (pos < listBox4.Items.Count)
				{
					listBox4.Items.Insert(pos+1,ObjectToMove);
					menuItems5.Insert(pos+1,menuItemToMove);
				}
				else
				{
					listBox4.Items.Add(ObjectToMove);
					menuItems5.Add(menuItemToMove);
				}
				listBox4.SelectedIndex=pos+1;
				new_name.Text="";
				new_imagepath.Text="";
				new_windowid.Text="";
				updateIndex=999;
			}
		}
		
		/// <summary>
		/// Passes the click to removeToolStripMenuItem_Click2, so the button and that menu command
		/// run the same removal.
		/// </summary>
		void button2_Click(object sender, EventArgs e)
		{
			removeToolStripMenuItem_Click2(sender, e);
		}
		
		/// <summary>
		/// Passes the click to removeToolStripMenuItem_Click3.
		/// </summary>
		void button6_Click(object sender, EventArgs e)
		{
			removeToolStripMenuItem_Click3(sender, e);
		}
		
		/// <summary>
		/// Passes the click to removeToolStripMenuItem_Click4.
		/// </summary>
		void button10_Click(object sender, EventArgs e)
		{
			removeToolStripMenuItem_Click4(sender, e);
		}
		
		/// <summary>
		/// Passes the click to removeToolStripMenuItem_Click5.
		/// </summary>
		void button14_Click(object sender, EventArgs e)
		{
			removeToolStripMenuItem_Click5(sender, e);
		}
	}
}
