/*
 * Drives the plugin's configuration dialog through its WinForms controls, found by their designer
 * names, and checks what the dialog shows, writes and which message strings appear. Each test
 * calls Sample.Copy first, then works the dialog inside Ui.Run and, after it returns, checks the
 * skin layout or the editor's settings file. Values such as window 96742, the label positions and
 * the category names come from the sample files. The helpers Pick and Add fill an item's fields in
 * the order the dialog needs: the available window first, then name, path, menu and mode, and the
 * Add button last.
 */
using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using System.Text.RegularExpressions;
using System.Xml;
using MediaPortal.Plugins;
using Xunit;

namespace BackdropMenuEditor.Tests
{
  public class DialogTests
  {
    /// <summary>
    /// The Backdrop skin's home layout; tests both rewrite it directly and read positions back from
    /// it through PosXY.
    /// </summary>
    static string Basichome { get { return Sample.File("skin", Path.Combine("Backdrop", "basichome.xml")); } }

    /// <summary>
    /// Finds the item with this id anywhere in the file and joins its posX and posY value
    /// attributes with a comma, for example "422,146"; a missing item or coordinate throws, which
    /// fails the test.
    /// </summary>
    static string PosXY(string file, string id)
    {
      var doc = new XmlDocument();
      doc.Load(file);
      XmlNode item = doc.SelectSingleNode("//item[@id='" + id + "']");
      return item.SelectSingleNode("posX/@value").Value + "," + item.SelectSingleNode("posY/@value").Value;
    }

    [Fact]
    public void Home_layout_places_the_labels_saves_a_dragged_label_reloads_and_exits()
    {
      Sample.Copy();
      var seen = Ui.Run(() =>
      {
        var form = Ui.Open();
        var tv = form.Find<Label>("labelTV");
        // 422,146 is the TV label's position in the sample layout; moving it to 400,150 only
        // counts once the mouse-up handler runs.
        Assert.Equal(new Point(422, 146), tv.Location);
        Assert.Equal(new Point(40, 30), form.Find<Label>("LabelHome").Location);
        tv.Location = new Point(400, 150);
        // Setting Location raises no mouse events, so the release is raised by hand; the check
        // after the run expects it to have stored 400,150.
        tv.Raise("OnMouseUp", new MouseEventArgs(MouseButtons.Left, 1, 5, 5, 0));
        form.MenuItem("saveToolStripMenuItem").PerformClick();
        // Every "166" in the file becomes "170" behind the dialog's back, so Reload must reread
        // the file: Pictures moves to 170 while TV keeps its saved 400.
        File.WriteAllText(Basichome, File.ReadAllText(Basichome).Replace("\"166\"", "\"170\""));
        form.MenuItem("reloadToolStripMenuItem").PerformClick();
        Assert.Equal(170, form.Find<Label>("labelPictures").Left);
        Assert.Equal(400, tv.Left);
        form.MenuItem("exitToolStripMenuItem").PerformClick();
        // Pending window messages are handled here so that a close started by the Exit item has
        // taken effect before Visible is checked.
        Application.DoEvents();
        Assert.False(form.Visible);
      });
      Assert.Equal("400,150", PosXY(Basichome, "93761003"));
      // The whole run yields exactly one string, the save-changes question; Save and Reload add
      // none of their own.
      Assert.Equal(new[] { "Save Changes?: Do you want to save your changes?" }, seen);
    }

    [Fact]
    public void A_basichome_without_the_home_structure_says_so_and_the_dialog_closes()
    {
      Sample.Copy();
      // A layout with a controls element and an empty layer is enough to fail the structure check.
      File.WriteAllText(Basichome, "<layout><controls><layer /></controls></layout>");
      var seen = Ui.Run(() => new MediaPortal.Plugins.BackdropMenuEditor().ShowPlugin(), DialogResult.OK);
      // Only the start is compared, since the message continues with the file's path, which
      // depends on where the sample was copied.
      Assert.StartsWith("No XML Structure Found: File '", seen[0]);
    }

