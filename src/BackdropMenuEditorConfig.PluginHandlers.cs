/*
 * Windows Forms event handlers for the backdrop menu editor configuration form, plus static
 * helpers that read MediaPortal music views, Moving Pictures category nodes, OnlineVideos sites
 * and categories, and TV series views to fill combo boxes. Each helper swaps in a fresh shared
 * static ArrayList, adds an empty string first so a blank choice exists, swallows exceptions
 * inside its try block, and returns whatever it collected before any failure. The browse buttons
 * open a folder dialog, swap a text box for a combo box, or open a PNG file dialog, depending on
 * the source type picked beside them. The check box handlers store their state as the strings
 * "True" and "False". Choosing a site in comboBox21 refills comboBox20 from
 * OnlineVideoHandler.GetCategories, which looks the site up in the SiteUtilsList that GetSites
 * builds.
 */
using System;
using System.Collections.Generic;
using System.Collections;
using System.IO;
using System.Linq;
using System.Windows.Forms;

using MediaPortal.Profile;
using MediaPortal.Configuration;


namespace MediaPortal.Plugins
{
    public partial class BackdropMenuEditorConfig : System.Windows.Forms.Form
    {

        #region Event Voids

        /// <summary>
        /// Picks how the thumbnail for this entry is chosen from comboBox9's text; comboBox9 needs
        /// a selection, since SelectedItem is used directly.
        /// </summary>
        void button13_Click(object sender, EventArgs e)
        {
            if (comboBox9.SelectedItem.Equals("Multiple Images"))        //Fanart Pictures
            {
                FolderBrowserDialog chooseDirectory = new FolderBrowserDialog();
                chooseDirectory.Description = "Select Thumbnail Picture";
                // Seeding the dialog with the current text makes it open at the previously chosen
                // folder.
                chooseDirectory.SelectedPath = textBox17.Text;

                if (chooseDirectory.ShowDialog() == DialogResult.Cancel)
                {
                    // Cancel leaves textBox17 as it was.
                    return; //Cancel Button
                }
                textBox17.Text = chooseDirectory.SelectedPath;
            }
            else if (comboBox9.SelectedItem.Equals("Fanart Plugin"))
            {
                // No dialog for the plugin source: the text box is hidden and comboBox12 is shown
                // in its place, so the value is picked from that list instead.
                textBox17.Visible = false;
                comboBox12.Visible = true;
            }
            else
            {
                OpenFileDialog chooseFile = new OpenFileDialog();
                // Browsing starts in the skin folder's Backdrop\Media subfolder, and the filter
                // lists only .png files.
                chooseFile.InitialDirectory = Config.GetFolder(Config.Dir.Skin) + @"\Backdrop\Media";
                chooseFile.Title = "Select Thumbnail Picture";
                chooseFile.FileName = textBox17.Text;
                chooseFile.Filter = "PNG Images|*.png";
                if (chooseFile.ShowDialog() == DialogResult.Cancel)
                {
                    return; //Cancel Button
                }
                // The full path of the chosen file is stored, not just its name.
                textBox17.Text = chooseFile.FileName;
            }
        }

