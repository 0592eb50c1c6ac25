/*
 * Fills the editor form's choice lists and builds the catalogue of windows that can be placed on a
 * menu. loadIDs resets the fixed-choice combo boxes and then scans the XML files in path, skipping
 * some by file-name prefix. For each remaining file with a /window/id, it adds a menuItem to
 * avail_list and to availMenuItems in the same step, and it ends by adding four fixed entries.
 * path must name a readable directory before loadIDs runs. readFHConfigFile copies five
 * FanartHandler settings from a profile reader into string fields.
 */
using System;
using System.IO;
using System.Xml.XPath;
using System.Windows.Forms;
using System.Collections.Generic;

namespace MediaPortal.Plugins
{
    public partial class BackdropMenuEditorConfig : Form
    {
        #region Skin Controls
        private ListBox avail_list;
        private ComboBox comboBox1;
        private ComboBox comboBox5;
        private ComboBox comboBox8;
        private ComboBox comboBox7;
        private ComboBox comboBox6;
        private ComboBox comboBox9;
        private ComboBox comboBox11;
        private ComboBox comboBox10;
        private ComboBox comboBox3;
        private ComboBox comboBox4;
        private ComboBox comboBox12;
        private ComboBox comboBox13;
        private ComboBox comboBox14;
        private ComboBox comboBox15;
        private ComboBox comboBox16;
        private ComboBox comboBox17;
        private ComboBox IdleTimeOther;
        private ComboBox IdleTimeBasic;
        private ComboBox comboBox2;
        #endregion
        #region Variables
        /// <summary>
        /// Directory that loadIDs scans for skin window XML files; it must exist when loadIDs runs,
        /// or GetFiles throws.
        /// </summary>
        private string path;
        /// <summary>
        /// These five strings are filled only by readFHConfigFile and stay null until it has been
        /// called.
        /// </summary>
        private string latestPictures;
        private string latestMusic;
        private string latestMovingPictures;
        private string latestTVSeries;
        private string latestTVRecordings;
        private string useMenu1;
        private string useMenu2;
        private string useMenu3;
        private string useMenu4;
        private string useMenu5;
        private string useMenu6;
        private string doHideClock;
        private string doCenterMenu;
        private bool configloaded;
        private int menuCount;
        #endregion
        /// <summary>
        /// Returns true whenever it finishes; a missing directory or an unreadable XML file throws
        /// out of the method instead, since nothing here catches.
        /// </summary>
        private bool loadIDs(bool onLoad)
        {
            comboBox1.Enabled = true;
            // Each box is cleared before its items are added, so calling loadIDs again leaves one
            // set of choices rather than a doubled list.
            comboBox1.Items.Clear();
            comboBox1.Items.Add("1");
            comboBox1.Items.Add("2");
            comboBox1.Items.Add("3");
            comboBox1.Items.Add("4");
            comboBox1.Items.Add("5");
            comboBox1.Items.Add("6");

            // comboBox5 through comboBox11 (seven boxes) get the same three choices in the same
            // order, so a given index means the same kind of source in every one of them.
            comboBox5.Enabled = true;
            comboBox5.Items.Clear();
            comboBox5.Items.Add("Single Image");
            comboBox5.Items.Add("Multiple Images");
            comboBox5.Items.Add("Fanart Plugin");
            
            // comboBox17 offers "No" first, followed by five source names, so index 0 is the "No"
            // choice.
            comboBox17.Enabled = true;
            comboBox17.Items.Clear();
            comboBox17.Items.Add("No");
            comboBox17.Items.Add("Moving Pictures");
            comboBox17.Items.Add("Music");
            comboBox17.Items.Add("Pictures");
            comboBox17.Items.Add("TV Recordings");
            comboBox17.Items.Add("TVSeries");

            comboBox6.Enabled = true;
            comboBox6.Items.Clear();
            comboBox6.Items.Add("Single Image");
            comboBox6.Items.Add("Multiple Images");
            comboBox6.Items.Add("Fanart Plugin");
            
            comboBox7.Enabled = true;
            comboBox7.Items.Clear();
            comboBox7.Items.Add("Single Image");
            comboBox7.Items.Add("Multiple Images");
            comboBox7.Items.Add("Fanart Plugin");
            
            comboBox8.Enabled = true;
            comboBox8.Items.Clear();
            comboBox8.Items.Add("Single Image");
            comboBox8.Items.Add("Multiple Images");
            comboBox8.Items.Add("Fanart Plugin");
            
            comboBox9.Enabled = true;
            comboBox9.Items.Clear();
            comboBox9.Items.Add("Single Image");
            comboBox9.Items.Add("Multiple Images");
            comboBox9.Items.Add("Fanart Plugin");
            
            comboBox10.Enabled = true;
            comboBox10.Items.Clear();
            comboBox10.Items.Add("Single Image");
            comboBox10.Items.Add("Multiple Images");
            comboBox10.Items.Add("Fanart Plugin");
            
            comboBox11.Enabled = true;
            comboBox11.Items.Clear();
            comboBox11.Items.Add("Single Image");
            comboBox11.Items.Add("Multiple Images");
            comboBox11.Items.Add("Fanart Plugin");

            // comboBox3, comboBox4 and comboBox12 through comboBox16 (seven boxes) share the same
            // ten entries in alphabetical order, so an index selects the same choice in each.
            comboBox3.Enabled = true;
            comboBox3.Items.Clear();
            comboBox3.Items.Add("Random Games");
            comboBox3.Items.Add("Random Movies");
            comboBox3.Items.Add("Random Movies Scraper");
            comboBox3.Items.Add("Random MovingPictures");
            comboBox3.Items.Add("Random Music");
            comboBox3.Items.Add("Random Music Scraper");
            comboBox3.Items.Add("Random Pictures");
            comboBox3.Items.Add("Random Plugins");
            comboBox3.Items.Add("Random TV");
            comboBox3.Items.Add("Random TVSeries");

            comboBox4.Enabled = true;
            comboBox4.Items.Clear();
            comboBox4.Items.Add("Random Games");
            comboBox4.Items.Add("Random Movies");
            comboBox4.Items.Add("Random Movies Scraper");
            comboBox4.Items.Add("Random MovingPictures");
            comboBox4.Items.Add("Random Music");
            comboBox4.Items.Add("Random Music Scraper");
            comboBox4.Items.Add("Random Pictures");
            comboBox4.Items.Add("Random Plugins");
            comboBox4.Items.Add("Random TV");
            comboBox4.Items.Add("Random TVSeries");

            comboBox12.Enabled = true;
            comboBox12.Items.Clear();
            comboBox12.Items.Add("Random Games");
            comboBox12.Items.Add("Random Movies");
            comboBox12.Items.Add("Random Movies Scraper");
            comboBox12.Items.Add("Random MovingPictures");
            comboBox12.Items.Add("Random Music");
            comboBox12.Items.Add("Random Music Scraper");
            comboBox12.Items.Add("Random Pictures");
            comboBox12.Items.Add("Random Plugins");
            comboBox12.Items.Add("Random TV");
            comboBox12.Items.Add("Random TVSeries");

            comboBox13.Enabled = true;
            comboBox13.Items.Clear();
            comboBox13.Items.Add("Random Games");
            comboBox13.Items.Add("Random Movies");
            comboBox13.Items.Add("Random Movies Scraper");
            comboBox13.Items.Add("Random MovingPictures");
            comboBox13.Items.Add("Random Music");
            comboBox13.Items.Add("Random Music Scraper");
            comboBox13.Items.Add("Random Pictures");
            comboBox13.Items.Add("Random Plugins");
            comboBox13.Items.Add("Random TV");
            comboBox13.Items.Add("Random TVSeries");

            comboBox14.Enabled = true;
            comboBox14.Items.Clear();
            comboBox14.Items.Add("Random Games");
            comboBox14.Items.Add("Random Movies");
            comboBox14.Items.Add("Random Movies Scraper");
            comboBox14.Items.Add("Random MovingPictures");
            comboBox14.Items.Add("Random Music");
            comboBox14.Items.Add("Random Music Scraper");
            comboBox14.Items.Add("Random Pictures");
            comboBox14.Items.Add("Random Plugins");
            comboBox14.Items.Add("Random TV");
            comboBox14.Items.Add("Random TVSeries");

            comboBox15.Enabled = true;
            comboBox15.Items.Clear();
            comboBox15.Items.Add("Random Games");
            comboBox15.Items.Add("Random Movies");
            comboBox15.Items.Add("Random Movies Scraper");
            comboBox15.Items.Add("Random MovingPictures");
            comboBox15.Items.Add("Random Music");
            comboBox15.Items.Add("Random Music Scraper");
            comboBox15.Items.Add("Random Pictures");
            comboBox15.Items.Add("Random Plugins");
            comboBox15.Items.Add("Random TV");
            comboBox15.Items.Add("Random TVSeries");

            comboBox16.Enabled = true;
            comboBox16.Items.Clear();
            comboBox16.Items.Add("Random Games");
            comboBox16.Items.Add("Random Movies");
            comboBox16.Items.Add("Random Movies Scraper");
            comboBox16.Items.Add("Random MovingPictures");
            comboBox16.Items.Add("Random Music");
            comboBox16.Items.Add("Random Music Scraper");
            comboBox16.Items.Add("Random Pictures");
            comboBox16.Items.Add("Random Plugins");
            comboBox16.Items.Add("Random TV");
            comboBox16.Items.Add("Random TVSeries");

            avail_list.Enabled = true;
            // Only the list box is cleared here; entries found below are appended to
            // availMenuItems as well.
            avail_list.Items.Clear();

            menuItem MI;
            // GetFiles with a pattern searches the top level only, and the list follows the order
            // GetFiles returns, which is not guaranteed to be sorted.
            DirectoryInfo di = new DirectoryInfo(path);
            FileInfo[] Files = di.GetFiles("*.xml");

            foreach (FileInfo file in Files)
            {
                string name = file.Name;

                // The prefix checks are case-sensitive and run in order, and the first match
                // decides. For example, "Common.xml" and "common.xml" are skipped, but
                // "COMMON.xml" is kept. "BackdropMenuEditor_selector.xml" is kept because its test
                // comes before the general "BackdropMenuEditor" test that would skip it. A name
                // matching none of the prefixes, such as "home.xml", is kept.
                bool skip = false;
                if (name.StartsWith("common")) { skip = true; }
                else if (name.StartsWith("Common")) { skip = true; }
                else if (name.StartsWith("dialog")) { skip = true; }
                else if (name.StartsWith("Dialog")) { skip = true; }
                else if (name.StartsWith("references")) { skip = true; }
                else if (name.StartsWith("fonts")) { skip = true; }
                else if (name.StartsWith("time")) { skip = true; }
                else if (name.StartsWith("splashscreen")) { skip = true; }
                else if (name.StartsWith("topbar")) { skip = true; }
                else if (name.StartsWith("wizard")) { skip = true; }
                else if (name.StartsWith("BackdropMenuEditor_selector")) { skip = false; }
                else if (name.StartsWith("BackdropMenuEditor_currentvideo")) { skip = false; }
                else if (name.StartsWith("BackdropMenuEditor")) { skip = true; }
                else if (name.StartsWith(".watched")) { skip = true; }

                if (!skip)
                {
                    // The whole file is parsed; a file that is not well-formed XML makes the
                    // XPathDocument constructor throw, which ends the scan.
                    XPathDocument doc = new XPathDocument(file.FullName);
                    XPathNavigator root = doc.CreateNavigator();
                    XPathNodeIterator iterator = root.Select("/window/id");

                    // Files without a /window/id node are left out of the list. When several id
                    // nodes exist, only the first is used.
                    if (iterator.Count > 0)
                    {
                        iterator.MoveNext();
                        MI = new menuItem();
                        // The name keeps its extension, so "home.xml" appears in the list exactly
                        // as "home.xml".
                        MI.name = name;
                        // hyperlink holds the id element's text as a string; for example,
                        // <id>35</id> gives "35".
                        MI.hyperlink = iterator.Current.Value;
                        MI.imagePath = getFolderName(name);

                        // Each entry goes into the list box and into availMenuItems in the same
                        // step, so both receive entries in the same order.
                        avail_list.Items.Add(MI.name);
                        availMenuItems.Add(MI);
                    }
                }
            }

            // Add Custom Short Cuts
            MI = new menuItem();
            // Unlike the window entries, Multishortcut has an empty hyperlink and a fixed image
            // path instead of one derived from a file name.
            MI.name = "Multishortcut";
            MI.hyperlink = "";
            MI.imagePath = "games";

            // These fixed entries are added after the directory scan, so they always come last in
            // both collections, in the order Multishortcut, Exit, Restart, Shutdown.
            avail_list.Items.Add(MI.name);
            availMenuItems.Add(MI);

            MI = new menuItem();
            // Exit, Restart and Shutdown use their own names as the hyperlink in place of a window
            // id, and all three share the "shutdownbg" image path.
            MI.name = "Exit";
            MI.hyperlink = "Exit";
            MI.imagePath = "shutdownbg";

            avail_list.Items.Add(MI.name);
            availMenuItems.Add(MI);

            MI = new menuItem();
            MI.name = "Restart";
            MI.hyperlink = "Restart";
            MI.imagePath = "shutdownbg";

            avail_list.Items.Add(MI.name);
            availMenuItems.Add(MI);

            MI = new menuItem();
            MI.name = "Shutdown";
            MI.hyperlink = "Shutdown";
            MI.imagePath = "shutdownbg";

            avail_list.Items.Add(MI.name);
            availMenuItems.Add(MI);

            // comboBox2, IdleTimeOther and IdleTimeBasic are filled without a Clear call, unlike
            // the boxes at the top of the method.
            comboBox2.Items.Add("Menu 1");
            comboBox2.Items.Add("Menu 2");
            comboBox2.Items.Add("Menu 3");
            comboBox2.Items.Add("Menu 4");
            comboBox2.Items.Add("Menu 5");
            comboBox2.Items.Add("Menu 6");

            // Both idle-time boxes list whole numbers 0 through 10 as text, so selected index and
            // shown value are equal (index 3 shows "3").
            IdleTimeOther.Items.Add("0");
            IdleTimeOther.Items.Add("1");
            IdleTimeOther.Items.Add("2");
            IdleTimeOther.Items.Add("3");
            IdleTimeOther.Items.Add("4");
            IdleTimeOther.Items.Add("5");
            IdleTimeOther.Items.Add("6");
            IdleTimeOther.Items.Add("7");
            IdleTimeOther.Items.Add("8");
            IdleTimeOther.Items.Add("9");
            IdleTimeOther.Items.Add("10");

            IdleTimeBasic.Items.Add("0");
            IdleTimeBasic.Items.Add("1");
            IdleTimeBasic.Items.Add("2");
            IdleTimeBasic.Items.Add("3");
            IdleTimeBasic.Items.Add("4");
            IdleTimeBasic.Items.Add("5");
            IdleTimeBasic.Items.Add("6");
            IdleTimeBasic.Items.Add("7");
            IdleTimeBasic.Items.Add("8");
            IdleTimeBasic.Items.Add("9");
            IdleTimeBasic.Items.Add("10");

            return true;
        }
        /// <summary>
        /// Reads five keys from the "FanartHandler" section of the given reader; a missing key
        /// yields an empty string, not null. Each call overwrites all five fields, and the reader
        /// is only read from, never disposed here.
        /// </summary>
        public void readFHConfigFile(MediaPortal.Profile.Settings xmlreader)
        {
            latestPictures = xmlreader.GetValueAsString("FanartHandler", "latestPictures", string.Empty);
            latestMusic = xmlreader.GetValueAsString("FanartHandler", "latestMusic", string.Empty);
            latestMovingPictures = xmlreader.GetValueAsString("FanartHandler", "latestMovingPictures", string.Empty);
            latestTVSeries = xmlreader.GetValueAsString("FanartHandler", "latestTVSeries", string.Empty);
            latestTVRecordings = xmlreader.GetValueAsString("FanartHandler", "latestTVRecordings", string.Empty);
        }
    }
}