    [Fact]
    public void Hide_the_clock_writes_doHideClock_at_once()
    {
      Sample.Copy();
      Ui.Run(() =>
      {
        var form = Ui.Open();
        form.Find<CheckBox>("checkClock").Checked = true;
        // The value changes as soon as the box is ticked, with no Save, and unticking writes False
        // the same way.
        Assert.Equal("True", Sample.Get("doHideClock"));
        form.Find<CheckBox>("checkClock").Checked = false;
        Assert.Equal("False", Sample.Get("doHideClock"));
        form.Close();
      });
    }

    [Fact]
    public void The_editor_loads_the_skin_windows_the_six_menus_and_the_fanart_keys()
    {
      Sample.Copy();
      // The editor's settings file does not exist yet, so the lists below come from the skin files
      // and built-in defaults; after the run menuItemNameA0 reads Pictures, so the file has been
      // written.
      Assert.False(File.Exists(Sample.File("Config", "BackdropMenuEditor.xml")));
      Ui.Run(() =>
      {
        var form = Ui.Open();
        // Ordinal order puts upper-case names first, which is why TVSeries.xml sorts before
        // myMovingPictures.xml; the four names without .xml are fixed entries, the rest are skin
        // window files.
        Assert.Equal(new[] { "Exit", "Multishortcut", "Restart", "Shutdown", "TVSeries.xml", "myMovingPictures.xml", "mymusicgenres.xml", "myonlinevideos.xml", "mypics.xml", "myvideo.xml" },
          form.Find<ListBox>("avail_list").Items.Cast<string>().OrderBy(s => s, System.StringComparer.Ordinal));
        Assert.Equal(new[] { "Pictures", "Videos" }, form.Find<ListBox>("used_list").Items.Cast<string>());
        Assert.Equal(new[] { "Music" }, form.Find<ListBox>("listBox1").Items.Cast<string>());
        Assert.Equal(new[] { "Moving Pictures" }, form.Find<ListBox>("listBox2").Items.Cast<string>());
        Assert.Equal(new[] { "TV Series", "Online Videos" }, form.Find<ListBox>("listBox3").Items.Cast<string>());
        // listBox4 holds menu 5, which starts empty in the sample.
        Assert.Empty(form.Find<ListBox>("listBox4").Items);
        Assert.Equal(new[] { "Weather" }, form.Find<ListBox>("listBox5").Items.Cast<string>());
        Assert.Equal("Movies", form.Find<TextBox>("textBox4").Text);
        // latestMusic is a private field read through reflection, and it holds the string "True",
        // not a bool.
        Assert.Equal("True", typeof(BackdropMenuEditorConfig).GetField("latestMusic", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance).GetValue(form));
        form.Close();
      });
      Assert.Equal("Pictures", Sample.Get("menuItemNameA0"));
    }
  
    static ListBox List(Form form, string name) { return form.Find<ListBox>(name); }

    static string[] Items(Form form, string name) { return List(form, name).Items.Cast<string>().ToArray(); }

    /// <summary>
    /// Choosing by index changes the available list's selection, and the tests rely on that to fill
    /// the window id, name and image path; a name not in the list gives index -1 and clears the
    /// selection.
    /// </summary>
    static void Pick(Form form, string available)
    {
      ListBox list = List(form, "avail_list");
      list.SelectedIndex = list.Items.IndexOf(available);
    }