        private void textBox16_TextChanged(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Same three-way choice as button13_Click, driven by comboBox10 and acting on textBox16,
        /// with comboBox4 as the list shown for the plugin source.
        /// </summary>
        private void button9_Click(object sender, EventArgs e)
        {
            if (comboBox10.SelectedItem.Equals("Multiple Images"))        //Fanart Pictures
            {
                FolderBrowserDialog chooseDirectory = new FolderBrowserDialog();
                chooseDirectory.Description = "Select Thumbnail Picture";
                chooseDirectory.SelectedPath = textBox16.Text;

                if (chooseDirectory.ShowDialog() == DialogResult.Cancel)
                {
                    return; //Cancel Button
                }
                textBox16.Text = chooseDirectory.SelectedPath;
            }
            else if (comboBox10.SelectedItem.Equals("Fanart Plugin"))
            {
                textBox16.Visible = false;
                comboBox4.Visible = true;
            }
            else
            {
                OpenFileDialog chooseFile = new OpenFileDialog();
                chooseFile.InitialDirectory = Config.GetFolder(Config.Dir.Skin) + @"\Backdrop\Media";
                chooseFile.Title = "Select Thumbnail Picture";
                chooseFile.FileName = textBox16.Text;
                chooseFile.Filter = "PNG Images|*.png";
                if (chooseFile.ShowDialog() == DialogResult.Cancel)
                {
                    return; //Cancel Button
                }
                textBox16.Text = chooseFile.FileName;
            }
        }

        private void label6_Click(object sender, EventArgs e)
        {
        }

        private void label10_Click(object sender, EventArgs e)
        {

        }

        private void checkBox1_CheckedChanged(object sender, EventArgs e)
        {
            // checkBox1 sets useMenu2 and checkBox2 sets useMenu1; the other boxes below map to
            // the menu number matching their own.
            if (checkBox1.Checked == true) { useMenu2 = "True"; } else { useMenu2 = "False"; }
        }

        private void checkBox2_CheckedChanged(object sender, EventArgs e)
        {
            if (checkBox2.Checked == true) { useMenu1 = "True"; } else { useMenu1 = "False"; }
        }

        private void checkBox3_CheckedChanged(object sender, EventArgs e)
        {
            if (checkBox3.Checked == true) { useMenu3 = "True"; } else { useMenu3 = "False"; }
        }

        private void checkBox4_CheckedChanged(object sender, EventArgs e)
        {
            if (checkBox4.Checked == true) { useMenu4 = "True"; } else { useMenu4 = "False"; }
        }

        private void checkBox5_CheckedChanged(object sender, EventArgs e)
        {
            if (checkBox5.Checked == true) { useMenu5 = "True"; } else { useMenu5 = "False"; }
        }

        private void checkBox6_CheckedChanged(object sender, EventArgs e)
        {
            if (checkBox6.Checked == true) { useMenu6 = "True"; } else { useMenu6 = "False"; }
        }
        private void checkBox7_CheckedChanged(object sender, EventArgs e)
        {
            // checkBox7 and checkBox8 set the layout flags doCenterMenu and doHideClock as the
            // same "True"/"False" strings.
            if (checkBox7.Checked == true) { doCenterMenu = "True"; } else { doCenterMenu = "False"; }
        }
        private void checkBox8_CheckedChanged(object sender, EventArgs e)
        {
            if (checkBox8.Checked == true) { doHideClock = "True"; } else { doHideClock = "False"; }
        }
        #endregion

        private void label17_Click(object sender, EventArgs e)
        {

        }

        private void comboBox18_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Setting the index to -1 clears the subcategory selection before
            // HandleMovingPictureSubCategories runs for the new main category.
            comboBox19.SelectedIndex = -1;
            HandleMovingPictureSubCategories();
        }

        private void label18_Click(object sender, EventArgs e)
        {

        }
        private void comboBox21_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Both the selection and the items are cleared, so no category from the previous site
            // survives the change.
            comboBox20.SelectedIndex = -1;
            comboBox20.Items.Clear();

