/*
 * Adapts a configuration form's parameter page to the window id being edited, and writes the
 * submenu controls of one top-level menu item as skin XML. Picking an entry in avail_list copies
 * its hyperlink, name and image path into the edit boxes, then HandleParameters reads the window
 * id text. That shows one group of combo boxes and fills it from the matching handler, or disables
 * the page. HandleMovingPictureSubCategories refills a second combo from the first combo's
 * selection. writeMenuPart2 works out a column x from GetXStartValue, builds one visibility
 * condition shared by every control of the submenu, and appends a background, two selected images
 * and one button per entry (through getSubMenuPart) to the rawXML field.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Windows.Forms;
using MediaPortal.Configuration;
using MediaPortal.GUI.Library;


using System.Collections;

#region OnlineVideos
using OnlineVideos;
using OnlineVideos.Sites;
#endregion

namespace MediaPortal.Plugins
{
    public partial class BackdropMenuEditorConfig : Form
    {
        //add configurations here
        private void HandleParameters()
        {
            //Moving Pictures
            if (new_windowid.Text.Equals("96742"))
            {
                // Each recognised window id follows the same pattern: enable and select the
                // parameter page, clear the selections of the other groups so a stale choice is
                // not kept, show only this group's controls, then refill its combo from a handler.
                // Here id 96742 uses comboBox18 and comboBox19.
                tabControl2.TabPages[1].Enabled = true;
                comboBox21.SelectedIndex = -1;//online video
                comboBox20.SelectedIndex = -1;//online video
                comboBox22.SelectedIndex = -1;//MP Music
                comboBox23.SelectedIndex = -1;//TVSeries
                label17.Visible = true;//moving pictures
                label18.Visible = true;//moving pictures
                comboBox18.Visible = true;//moving pictures
                comboBox19.Visible = true;//moving pictures
                comboBox21.Visible = false;//online video
                comboBox20.Visible = false;//online video
                label19.Visible = false;//online video
                label26.Visible = false;//online video
                label34.Visible = false;//MP Music
                label35.Visible = false;//TVSeries
                comboBox22.Visible = false;//MP Music
                comboBox23.Visible = false;//TVSeries
                // The page switch and the focus on new_name come before the handler call, so they
                // do not depend on that call succeeding.
                tabControl2.SelectedTab = tabControl2.TabPages[1];
                new_name.Focus();
                // Clearing first means a refill never duplicates earlier items, and it also drops
                // comboBox18's selection. comboBox19 is not cleared here;
                // HandleMovingPictureSubCategories clears and refills it.
                comboBox18.Items.Clear();
                ArrayList list = null;
                // Any exception from GetRootNodes is discarded and list stays null, so the combo
                // is left empty.
                try { list = MovingPictureHandler.GetRootNodes(); }
                catch { }
                if (list != null)
                {
                    // The foreach casts each ArrayList element to string, so the handler's list is
                    // expected to hold strings only.
                    foreach (string s in list)
                        comboBox18.Items.Add(s);
                    // The items now live in the combo, so the returned list is emptied and the
                    // reference dropped before returning.
                    list.Clear();
                }
                list = null;
                return;
            }
                
                //Online Videos
            else if (new_windowid.Text.Equals("4755"))
            {
                // Window id 4755: the same steps for comboBox20 and comboBox21, clearing the
                // Moving Pictures, MP Music and TVSeries selections. Only comboBox21 is refilled,
                // from OnlineVideoHandler.GetSites; comboBox20 keeps whatever items it had and is
                // only made visible.
                tabControl2.TabPages[1].Enabled = true;
                comboBox18.SelectedIndex = -1;//moving pictures
                comboBox19.SelectedIndex = -1;//moving pictures
                comboBox22.SelectedIndex = -1;//MP Music
                comboBox23.SelectedIndex = -1;//TVSeries    
                comboBox21.Visible = true;//online video
                comboBox20.Visible = true;//online video
                label19.Visible = true;//online video
                label26.Visible = true;//online video
                comboBox18.Visible = false;//moving pictures
                comboBox19.Visible = false;//moving pictures
                label17.Visible = false;//moving pictures
                label18.Visible = false;//moving pictures
                label34.Visible = false;//MP Music
                label35.Visible = false;//TVSeries
                comboBox22.Visible = false;//MP Music
                comboBox23.Visible = false;//TVSeries
                tabControl2.SelectedTab = tabControl2.TabPages[1];
                new_name.Focus();
                comboBox21.Items.Clear();
                ArrayList list = null;
                // Failures from GetSites are swallowed as in the branch above, leaving comboBox21
                // empty.
                try { list = OnlineVideoHandler.GetSites(); }
                catch { }
                if (list != null)
                {
                    foreach (string s in list)
                        comboBox21.Items.Add(s);
                    list.Clear();
                }
                list = null;
                return;
            }


                //TV Series
            else if (new_windowid.Text.Equals("9811"))
            {
                // Window id 9811: clears every selection except comboBox23's, shows only
                // comboBox23 and label35, and refills comboBox23 from TVSeriesHandler.GetViews.
                tabControl2.TabPages[1].Enabled = true;
                comboBox18.SelectedIndex = -1;//moving pictures
                comboBox19.SelectedIndex = -1;//moving pictures
                comboBox20.SelectedIndex = -1;//online video
                comboBox21.SelectedIndex = -1;//online video
                comboBox22.SelectedIndex = -1;//MP Music
                comboBox21.Visible = false;//online video
                comboBox20.Visible = false;//online video
                label19.Visible = false;//online video
                label26.Visible = false;//online video
                comboBox18.Visible = false;//moving pictures
                comboBox19.Visible = false;//moving pictures
                label17.Visible = false;//moving pictures
                label18.Visible = false;//moving pictures
                label34.Visible = false;//MP Music
                label35.Visible = true;//TVSeries
                comboBox22.Visible = false;//MP Music
                comboBox23.Visible = true;//TVSeries
                tabControl2.SelectedTab = tabControl2.TabPages[1];
                new_name.Focus();
                // Items.Clear also resets comboBox23's selection, so its own SelectedIndex does
                // not need resetting with the others above.
                comboBox23.Items.Clear();
                ArrayList list = null;
                try { list = TVSeriesHandler.GetViews(); }
                catch { }
                if (list != null)
                {
                    foreach (string s in list)
                        comboBox23.Items.Add(s);
                    list.Clear();
                }
                list = null;
                return;
            }
            //MP Music
            else if (new_windowid.Text.Equals("504"))
            {
                // Window id 504 mirrors the TVSeries branch, using comboBox22, label34 and
                // MusicHandler.GetViews.
                tabControl2.TabPages[1].Enabled = true;
                comboBox18.SelectedIndex = -1;//moving pictures
                comboBox19.SelectedIndex = -1;//moving pictures
                comboBox20.SelectedIndex = -1;//online video
                comboBox21.SelectedIndex = -1;//online video
                comboBox23.SelectedIndex = -1;//TVSeries
                comboBox21.Visible = false;//online video
                comboBox20.Visible = false;//online video
                label19.Visible = false;//online video
                label26.Visible = false;//online video
                comboBox18.Visible = false;//moving pictures
                comboBox19.Visible = false;//moving pictures
                label17.Visible = false;//moving pictures
                label18.Visible = false;//moving pictures
                label34.Visible = true;//MP Music
                label35.Visible = false;//TVSeries
                comboBox22.Visible = true;//MP Music
                comboBox23.Visible = false;//TVSeries
                tabControl2.SelectedTab = tabControl2.TabPages[1];
                new_name.Focus();
                // As in the other branches, Items.Clear also drops comboBox22's selection.
                comboBox22.Items.Clear();
                ArrayList list = null;
                try { list = MusicHandler.GetViews(); }
                catch { }
                if (list != null)
                {
                    foreach (string s in list)
                        comboBox22.Items.Add(s);
                    list.Clear();
                }
                list = null;
                return;
            }
            else
            {
                // Any other id, including empty text, clears all six selections and disables the
                // parameter page. Visibility of the combos and labels stays as the previous branch
                // set it, and the selected tab is not changed.
                comboBox18.SelectedIndex = -1;//moving pictures
                comboBox19.SelectedIndex = -1;//moving pictures
                comboBox21.SelectedIndex = -1;//online video
                comboBox20.SelectedIndex = -1;//online video
                comboBox22.SelectedIndex = -1;//MP Music
                comboBox23.SelectedIndex = -1;//TVSeries
                tabControl2.TabPages[1].Enabled = false;
            }
        }

        /// <summary>
        /// Refills comboBox19 with the children of the root selected in comboBox18. The combo is
        /// emptied first, so with no root selected it ends up empty rather than listing an earlier
        /// root's children.
        /// </summary>
        private void HandleMovingPictureSubCategories()
        {
            comboBox19.Items.Clear();
            if (comboBox18.SelectedItem != null)
            {
                ArrayList list = null;
                // The selected root's text is passed to GetSubNodes; exceptions are swallowed,
                // leaving comboBox19 empty.
                try { list = MovingPictureHandler.GetSubNodes(comboBox18.SelectedItem.ToString()); }
                catch { }
                if (list != null)
                {
                    foreach (string s in list)
                        comboBox19.Items.Add(s);
                    list.Clear();
                }
                list = null;
            }
        }

        /// <summary>
        /// Runs on every selection change in avail_list, including when the selection is cleared;
        /// the fields below are reset even then, but the edit boxes are only filled when an item is
        /// selected.
        /// </summary>
        private void avail_list_SelectedIndexChanged(object sender, EventArgs e)
        {
            updateIndex = 999;
            // Clearing used_list and listBox1 to listBox5 leaves avail_list as the only list with
            // a selection; in WinForms each change of SelectedIndex raises that list's own
            // SelectedIndexChanged event.
            used_list.SelectedIndex = -1;
            listBox1.SelectedIndex = -1;
            listBox2.SelectedIndex = -1;
            listBox3.SelectedIndex = -1;
            listBox4.SelectedIndex = -1;
            listBox5.SelectedIndex = -1;
            // comboBox1 is enabled whatever the new index is, even -1.
            comboBox1.Enabled = true;
            if (avail_list.SelectedIndex >= 0)
            {
                // Null fields of the menu item become empty strings, so the text boxes never
                // receive null; HandleParameters later compares new_windowid.Text against the
                // known window ids.
                new_windowid.Text = availMenuItems[avail_list.SelectedIndex].hyperlink == null ? "" : availMenuItems[avail_list.SelectedIndex].hyperlink;
                new_name.Text = availMenuItems[avail_list.SelectedIndex].name == null ? "" : availMenuItems[avail_list.SelectedIndex].name;
                new_imagepath.Text = availMenuItems[avail_list.SelectedIndex].imagePath == null ? "" : availMenuItems[avail_list.SelectedIndex].imagePath;
                // Unlike the text boxes, the status text uses the raw hyperlink; string
                // concatenation turns a null into nothing, giving just the prefix.
                toolStripStatusLabel1.Text = "Window ID: " + availMenuItems[avail_list.SelectedIndex].hyperlink;
                used_list.SelectedIndex = -1;
                // Only an item named exactly Multishortcut (case-sensitive) enables editing of the
                // window id; this handler never disables it again.
                if ("Multishortcut".Equals(availMenuItems[avail_list.SelectedIndex].name)) { new_windowid.Enabled = true; }
                // Must run after new_windowid.Text is set above, because HandleParameters picks
                // its branch from that text.
                HandleParameters();
            }
        }

        /// <summary>
        /// Appends the submenu of top-level item itemNo to rawXML: a background sized to the
        /// entries, two selected images with opposite slide directions, then one button per element
        /// of itemIn through getSubMenuPart. All of them share one visibility condition built from
        /// itemIn.Count, so the submenu shows while any of its buttons has focus.
        /// </summary>
        private void writeMenuPart2(StreamWriter sw, int itemNo, List<menuItem> itemIn)
        {
            int substart;
            int sublocation;

            int itemLoc = 0;

            int itemCount = 0;

            string submenu_visibility = "";

            string submenu_x = "";
            string yesno = "";

            int substartOffset = 0;

            // itemCount drives both the list of focus ids in the visibility condition and the
            // background height.
            itemCount = itemIn.Count;

            //finding locations, sizes and positions of submenu objects
            if (itemNo == 1)
            {
                // Column x for itemNo 1 is the menu start minus 5; for itemNo 2 to 6 it is the
                // start plus 321 per earlier column minus 6, e.g. itemNo 3 gives start + 636. 321
                // is the column width GetXStartValue also uses. An itemNo outside 1 to 6 leaves
                // submenu_x empty, and the int.Parse calls below would then throw, so callers must
                // pass 1 to 6.
                substart = GetXStartValue() - 5;
                submenu_x = substart.ToString();
            }
            else if (itemNo == 2)
            {
                sublocation = GetXStartValue() + 315;
                submenu_x = sublocation.ToString();
            }
            else if (itemNo == 3)
            {
                sublocation = GetXStartValue() + 636;
                submenu_x = sublocation.ToString();
               
            }
            else if (itemNo == 4)
            {
                sublocation = GetXStartValue() + 957;
                submenu_x = sublocation.ToString();

            }
            else if (itemNo == 5)
            {
                sublocation = GetXStartValue() + 1278;
                submenu_x = sublocation.ToString();
            }
            else if (itemNo == 6)
            {
                sublocation = GetXStartValue() + 1599;
                submenu_x = sublocation.ToString();
            }

            // Only itemCount 1 to 15 produces a condition; 0 or more than 15 leaves
            // submenu_visibility empty, and the Replace calls below then also yield empty lines.
            if (itemCount == 1)
            {
                // The concatenation starts with a string, so 770, itemNo and the suffix are joined
                // as text, not added: itemNo 3 with suffix 2 gives 77032. For itemCount n the list
                // runs from suffix 2 to n+2, one more id than the n buttons getSubMenuPart numbers
                // 2 to n+1, and control 93761234 must also be hidden.
                submenu_visibility = "  <visible allowhiddenfocus=\"true\">[Control.HasFocus(" + 770 + itemNo + "2)|Control.HasFocus(" + 770 + itemNo + "3)]+!Control.isvisible(93761234)</visible>";
            }
            else if (itemCount == 2)
            {
                submenu_visibility = "  <visible allowhiddenfocus=\"true\">[Control.HasFocus(" + 770 + itemNo + "2)|Control.HasFocus(" + 770 + itemNo + "3)|Control.HasFocus(" + 770 + itemNo + "4)]+!Control.isvisible(93761234)</visible>";
            }
            else if (itemCount == 3)
            {
                submenu_visibility = "  <visible allowhiddenfocus=\"true\">[Control.HasFocus(" + 770 + itemNo + "2)|Control.HasFocus(" + 770 + itemNo + "3)|Control.HasFocus(" + 770 + itemNo + "4)|Control.HasFocus(" + 770 + itemNo + "5)]+!Control.isvisible(93761234)</visible>";
            }
            else if (itemCount == 4)
            {
                submenu_visibility = "  <visible allowhiddenfocus=\"true\">[Control.HasFocus(" + 770 + itemNo + "2)|Control.HasFocus(" + 770 + itemNo + "3)|Control.HasFocus(" + 770 + itemNo + "4)|Control.HasFocus(" + 770 + itemNo + "5)|Control.HasFocus(" + 770 + itemNo + "6)]+!Control.isvisible(93761234)</visible>";
            }
            else if (itemCount == 5)
            {
                submenu_visibility = "  <visible allowhiddenfocus=\"true\">[Control.HasFocus(" + 770 + itemNo + "2)|Control.HasFocus(" + 770 + itemNo + "3)|Control.HasFocus(" + 770 + itemNo + "4)|Control.HasFocus(" + 770 + itemNo + "5)|Control.HasFocus(" + 770 + itemNo + "6)|Control.HasFocus(" + 770 + itemNo + "7)]+!Control.isvisible(93761234)</visible>";
            }
            else if (itemCount == 6)
            {
                submenu_visibility = "  <visible allowhiddenfocus=\"true\">[Control.HasFocus(" + 770 + itemNo + "2)|Control.HasFocus(" + 770 + itemNo + "3)|Control.HasFocus(" + 770 + itemNo + "4)|Control.HasFocus(" + 770 + itemNo + "5)|Control.HasFocus(" + 770 + itemNo + "6)|Control.HasFocus(" + 770 + itemNo + "7)|Control.HasFocus(" + 770 + itemNo + "8)]+!Control.isvisible(93761234)</visible>";
            }
            else if (itemCount == 7)
            {
                submenu_visibility = "  <visible allowhiddenfocus=\"true\">[Control.HasFocus(" + 770 + itemNo + "2)|Control.HasFocus(" + 770 + itemNo + "3)|Control.HasFocus(" + 770 + itemNo + "4)|Control.HasFocus(" + 770 + itemNo + "5)|Control.HasFocus(" + 770 + itemNo + "6)|Control.HasFocus(" + 770 + itemNo + "7)|Control.HasFocus(" + 770 + itemNo + "8)|Control.HasFocus(" + 770 + itemNo + "9)]+!Control.isvisible(93761234)</visible>";
            }
            else if (itemCount == 8)
            {
                // From here the suffixes reach two digits, e.g. itemNo 2 with suffix 10 gives
                // 770210.
                submenu_visibility = "  <visible allowhiddenfocus=\"true\">[Control.HasFocus(" + 770 + itemNo + "2)|Control.HasFocus(" + 770 + itemNo + "3)|Control.HasFocus(" + 770 + itemNo + "4)|Control.HasFocus(" + 770 + itemNo + "5)|Control.HasFocus(" + 770 + itemNo + "6)|Control.HasFocus(" + 770 + itemNo + "7)|Control.HasFocus(" + 770 + itemNo + "8)|Control.HasFocus(" + 770 + itemNo + "9)|Control.HasFocus(" + 770 + itemNo + "10)]+!Control.isvisible(93761234)</visible>";
            }
            else if (itemCount == 9)
            {
                submenu_visibility = "  <visible allowhiddenfocus=\"true\">[Control.HasFocus(" + 770 + itemNo + "2)|Control.HasFocus(" + 770 + itemNo + "3)|Control.HasFocus(" + 770 + itemNo + "4)|Control.HasFocus(" + 770 + itemNo + "5)|Control.HasFocus(" + 770 + itemNo + "6)|Control.HasFocus(" + 770 + itemNo + "7)|Control.HasFocus(" + 770 + itemNo + "8)|Control.HasFocus(" + 770 + itemNo + "9)|Control.HasFocus(" + 770 + itemNo + "10)|Control.HasFocus(" + 770 + itemNo + "11)]+!Control.isvisible(93761234)</visible>";
            }
            else if (itemCount == 10)
            {
                submenu_visibility = "  <visible allowhiddenfocus=\"true\">[Control.HasFocus(" + 770 + itemNo + "2)|Control.HasFocus(" + 770 + itemNo + "3)|Control.HasFocus(" + 770 + itemNo + "4)|Control.HasFocus(" + 770 + itemNo + "5)|Control.HasFocus(" + 770 + itemNo + "6)|Control.HasFocus(" + 770 + itemNo + "7)|Control.HasFocus(" + 770 + itemNo + "8)|Control.HasFocus(" + 770 + itemNo + "9)|Control.HasFocus(" + 770 + itemNo + "10)|Control.HasFocus(" + 770 + itemNo + "11)|Control.HasFocus(" + 770 + itemNo + "12)]+!Control.isvisible(93761234)</visible>";
            }
            else if (itemCount == 11)
            {
                submenu_visibility = "  <visible allowhiddenfocus=\"true\">[Control.HasFocus(" + 770 + itemNo + "2)|Control.HasFocus(" + 770 + itemNo + "3)|Control.HasFocus(" + 770 + itemNo + "4)|Control.HasFocus(" + 770 + itemNo + "5)|Control.HasFocus(" + 770 + itemNo + "6)|Control.HasFocus(" + 770 + itemNo + "7)|Control.HasFocus(" + 770 + itemNo + "8)|Control.HasFocus(" + 770 + itemNo + "9)|Control.HasFocus(" + 770 + itemNo + "10)|Control.HasFocus(" + 770 + itemNo + "11)|Control.HasFocus(" + 770 + itemNo + "12)|Control.HasFocus(" + 770 + itemNo + "13)]+!Control.isvisible(93761234)</visible>";
            }
            else if (itemCount == 12)
            {
                submenu_visibility = "  <visible allowhiddenfocus=\"true\">[Control.HasFocus(" + 770 + itemNo + "2)|Control.HasFocus(" + 770 + itemNo + "3)|Control.HasFocus(" + 770 + itemNo + "4)|Control.HasFocus(" + 770 + itemNo + "5)|Control.HasFocus(" + 770 + itemNo + "6)|Control.HasFocus(" + 770 + itemNo + "7)|Control.HasFocus(" + 770 + itemNo + "8)|Control.HasFocus(" + 770 + itemNo + "9)|Control.HasFocus(" + 770 + itemNo + "10)|Control.HasFocus(" + 770 + itemNo + "11)|Control.HasFocus(" + 770 + itemNo + "12)|Control.HasFocus(" + 770 + itemNo + "13)|Control.HasFocus(" + 770 + itemNo + "14)]+!Control.isvisible(93761234)</visible>";
            }
            else if (itemCount == 13)
            {
                submenu_visibility = "  <visible allowhiddenfocus=\"true\">[Control.HasFocus(" + 770 + itemNo + "2)|Control.HasFocus(" + 770 + itemNo + "3)|Control.HasFocus(" + 770 + itemNo + "4)|Control.HasFocus(" + 770 + itemNo + "5)|Control.HasFocus(" + 770 + itemNo + "6)|Control.HasFocus(" + 770 + itemNo + "7)|Control.HasFocus(" + 770 + itemNo + "8)|Control.HasFocus(" + 770 + itemNo + "9)|Control.HasFocus(" + 770 + itemNo + "10)|Control.HasFocus(" + 770 + itemNo + "11)|Control.HasFocus(" + 770 + itemNo + "12)|Control.HasFocus(" + 770 + itemNo + "13)|Control.HasFocus(" + 770 + itemNo + "14)|Control.HasFocus(" + 770 + itemNo + "15)]+!Control.isvisible(93761234)</visible>";
            }
            else if (itemCount == 14)
            {
                submenu_visibility = "  <visible allowhiddenfocus=\"true\">[Control.HasFocus(" + 770 + itemNo + "2)|Control.HasFocus(" + 770 + itemNo + "3)|Control.HasFocus(" + 770 + itemNo + "4)|Control.HasFocus(" + 770 + itemNo + "5)|Control.HasFocus(" + 770 + itemNo + "6)|Control.HasFocus(" + 770 + itemNo + "7)|Control.HasFocus(" + 770 + itemNo + "8)|Control.HasFocus(" + 770 + itemNo + "9)|Control.HasFocus(" + 770 + itemNo + "10)|Control.HasFocus(" + 770 + itemNo + "11)|Control.HasFocus(" + 770 + itemNo + "12)|Control.HasFocus(" + 770 + itemNo + "13)|Control.HasFocus(" + 770 + itemNo + "14)|Control.HasFocus(" + 770 + itemNo + "15)|Control.HasFocus(" + 770 + itemNo + "16)]+!Control.isvisible(93761234)</visible>";
            }
            else if (itemCount == 15)
            {
                submenu_visibility = "  <visible allowhiddenfocus=\"true\">[Control.HasFocus(" + 770 + itemNo + "2)|Control.HasFocus(" + 770 + itemNo + "3)|Control.HasFocus(" + 770 + itemNo + "4)|Control.HasFocus(" + 770 + itemNo + "5)|Control.HasFocus(" + 770 + itemNo + "6)|Control.HasFocus(" + 770 + itemNo + "7)|Control.HasFocus(" + 770 + itemNo + "8)|Control.HasFocus(" + 770 + itemNo + "9)|Control.HasFocus(" + 770 + itemNo + "10)|Control.HasFocus(" + 770 + itemNo + "11)|Control.HasFocus(" + 770 + itemNo + "12)|Control.HasFocus(" + 770 + itemNo + "13)|Control.HasFocus(" + 770 + itemNo + "14)|Control.HasFocus(" + 770 + itemNo + "15)|Control.HasFocus(" + 770 + itemNo + "16)|Control.HasFocus(" + 770 + itemNo + "17)]+!Control.isvisible(93761234)</visible>";
            }

            //submenu conveyor positions
            itemLoc = 0;

            //submenu background    
            substartOffset = (itemCount - 1) * 33 + 20 + 51;
            // Background height is 33 per entry after the first plus 71, with a floor of 236:
            // itemCount 10 gives 9*33+71 = 368, while itemCount 6 gives exactly 236 and anything
            // smaller is raised to 236.
            if (substartOffset < 236)
            {
                substartOffset = 236;
            }
            // The background grows upward from a fixed bottom edge at y 977: height 368 puts its
            // top at 609, the floor height 236 at 741.
            substart = 977 - substartOffset;

            // Every control written here uses id 0; only the buttons from getSubMenuPart get
            // distinct ids, which are the ones the focus condition refers to.
            rawXML.AppendLine("<control>");
            rawXML.AppendLine("  <description>Menu " + itemNo + " Submenu Background Top</description>");
            rawXML.AppendLine("  <type>image</type>");
            rawXML.AppendLine("  <id>0</id>");
            rawXML.AppendLine("  <posX>" + submenu_x + "</posX>");
            rawXML.AppendLine("  <posY>" + substart + "</posY>"); //preApanded space
            rawXML.AppendLine("  <width>333</width>");
            rawXML.AppendLine("  <height>" + substartOffset + "</height>");
            rawXML.AppendLine("  <shouldCache>true</shouldCache>");
            rawXML.AppendLine("  <texture>menu_selected_bg_top.png</texture>");
            // Replace inserts an extra term right after the opening tag, so the background also
            // needs control 93761236 visible; it only works while the opening tag text matches
            // what was built above exactly.
            rawXML.AppendLine(submenu_visibility.Replace("<visible allowhiddenfocus=\"true\">", "<visible allowhiddenfocus=\"true\">control.isvisible(93761236)+"));
            // Both zoom animations are centred at x submenu_x+166, the middle of the 333-wide
            // image, and y substart+substartOffset, which is always 977, so the background grows
            // and shrinks from its bottom edge.
            rawXML.AppendLine("  <animation effect=\"zoom\" start=\"90,10\" end=\"100,100\" acceleration=\"-1.3\" center=\"" + (int.Parse(submenu_x) + 166) + "," + (substart + substartOffset) + "\" time=\"320\" reversible=\"true\">visible</animation>  ");
            rawXML.AppendLine("  <animation effect=\"fade\" start=\"0\" end =\"100\" time=\"120\" acceleration=\"-1.2\" reversible=\"true\">hidden</animation>");
            rawXML.AppendLine("  <animation effect=\"zoom\" start=\"100,100\" end=\"100,10\" center=\"" + (int.Parse(submenu_x) + 166) + "," + (substart + substartOffset) + "\" time=\"120\" acceleration=\"-1.2\" reversible=\"true\">hidden</animation>  ");
            rawXML.AppendLine("</control>");

            rawXML.AppendLine(" ");

            // The two selected images differ only in slide direction and one term: this one needs
            // control 93761254 visible and slides in from -333, the next needs it hidden and
            // slides in from +333, so at most one of them shows.
            rawXML.AppendLine("<control>");
            rawXML.AppendLine("  <description>Menu " + itemNo + " Selected - Nevigating from left</description>");
            rawXML.AppendLine("  <type>image</type>");
            rawXML.AppendLine("  <id>0</id>");
            rawXML.AppendLine("  <posX>" + submenu_x + "</posX>");
            // y 982 places the 52-high selected image just below the background's bottom edge at
            // 977.
            rawXML.AppendLine("  <posY>982</posY>"); //preApanded space
            rawXML.AppendLine("  <width>333</width>");
            rawXML.AppendLine("  <height>52</height>");
            rawXML.AppendLine("  <shouldCache>true</shouldCache>");
            rawXML.AppendLine("  <texture>menu.selected.png</texture>");
            rawXML.AppendLine(submenu_visibility.Replace("<visible allowhiddenfocus=\"true\">", "<visible allowhiddenfocus=\"true\">Control.isvisible(93761254)+"));
            rawXML.AppendLine("  <animation effect=\"slide\" start=\"-333,0\" end=\"0,0\" time=\"200\" acceleration=\"-0.9\" reversible=\"false\">visible</animation>");
            rawXML.AppendLine("</control>");

            rawXML.AppendLine(" ");

            rawXML.AppendLine("<control>");
            rawXML.AppendLine("  <description>Menu " + itemNo + " Selected - Nevigating from right</description>");
            rawXML.AppendLine("  <type>image</type>");
            rawXML.AppendLine("  <id>0</id>");
            rawXML.AppendLine("  <posX>" + submenu_x + "</posX>");
            rawXML.AppendLine("  <posY>982</posY>"); //preApanded space
            rawXML.AppendLine("  <width>333</width>");
            rawXML.AppendLine("  <height>52</height>");
            rawXML.AppendLine("  <shouldCache>true</shouldCache>");
            rawXML.AppendLine("  <texture>menu.selected.png</texture>");
            // Here the extra term is appended before the closing tag instead of prepended, ANDing
            // the negated check onto the same condition.
            rawXML.AppendLine(submenu_visibility.Replace("</visible>", "+!Control.isvisible(93761254)</visible>"));
            rawXML.AppendLine("  <animation effect=\"slide\" start=\"333,0\" end=\"0,0\" time=\"200\" acceleration=\"-0.9\" reversible=\"false\">visible</animation>");
            rawXML.AppendLine("</control>");

            rawXML.AppendLine(" ");

            // itemLoc counts from 0 in itemIn's order and gives each button its id suffix and
            // vertical slot; the itemCount and count arguments are both itemIn.Count.
            foreach (menuItem SubItem in itemIn)
            {
                getSubMenuPart(sw, itemNo, itemLoc, submenu_x, yesno, submenu_visibility, SubItem, itemCount, itemIn.Count);
                itemLoc++;
            }
        }

        /// <summary>
        /// The x of the first menu column: 0, or with a centred menu the start that centres
        /// menuCount columns of 321 on the 1920-wide screen.
        /// </summary>
        private int GetXStartValue()
        {
            // Any doCenterMenu other than the exact string True, null included, puts the menu at x
            // 0.
            if (doCenterMenu != "True")
            {
                return 0;
            }
            SetMenuCount();
            // Integer division: 5 columns give (1920-1605)/2 = 157; 6 columns need 1926 pixels and
            // give (1920-1926)/2 = -3, starting just left of the screen edge.
            return (1920 - menuCount * 321) / 2;
        }

        /// <summary>
        /// Appends one submenu entry of top-level item itemNo: a button with the entry's name and
        /// hyperlink, id 770{itemNo}{itemLoc+2}, stacked 33 apart in the submenu background whose
        /// bottom edge is at 977.
        /// </summary>
        private void getSubMenuPart(StreamWriter sw, int itemNo, int itemLoc, string submenu_x, string yesno, string submenu_visibility, menuItem SubItem, int itemCount, int count)
        {
            rawXML.AppendLine("<control>");
            rawXML.AppendLine("  <description>Menu " + itemNo + " Submenu " + SubItem.name + "</description>");
            rawXML.AppendLine("  <type>button</type>");
            // itemLoc + 2 is bracketed, so it is added as a number before being joined as text:
            // itemNo 2 with itemLoc 9 gives 770211, matching an id listed in the shared focus
            // condition.
            rawXML.AppendLine("  <id>" + 770 + itemNo + (itemLoc + 2) + "</id>");
            // The button is indented 20 inside the 333-wide background, and its width 293 leaves
            // another 20 on the right.
            rawXML.AppendLine("  <posX>" + (int.Parse(submenu_x) + 20) + "</posX>");
            // Entries stack upward from the bottom: the last (itemLoc = count-1) sits at 977-20-33
            // = 924, ending 20 above the background's bottom, and each earlier one is 33 higher;
            // with count 3 the first is at 858.
            rawXML.AppendLine("  <posY>" + (977 - 20 - (count - itemLoc) * 33) + "</posY>");
            rawXML.AppendLine("  <width>293</width>");
            rawXML.AppendLine("  <height>33</height>");
            rawXML.AppendLine("  <label>" + SubItem.name + "</label>");
            rawXML.AppendLine("  <hyperlink>" + SubItem.hyperlink + "</hyperlink>");
            // Buttons use the condition unchanged, without the extra terms the background and
            // selected images add.
            rawXML.AppendLine(submenu_visibility);
            rawXML.AppendLine("</control>");
            rawXML.AppendLine(" ");
        }

        /// <summary>
        /// Returns the text between the first &lt; and the first &gt; when both sit past index 0,
        /// else s unchanged: Name&lt;value&gt; gives value, while &lt;value&gt; comes back whole
        /// because its &lt; is at index 0.
        /// </summary>
        private string GetParameterValue(string s)
        {
            if (s.IndexOf("<") > 0 && s.IndexOf(">") > 0)
            {
                // The length is the index of > minus the index of < minus 1; if the first > comes
                // before the first <, as in a>b<c, the length is negative and Substring throws
                // ArgumentOutOfRangeException.
                s = s.Substring(s.IndexOf("<") + 1, s.IndexOf(">") - s.IndexOf("<") - 1);
            }
            return s;
        }
    }
}