    /// <summary>
    /// A null name or path leaves the box as Pick filled it, while an empty string overwrites it;
    /// for example Add(form, "5", "Single Image", path: "movies") keeps the picked name and
    /// replaces the path. Every other field and tab is set before btnAdd is clicked.
    /// </summary>
    static void Add(Form form, string menu, string mode, string name = null, string path = null)
    {
      if (name != null)
        form.Find<TextBox>("new_name").Text = name;
      if (path != null)
        form.Find<TextBox>("new_imagepath").Text = path;
      form.Find<ComboBox>("comboBox1").SelectedItem = menu;
      form.Find<ComboBox>("comboBox5").SelectedItem = mode;
      form.Find<ComboBox>("comboBox17").SelectedItem = "No";
      form.Find<TabControl>("tabControl1").SelectedIndex = 2;
      form.Find<TabControl>("tabControl2").SelectedIndex = 0;
      form.Find<Button>("btnAdd").PerformClick();
    }

    [Fact]
    public void Menu_settings_load_and_the_mode_swaps_the_path_box_for_the_fanart_list_and_browse_opens_a_dialog()
    {
      Sample.Copy();
      var seen = Ui.Run(() =>
      {
        var form = Ui.Open();
        form.Find<TabControl>("tabControl1").SelectedIndex = 1;
        Assert.Equal("Pictures", form.Find<TextBox>("textBox1").Text);
        Assert.True(form.Find<CheckBox>("checkBox2").Checked);
        Assert.False(form.Find<CheckBox>("checkBox5").Checked);
        Assert.Equal("Fanart Plugin", form.Find<ComboBox>("comboBox9").SelectedItem);
        Assert.Equal("Random Movies", form.Find<ComboBox>("comboBox12").SelectedItem);
        // In Fanart Plugin mode the path box and its browse button are hidden.
        Assert.False(form.Find<TextBox>("textBox17").Visible);
        Assert.False(form.Find<Button>("button13").Visible);
        Assert.Equal("Menu 3", form.Find<ComboBox>("comboBox2").SelectedItem);
        Assert.Equal("3", form.Find<ComboBox>("IdleTimeOther").SelectedItem);
        Assert.Equal("7", form.Find<ComboBox>("IdleTimeBasic").SelectedItem);

        // comboBox11 is menu 1's backdrop mode; each mode relabels label20 and shows either the
        // fanart list comboBox3 or the text box textBox15.
        var mode = form.Find<ComboBox>("comboBox11");
        mode.SelectedItem = "Fanart Plugin";
        Assert.Equal("Backdrop Id:", form.Find<Label>("label20").Text);
        Assert.True(form.Find<ComboBox>("comboBox3").Visible);
        Assert.False(form.Find<TextBox>("textBox15").Visible);
        mode.SelectedItem = "Single Image";
        Assert.Equal("Backdrop Name:", form.Find<Label>("label20").Text);
        Assert.True(form.Find<TextBox>("textBox15").Visible);
        // The expected strings at the end show that button5 opens a picture dialog in Single Image
        // mode and a folder dialog in Multiple Images mode; textBox15 still reads pictures
        // afterwards.
        form.Find<Button>("button5").PerformClick();
        mode.SelectedItem = "Multiple Images";
        Assert.Equal("Backdrop Path:", form.Find<Label>("label20").Text);
        form.Find<Button>("button5").PerformClick();
        Assert.Equal("pictures", form.Find<TextBox>("textBox15").Text);
        form.Close();
      }, DialogResult.Cancel, DialogResult.Cancel);
      Assert.Equal(new[] { "Select Thumbnail Picture: ", "Browse For Folder: ", "Save Changes?: Do you want to save your changes?" }, seen);
    }

