using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using System.Xml;
using MediaPortal.Plugins;
using Xunit;

namespace BackdropMenuEditor.Tests
{
  public class DialogTests
  {
    static string Basichome { get { return Sample.File("skin", Path.Combine("Backdrop", "basichome.xml")); } }

    static string PosXY(string file, string id)
    {
      var doc = new XmlDocument();
      doc.Load(file);
      XmlNode item = doc.SelectSingleNode("//item[@id='" + id + "']");
      return item.SelectSingleNode("posX/@value").Value + "," + item.SelectSingleNode("posY/@value").Value;
    }

    [Fact]
    public void C1_home_layout_places_the_labels_saves_a_dragged_label_reloads_and_exits()
    {
      Sample.Copy();
      var seen = Ui.Run(() =>
      {
        var form = Ui.Open();
        var tv = form.Find<Label>("labelTV");
        Assert.Equal(new Point(422, 146), tv.Location);
        Assert.Equal(new Point(40, 30), form.Find<Label>("LabelHome").Location);
        tv.Location = new Point(400, 150);
        tv.Raise("OnMouseUp", new MouseEventArgs(MouseButtons.Left, 1, 5, 5, 0));
        form.MenuItem("saveToolStripMenuItem").PerformClick();
        File.WriteAllText(Basichome, File.ReadAllText(Basichome).Replace("\"166\"", "\"170\""));
        form.MenuItem("reloadToolStripMenuItem").PerformClick();
        Assert.Equal(170, form.Find<Label>("labelPictures").Left);
        Assert.Equal(400, tv.Left);
        form.MenuItem("exitToolStripMenuItem").PerformClick();
        Application.DoEvents();
        Assert.False(form.Visible);
      });
      Assert.Equal("400,150", PosXY(Basichome, "93761003"));
      Assert.Equal(new[] { "Save Changes?: Do you want to save your changes?" }, seen);
    }

    [Fact]
    public void C1_a_basichome_without_the_home_structure_says_so_and_the_dialog_closes()
    {
      Sample.Copy();
      File.WriteAllText(Basichome, "<layout><controls><layer /></controls></layout>");
      var seen = Ui.Run(() => new MediaPortal.Plugins.BackdropMenuEditor().ShowPlugin(), DialogResult.OK);
      Assert.StartsWith("No XML Structure Found: File '", seen[0]);
    }

    [Fact]
    public void C2_hide_the_clock_writes_doHideClock_at_once()
    {
      Sample.Copy();
      Ui.Run(() =>
      {
        var form = Ui.Open();
        form.Find<CheckBox>("checkClock").Checked = true;
        Assert.Equal("True", Sample.Get("doHideClock"));
        form.Find<CheckBox>("checkClock").Checked = false;
        Assert.Equal("False", Sample.Get("doHideClock"));
        form.Close();
      });
    }

    [Fact]
    public void C3_the_editor_loads_the_skin_windows_the_six_menus_and_the_fanart_keys()
    {
      Sample.Copy();
      Assert.False(File.Exists(Sample.File("Config", "BackdropMenuEditor.xml")));
      Ui.Run(() =>
      {
        var form = Ui.Open();
        Assert.Equal(new[] { "Exit", "Multishortcut", "Restart", "Shutdown", "TVSeries.xml", "myMovingPictures.xml", "mymusicgenres.xml", "myonlinevideos.xml", "mypics.xml", "myvideo.xml" },
          form.Find<ListBox>("avail_list").Items.Cast<string>().OrderBy(s => s, System.StringComparer.Ordinal));
        Assert.Equal(new[] { "Pictures", "Videos" }, form.Find<ListBox>("used_list").Items.Cast<string>());
        Assert.Equal(new[] { "Music" }, form.Find<ListBox>("listBox1").Items.Cast<string>());
        Assert.Equal(new[] { "Moving Pictures" }, form.Find<ListBox>("listBox2").Items.Cast<string>());
        Assert.Equal(new[] { "TV Series", "Online Videos" }, form.Find<ListBox>("listBox3").Items.Cast<string>());
        Assert.Empty(form.Find<ListBox>("listBox4").Items);
        Assert.Equal(new[] { "Weather" }, form.Find<ListBox>("listBox5").Items.Cast<string>());
        Assert.Equal("Movies", form.Find<TextBox>("textBox4").Text);
        Assert.Equal("True", typeof(BackdropMenuEditorConfig).GetField("latestMusic", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance).GetValue(form));
        form.Close();
      });
      Assert.Equal("Pictures", Sample.Get("menuItemNameA0"));
    }
  }
}