            if (comboBox21.SelectedItem != null)
            {
                ArrayList catNames = null;
                // Any exception from the lookup is ignored; catNames stays null and comboBox20 is
                // left empty.
                try
                {
                    catNames = OnlineVideoHandler.GetCategories(comboBox21.SelectedItem.ToString());
                }
                catch { }

                if (catNames != null)
                {
                    // The first entry is the empty string the helper always adds, so a blank
                    // category becomes selectable.
                    foreach (string category in catNames)
                    {
                        comboBox20.Items.Add(category);
                    }
                    // GetCategories returns its static list itself, so this Clear also empties
                    // OnlineVideoHandler's shared list; the next call replaces that list anyway.
                    catNames.Clear();
                }
                catNames = null;
            }
        }

    }



    public static class MusicHandler
    {
        /// <summary>
        /// Replaced on every GetViews call; the caller holds the same object the field refers to
        /// until then.
        /// </summary>
        static ArrayList al = new ArrayList();

        public static ArrayList GetViews()
        {
            al = new ArrayList();
            al.Add("");
            try
            {
                MediaPortal.GUI.Music.MusicViewHandler mvh = new MediaPortal.GUI.Music.MusicViewHandler();
                foreach (MediaPortal.GUI.View.ViewDefinition def in mvh.Views)
                {
                    // Each entry joins the two names, for example a view with localized name
                    // "Artists" and name "artist" becomes "Artists<artist>".
                    al.Add(def.LocalizedName + "<" + def.Name + ">");
                }
            }
            catch { }
            return al;
        }

    }

    /// <summary>
    /// Plain data holder for one menu entry; useLatestMedia is kept as a string rather than a bool.
    /// </summary>
    public class menuItem
    {
        public string hyperlink;
        public string imagePath;
        public string name;
        public string useLatestMedia;
        public int id;
        public string mainCategory;
        public string subCategory;
    }

    /// <summary>
    /// Pairs a background id with its image path.
    /// </summary>
    public class bgItem
    {
        public int id;
        public string imagePath;
    }

    public static class MovingPictureHandler
    {
        static ArrayList al = new ArrayList();

        /// <summary>
        /// Returns "" followed by the names of the top-level nodes of the Moving Pictures
        /// categories menu, or just "" plus any names read before an exception.
        /// </summary>
        public static ArrayList GetRootNodes()
        {
            al = new ArrayList();
            al.Add("");
            try
            {
                MediaPortal.Plugins.MovingPictures.MoviesSettings dbm = MediaPortal.Plugins.MovingPictures.MovingPicturesCore.Settings;
                Cornerstone.Database.Tables.DBMenu<MediaPortal.Plugins.MovingPictures.Database.DBMovieInfo> menu = dbm.CategoriesMenu;
                foreach (Cornerstone.Database.Tables.DBNode<MediaPortal.Plugins.MovingPictures.Database.DBMovieInfo> node in menu.RootNodes)
                {
                    al.Add(node.Name);
                }
            }
            catch { }
            return al;
        }

        public static ArrayList GetSubNodes(string category)
        {
            al = new ArrayList();
            al.Add("");
            // The root-node lookup runs outside any try block, so an exception while reading the
            // settings reaches the caller; the recursive overload's return value is not used, only
            // what it adds to al.
            GetSubNodes(MediaPortal.Plugins.MovingPictures.MovingPicturesCore.Settings.CategoriesMenu.RootNodes, category, false);
            return al;
        }

        /// <summary>
        /// Walks one level of nodes; with foundCategory true, every node name at that level is
        /// added. For roots [A, B] with category "B" and B's children [B1, B2], the call on the
        /// roots adds nothing, recurses into B's children with true, and al ends as ["", "B1",
        /// "B2"].
        /// </summary>
        static Cornerstone.Database.Tables.DBNode<MediaPortal.Plugins.MovingPictures.Database.DBMovieInfo> GetSubNodes(List<Cornerstone.Database.Tables.DBNode<MediaPortal.Plugins.MovingPictures.Database.DBMovieInfo>> nodeList, string category, bool foundCategory)
        {
            try
            {
                for (int x = 0; x < nodeList.Count; x++)
                {

                    if (foundCategory)
                    {
                        al.Add(nodeList[x].Name);
                    }

                    // The name match is tested at every depth, so a child that shares the
                    // category's name also has its own children listed.
                    if (nodeList[x].Name.Equals(category))
                    {
                        if (nodeList[x].HasChildren)
                        {
                            Cornerstone.Database.Tables.DBNode<MediaPortal.Plugins.MovingPictures.Database.DBMovieInfo> foundNode = GetSubNodes(nodeList[x].Children, category, true);
                            // The recursive call returns null on every path shown, so the loop
                            // carries on through the remaining siblings.
                            if (foundNode != null)
                            {
                                return foundNode;
                            }
                        }
                    }
                }
            }
            catch { }
            return null;
        }

    }

    public static class OnlineVideoHandler
    {
        static ArrayList al = new ArrayList();

        public static ArrayList GetSites()
        {
            al = new ArrayList();
            al.Add("");
            try
            {
                MediaPortal.GUI.Translation.Translator mpLang = OnlineVideos.MediaPortal1.Translator.Lang;
                // The settings singleton is given its config folder, download folder, plugin DLL
                // folder and favourites database before LoadSites and BuildSiteUtilsList are
                // called.
                OnlineVideos.OnlineVideoSettings.Instance.ConfigDir = Config.GetFolder(Config.Dir.Config);

                string downloadDir = "";
                //get the 'downloads' directory from mediaportal (using Team MediaPortal's MediaPortal.Profile.Settings dll)
                using (MediaPortal.Profile.Settings mpSettings = new MediaPortal.Profile.Settings(Config.GetFile(Config.Dir.Config, "MediaPortal.xml")))
                {
                    // Read from the "onlinevideos" section of MediaPortal.xml, with an empty
                    // string when the key is absent.
                    downloadDir = mpSettings.GetValueAsString("onlinevideos", "downloadDir", string.Empty);
                }

                OnlineVideos.OnlineVideoSettings.Instance.DllsDir = System.IO.Path.Combine(Config.GetFolder(Config.Dir.Plugins), "Windows\\OnlineVideos");
                OnlineVideos.OnlineVideoSettings.Instance.DownloadDir = downloadDir;
                OnlineVideos.OnlineVideoSettings.Instance.FavDB = OnlineVideos.MediaPortal1.FavoritesDatabase.Instance;

                OnlineVideos.OnlineVideoSettings.Instance.LoadSites();
                OnlineVideos.OnlineVideoSettings.Instance.BuildSiteUtilsList();
                foreach (KeyValuePair<string, OnlineVideos.Sites.SiteUtilBase> site in OnlineVideos.OnlineVideoSettings.Instance.SiteUtilsList)
                {
                    // The list gets each site's settings name, not its key in SiteUtilsList.
                    al.Add(site.Value.Settings.Name);
                }
            }
            catch { }
            return al;
        }

        public static ArrayList GetCategories(string site)
        {
            al = new ArrayList();
            al.Add("");
            try
            {
                // If no key matches, SingleOrDefault yields a default pair whose Value is null;
                // the next line then throws and the outer catch returns just [""].
                var findSite = OnlineVideos.OnlineVideoSettings.Instance.SiteUtilsList.SingleOrDefault(s => s.Key == site);


                // Dynamic discovery runs only while the site reports it has not yet been done, and
                // a failure there is swallowed on its own so the categories already held are still
                // listed.
                if (findSite.Value.Settings.Categories != null && !findSite.Value.Settings.DynamicCategoriesDiscovered)
                {
                    try
                    {
                        findSite.Value.DiscoverDynamicCategories();
                    }
                    catch { }
                }
                // The categories are listed whether or not they were discovered by an earlier call.
                if (findSite.Value.Settings.Categories != null)
                {
                    // Only the category names are taken, in the order the site holds them.
                    List<string> categoryList = findSite.Value.Settings.Categories.Select(c => c.Name).ToList();

                    for (int j = 0; j < categoryList.Count; j++)
                    {
                        al.Add(categoryList[j]);
                    }
                }
                return al;
            }
            catch { }
            return al;
        }
    }
    public static class TVSeriesHandler
    {
        static ArrayList al = new ArrayList();

        public static ArrayList GetViews()
        {
            al = new ArrayList();
            al.Add("");
            try
            {
                // Returns "" followed by the key of each skin view pair, or just "" plus any keys
                // read before an exception.
                List<KeyValuePair<string, string>> views = WindowPlugins.GUITVSeries.DBView.GetSkinViews();
                foreach (KeyValuePair<string, string> view in views)
                {
                    al.Add(view.Key);
                }
            }
            catch { }
            return al;
        }

    }
}