    [Fact]
    public void An_available_window_fills_the_item_and_its_plugin_parameters_and_is_added_updated_moved_and_removed()
    {
      Sample.Copy();
      var seen = Ui.Run(() =>
      {
        var form = Ui.Open();
        form.Find<TabControl>("tabControl1").SelectedIndex = 2;
        Pick(form, "myMovingPictures.xml");
        // From the sample skin: the file declares window 96742, its image folder is guessed as
        // movies, and the plugin parameter tab, index 1, comes to the front.
        Assert.Equal("96742", form.Find<TextBox>("new_windowid").Text);
        Assert.Equal("myMovingPictures.xml", form.Find<TextBox>("new_name").Text);
        Assert.Equal("movies", form.Find<TextBox>("new_imagepath").Text);
        Assert.Equal(1, form.Find<TabControl>("tabControl2").SelectedIndex);
        // Each parameter list starts with an empty entry for no parameter; choosing Genres fills
        // comboBox19 with that node's children from MovingPicturesCategories.xml.
        Assert.Equal(new[] { "", "Genres", "Years", "Unwatched" }, form.Find<ComboBox>("comboBox18").Items.Cast<string>());
        form.Find<ComboBox>("comboBox18").SelectedItem = "Genres";
        Assert.Equal(new[] { "", "Action", "Comedy", "Drama" }, form.Find<ComboBox>("comboBox19").Items.Cast<string>());
        Pick(form, "myonlinevideos.xml");
        // The sites come from OnlineVideoSites.xml, and choosing Vimeo fills comboBox20 with that
        // site's categories.
        Assert.Equal(new[] { "", "YouTube", "Vimeo" }, form.Find<ComboBox>("comboBox21").Items.Cast<string>());
        form.Find<ComboBox>("comboBox21").SelectedItem = "Vimeo";
        Assert.Equal(new[] { "", "Staff Picks" }, form.Find<ComboBox>("comboBox20").Items.Cast<string>());
        Pick(form, "TVSeries.xml");
        Assert.Equal(new[] { "", "All", "Favourites", "Unwatched" }, form.Find<ComboBox>("comboBox23").Items.Cast<string>());
        Pick(form, "mymusicgenres.xml");
        // Each music view entry shows two attributes from MusicViews.xml, one of them in angle
        // brackets.
        Assert.Equal(new[] { "", "Artists<Artist>", "Albums<Album>", "Genres<Genre>" }, form.Find<ComboBox>("comboBox22").Items.Cast<string>());
        form.Find<ComboBox>("comboBox22").SelectedItem = "Albums<Album>";
        form.Find<TabControl>("tabControl2").SelectedIndex = 0;
        // This click comes before a menu and mode are chosen, so it is refused with the first
        // Missing Fields message and Add then adds the item to menu 2.
        form.Find<Button>("btnAdd").PerformClick();
        Add(form, "2", "Multiple Images");
        Assert.Equal(new[] { "Music", "mymusicgenres.xml" }, Items(form, "listBox1"));

        Pick(form, "mypics.xml");
        // An empty name is refused as well, giving the second Missing Fields message, so menu 2
        // keeps two items.
        Add(form, "2", "Multiple Images", name: "");
        Assert.Equal(2, List(form, "listBox1").Items.Count);

        // Selecting an existing item loads its fields back, including Albums<Album>, and disables
        // the menu box; Add then renames the selected item in place instead of appending.
        List(form, "listBox1").SelectedIndex = 1;
        Assert.Equal("Albums<Album>", form.Find<ComboBox>("comboBox22").SelectedItem);
        Assert.False(form.Find<ComboBox>("comboBox1").Enabled);
        form.Find<TextBox>("new_name").Text = "Albums";
        form.Find<TabControl>("tabControl2").SelectedIndex = 0;
        form.Find<Button>("btnAdd").PerformClick();
        Assert.Equal(new[] { "Music", "Albums" }, Items(form, "listBox1"));

        List(form, "listBox1").SelectedIndex = 1;
        // For menu 2, button4 moves the selection up, button3 moves it down and button2 removes
        // it.
        form.Find<Button>("button4").PerformClick();
        Assert.Equal(new[] { "Albums", "Music" }, Items(form, "listBox1"));
        form.Find<Button>("button3").PerformClick();
        Assert.Equal(new[] { "Music", "Albums" }, Items(form, "listBox1"));
        List(form, "listBox1").SelectedIndex = 0;
        form.Find<Button>("button2").PerformClick();
        Assert.Equal(new[] { "Albums" }, Items(form, "listBox1"));

        // With the category file gone, picking the window and clearing the view must leave
        // comboBox19 empty, and the expected strings hold no error for it.
        File.Delete(Sample.File("Config", "MovingPicturesCategories.xml"));
        Pick(form, "myMovingPictures.xml");
        form.Find<ComboBox>("comboBox18").SelectedItem = "";
        Assert.Empty(form.Find<ComboBox>("comboBox19").Items);
        form.Close();
      });
      Assert.Equal(new[] { "Missing Fields: All fields must be complete.", "Missing Fields: All fields must be complete.", "Save Changes?: Do you want to save your changes?" }, seen);
    }

    [Fact]
    public void Each_of_the_six_menus_adds_moves_and_removes_its_own_items()
    {
      Sample.Copy();
      // Each row gives a menu's number, its list box, then its move-up, move-down and remove
      // buttons.
      var menus = new[] { new[] { "1", "used_list", "btMoveUp", "btMoveDown", "btnRemove" }, new[] { "2", "listBox1", "button4", "button3", "button2" },
        new[] { "3", "listBox2", "button8", "button7", "button6" }, new[] { "4", "listBox3", "button12", "button11", "button10" },
        new[] { "5", "listBox4", "button16", "button15", "button14" }, new[] { "6", "listBox5", "button22", "button21", "button20" } };
      Ui.Run(() =>
      {
        var form = Ui.Open();
        foreach (string[] menu in menus)
        {
          var list = List(form, menu[1]);
          int before = list.Items.Count;
          Pick(form, "Exit");
          Add(form, menu[0], "Multiple Images", name: "A" + menu[0]);
          Pick(form, "Restart");
          Add(form, menu[0], "Multiple Images", name: "B" + menu[0]);
          // New items go after the list's existing ones, so Skipping the count taken before
          // isolates A and B.
          Assert.Equal(new[] { "A" + menu[0], "B" + menu[0] }, Items(form, menu[1]).Skip(before));
          // B sits at index before + 1; moving it up puts it first, moving down restores the
          // order, and removing index before drops A.
          list.SelectedIndex = before + 1;
          form.Find<Button>(menu[2]).PerformClick();
          Assert.Equal(new[] { "B" + menu[0], "A" + menu[0] }, Items(form, menu[1]).Skip(before));
          form.Find<Button>(menu[3]).PerformClick();
          Assert.Equal(new[] { "A" + menu[0], "B" + menu[0] }, Items(form, menu[1]).Skip(before));
          list.SelectedIndex = before;
          form.Find<Button>(menu[4]).PerformClick();
          Assert.Equal(new[] { "B" + menu[0] }, Items(form, menu[1]).Skip(before));
          list.SelectedIndex = before;
          // Selecting the remaining B loads its window field back, Restart, the entry it was added
          // from.
          Assert.Equal("Restart", form.Find<TextBox>("new_windowid").Text);
        }
        form.Close();
      });
    }

    [Fact]
    public void Item_paths_follow_the_mode_and_a_menu_takes_fifteen_items_at_most_yet_still_updates_one()
    {
      Sample.Copy();
      var seen = Ui.Run(() =>
      {
        var form = Ui.Open();
        Pick(form, "Exit");
        Add(form, "5", "Multiple Images", path: "backdrops\\sunset.jpg");
        Add(form, "5", "Single Image", path: "movies");
        Add(form, "5", "Fanart Plugin");
        // Three refusals in order: a path with a dot in Multiple Images mode, a path with no
        // extension in Single Image mode, and Fanart Plugin with no backdrop chosen in comboBox16;
        // menu 5 stays empty.
        Assert.Empty(List(form, "listBox4").Items);
        form.Find<ComboBox>("comboBox16").SelectedItem = "Random Music";
        Add(form, "5", "Fanart Plugin", name: "Fanart");
        Pick(form, "Exit");
        Add(form, "5", "Single Image", name: "Sunset", path: "backdrops\\sunset.jpg");
        // Fanart and Sunset make two items and Item2 to Item14 bring menu 5 to fifteen, so Item15
        // is refused with the fifteen-item message and Item14 stays last.
        for (int i = 2; i <= 15; i++)
        {
          Pick(form, "Exit");
          Add(form, "5", "Multiple Images", name: "Item" + i, path: "movies");
        }
        Assert.Equal(15, List(form, "listBox4").Items.Count);
        Assert.Equal("Item14", Items(form, "listBox4").Last());
        // Index 2 holds Item2; with it selected, Add updates it even though the menu is full, so
        // Sunset, Renamed and Item3 follow the first item.
        List(form, "listBox4").SelectedIndex = 2;
        Add(form, "5", "Multiple Images", name: "Renamed", path: "movies");
        Assert.Equal(new[] { "Sunset", "Renamed", "Item3" }, Items(form, "listBox4").Skip(1).Take(3));
        form.Find<Button>("btSave").PerformClick();
      });
      // Each string is cut after its first ": " so that only the message text is compared.
      Assert.Equal(new[] { "'Backdrop Path' must be the name of a path and not contain any dots (.)!",
        "'Image Name' must be the name of a picture somewhere in the Animations directory and must contain a file extensiono (like .jpg).",
        "'Backdrop Name' must have a value (like Random Movies).", "Only fifteen submenu items are supported per module!" },
        seen.Take(4).Select(s => s.Substring(s.IndexOf(": ") + 2)));
      // Menu 5's items use the letter E: E0 stores the fanart backdrop name and E1 Sunset's image
      // path.
      Assert.Equal("Random Music", Sample.Get("menuItemBgE0"));
      Assert.Equal("backdrops\\sunset.jpg", Sample.Get("menuItemBgE1"));
    }
  
    /// <summary>
    /// File names only, of every file in the config folder whose name starts with
    /// BackdropMenuEditor.xml_.
    /// </summary>
    static string[] Backups()
    {
      return Directory.GetFiles(Sample.File("Config", ""), "BackdropMenuEditor.xml_*").Select(Path.GetFileName).ToArray();
    }

    [Fact]
    public void Save_keeps_a_dated_backup_and_writes_every_setting_and_item_and_refuses_missing_values()
    {
      Sample.Copy();
      var seen = Ui.Run(() =>
      {
        var form = Ui.Open();
        form.Find<TextBox>("textBox1").Text = "";
        form.Find<Button>("btSave").PerformClick();
        // An empty menu name blocks the save, so no backup file appears yet.
        Assert.Empty(Backups());
        form.Find<TextBox>("textBox1").Text = "Photos";
        form.Find<CheckBox>("checkBox7").Checked = true;
        form.Find<ComboBox>("IdleTimeBasic").SelectedItem = "2";
        form.Find<TabControl>("tabControl1").SelectedIndex = 2;
        List(form, "used_list").SelectedIndex = 1;
        // Index 1 of used_list is Videos; after saving menuItemNameA1 is gone while A0 stays
        // Pictures.
        form.Find<Button>("btnRemove").PerformClick();
        form.Find<Button>("btSave").PerformClick();
      });
      // Both messages have an empty title, so their strings begin with ": ", and Substring(2)
      // drops it.
      Assert.Equal("ERROR!! Nothing was saved because of missing values!", seen[0].Substring(2));
      Assert.StartsWith(": Done saving your menu configuration", seen[1]);
      // The backup name carries year, month and day, then hour, minute and second, each joined by
      // underscores.
      Assert.Matches(@"^BackdropMenuEditor\.xml_\d{4}_\d{1,2}_\d{1,2}_\d{2}_\d{2}_\d{2}\.xml$", Backups().Single());
      Assert.Equal("Photos", Sample.Get("menuText1Name"));
      Assert.Equal("True", Sample.Get("doCenterMenu"));
      Assert.Equal("2", Sample.Get("IdleTimeBasic"));
      Assert.Equal("Pictures", Sample.Get("menuItemNameA0"));
      Assert.Null(Sample.Get("menuItemNameA1"));
      // Comedy is menu 3's first item's subcategory in the sample, written back unchanged.
      Assert.Equal("Comedy", Sample.Get("menuItemSubCategoryC0"));
    }

    [Fact]
    public void Yes_on_closing_saves_and_cancel_closes_without_saving()
    {
      Sample.Copy();
      Ui.Run(() =>
      {
        var form = Ui.Open();
        form.Find<TextBox>("textBox2").Text = "Songs";
        form.Find<Button>("btCancel").PerformClick();
        Application.DoEvents();
      });
      // Cancel closes without saving, so menuText2Name keeps Music.
      Assert.Equal("Music", Sample.Get("menuText2Name"));
      var seen = Ui.Run(() =>
      {
        var form = Ui.Open();
        form.Find<TextBox>("textBox2").Text = "Songs";
        form.Close();
      }, DialogResult.Yes);
      Assert.Equal("Songs", Sample.Get("menuText2Name"));
      // The second run is given DialogResult.Yes; Songs is saved and exactly one backup exists, so
      // the cancelled run made none.
      Assert.Single(Backups());
    }

    [Fact]
    public void The_version_label_names_company_build_name_and_version_and_donate_hands_on_the_link()
    {
      Sample.Copy();
      System.Exception donate = null;
      Ui.Run(() =>
      {
        var form = Ui.Open();
        string version = typeof(BackdropMenuEditorConfig).Assembly.GetName().Version.ToString();
        // The label reads a name in parentheses, the product joined with the assembly version,
        // then Bravo! or Release in parentheses.
        Assert.Matches(@"^\(brimelia\) BackdropMenuEditor\." + Regex.Escape(version) + @" \((Bravo!|Release)\)$", form.Find<Label>("labelVersion").Text);
        // Whatever the click throws is kept so the form still closes; it is examined after the
        // run.
        donate = Record.Exception(() => form.Find<Button>("buttonDonate").PerformClick());
        form.Close();
      });
      // Where no browser is registered, the link reaches Process.Start and it says so.
      if (donate != null)
        Assert.Contains("Process.Start", donate.StackTrace);
    }

    [Fact]
    public void A_label_released_where_it_was_loaded_saves_the_position_it_was_loaded_from()
    {
      Sample.Copy();
      Ui.Run(() =>
      {
        var form = Ui.Open();
        form.Find<Label>("labelTV").Raise("OnMouseUp", new MouseEventArgs(MouseButtons.Left, 1, 5, 5, 0));
        form.MenuItem("saveToolStripMenuItem").PerformClick();
        form.Close();
      });
      // A release with no move still stores the loaded position, the same 422,146 the first test
      // checks before dragging.
      Assert.Equal("422,146", PosXY(Basichome, "93761003"));
    }

    [Fact]
    public void Picking_an_available_window_clears_the_menu_6_selection_and_a_site_lists_its_categories_every_time()
    {
      Sample.Copy();
      Ui.Run(() =>
      {
        var form = Ui.Open();
        form.Find<TabControl>("tabControl1").SelectedIndex = 2;
        List(form, "listBox5").SelectedIndex = 0;
        Pick(form, "myonlinevideos.xml");
        // After picking an available window, no item of menu 6 is selected.
        Assert.Equal(-1, List(form, "listBox5").SelectedIndex);
        var sites = form.Find<ComboBox>("comboBox21");
        foreach (string site in new[] { "YouTube", "Vimeo", "YouTube" })
          sites.SelectedItem = site;
        // The last choice returns to YouTube, which was already chosen once, and its categories
        // are listed again rather than Vimeo's being kept.
        Assert.Equal(new[] { "", "Music", "Sports" }, form.Find<ComboBox>("comboBox20").Items.Cast<string>());
        form.Close();
      });
    }

    [Fact]
    public void Reading_the_menus_infers_the_backdrop_mode_from_the_stored_path_unless_Yes_or_No_is_stored()
    {
      Sample.Copy();
      File.Copy(Sample.File("skin", Path.Combine("Backdrop", "BackdropMenuEditor.xml")), Sample.File("Config", "BackdropMenuEditor.xml"));
      // The file starts as the skin's copy; the arguments after the section name are pairs of
      // entry and value. A path with an extension reads as Single Image, a fanart name such as
      // Random Music as Fanart Plugin, and a stored Yes or Multiple Images as Multiple Images.
      Sample.Set("BackdropMenuEditor", "menuText1ImagePath", "backdrops\\home.png", "menuText1Multiimage", "",
        "menuText2ImagePath", "Random Music", "menuText4Multiimage", "Yes", "menuText5ImagePath", "", "menuText6Multiimage", "Multiple Images");
      Ui.Run(() =>
      {
        var form = Ui.Open();
        Assert.Equal("Single Image", form.Find<ComboBox>("comboBox11").SelectedItem);
        Assert.Equal("Fanart Plugin", form.Find<ComboBox>("comboBox10").SelectedItem);
        Assert.Equal("Random Music", form.Find<ComboBox>("comboBox4").SelectedItem);
        Assert.Equal("", form.Find<TextBox>("textBox16").Text);
        Assert.Equal("Multiple Images", form.Find<ComboBox>("comboBox8").SelectedItem);
        Assert.Equal("tv\\tv.jpg", form.Find<TextBox>("textBox18").Text);
        Assert.Equal("Multiple Images", form.Find<ComboBox>("comboBox7").SelectedItem);
        Assert.Equal("pluginsbg", form.Find<TextBox>("textBox19").Text);
        Assert.Equal("Multiple Images", form.Find<ComboBox>("comboBox6").SelectedItem);
        form.Close();
      });
    }

    [Fact]
    public void The_available_list_skips_the_skins_own_files_and_guesses_each_windows_image_folder_by_the_first_word_that_fits()
    {
      Sample.Copy();
      var windows = new[] { "Common.dialogs.xml", "dialogYesNo.xml", "BackdropMenuEditor_selector.xml", "BackdropMenuEditor_other.xml", "mytvseriesguide.xml", "mytvseries.xml", "mytv.xml", "musicvideos.xml", "nothing.xml" };
      // Each file is a minimal window with its own id, 7000 for the first through 7008 for the
      // last.
      for (int i = 0; i < windows.Length; i++)
        File.WriteAllText(Sample.File("skin", Path.Combine("Backdrop", windows[i])), "<window><id>" + (7000 + i) + "</id></window>");
      Ui.Run(() =>
      {
        var form = Ui.Open();
        string[] available = Items(form, "avail_list");
        Assert.DoesNotContain("Common.dialogs.xml", available);
        Assert.DoesNotContain("dialogYesNo.xml", available);
        Assert.DoesNotContain("BackdropMenuEditor_other.xml", available);
        // Common and dialog files are skipped, and of the plugin's own BackdropMenuEditor_ files
        // only the selector is listed.
        Assert.Contains("BackdropMenuEditor_selector.xml", available);
        // The first fitting word decides: mytvseriesguide gives tvguide rather than tvseries or
        // tv, musicvideos gives movies, and a name with no known word falls back to pluginsbg.
        foreach (var expected in new[] { new[] { "mytvseriesguide.xml", "tvguide" }, new[] { "mytvseries.xml", "tvseries" }, new[] { "mytv.xml", "tv" },
          new[] { "musicvideos.xml", "movies" }, new[] { "nothing.xml", "pluginsbg" } })
        {
          Pick(form, expected[0]);
          Assert.Equal(expected[1], form.Find<TextBox>("new_imagepath").Text);
        }
        form.Close();
      });
    }
  }
}
