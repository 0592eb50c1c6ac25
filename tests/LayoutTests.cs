/*
 * Checks XMLBackdropMenuEditor against small layout files written to temp files. Each file holds
 * home items, each with an id, posX x, posY x + 1, an optional visible element and an animation
 * effect. An optional control placed before the layer lets a test confirm that saving leaves
 * everything outside the home items untouched.
 */
using System.IO;
using System.Linq;
using System.Xml;
using MediaPortal.Plugins;
using Xunit;

namespace BackdropMenuEditor.Tests
{
  public class LayoutTests
  {
    static string Write(string items, string control = "")
    {
      string file = Path.GetTempFileName();
      File.WriteAllText(file, "<layout><controls>" + control + "<layer><home>" + items + "</home></layer></controls></layout>");
      return file;
    }

    static string Item(string id, int x, string visible, string effect = "flip")
    {
      // posY is x + 1 so a swapped coordinate would show up in the assertions.
      return "<item id=\"" + id + "\"><posX value=\"" + x + "\" /><posY value=\"" + (x + 1) + "\" />" + visible + "<animation effect=\"" + effect + "\" /></item>";
    }

    [Fact]
    public void Load_stops_at_the_first_item_that_does_not_flip_and_a_missing_visible_reads_empty()
    {
      // The third item fades instead of flipping, so loading ends there with 2 records and slot 2
      // stays null; the fourth item is never read.
      var editor = new XMLBackdropMenuEditor(Write(Item("93761054", 10, "") + Item("93761001", 20, "<visible value=\"no\" />") + Item("93761234", 30, "", "fade") + Item("93761002", 40, "")));
      Assert.Equal(2, editor.Load());
      Assert.Equal("", editor.Records[0].visible);
      Assert.Equal("no", editor.Records[1].visible);
      Assert.Null(editor.Records[2]);
    }

    [Fact]
    public void SaveStatus_writes_back_to_the_home_items_only_and_an_item_without_visible_value_keeps_its_slot()
    {
      string control = "<control><posX value=\"5\" /><posY value=\"6\" /><visible value=\"yes\" /></control>";
      string file = Write(Item("93761054", 10, "") + Item("93761001", 20, "<visible value=\"yes\" />") + Item("93761002", 30, "<visible />") + Item("93761003", 40, "<visible value=\"yes\" />"), control);
      var editor = new XMLBackdropMenuEditor(file);
      editor.Load();
      // Moves the third item to (35, 36), using the anchor found at the home label's posX of 10.
      editor.ChangeButtonPos(93761002, new System.Drawing.Point(35, 36), editor.GetPositionAnchor(10));
      editor.Records[1].visible = "no";
      // Record 3 still maps to 93761003, because the item with a bare visible element kept slot 2.
      editor.Records[3].visible = "no";
      editor.SaveStatus(file);
      var doc = new XmlDocument();
      doc.Load(file);
      Assert.Equal("35", doc.SelectSingleNode("//item[@id='93761002']/posX/@value").Value);
      Assert.Equal("36", doc.SelectSingleNode("//item[@id='93761002']/posY/@value").Value);
      Assert.Equal("no", doc.SelectSingleNode("//item[@id='93761001']/visible/@value").Value);
      Assert.Equal("no", doc.SelectSingleNode("//item[@id='93761003']/visible/@value").Value);
      // A visible element without a value attribute does not gain one on save.
      Assert.Null(doc.SelectSingleNode("//item[@id='93761002']/visible/@value"));
      // The control's posX, posY and visible values must come back unchanged as 5, 6 and yes.
      Assert.Equal("5,6,yes", string.Join(",", doc.SelectNodes("//control/*/@value").Cast<XmlNode>().Select(a => a.Value)));
    }

    [Fact]
    public void The_home_anchor_is_right_where_the_home_label_stands_at_its_posX_and_middle_otherwise()
    {
      var editor = new XMLBackdropMenuEditor(Write(Item("93761054", 40, "")));
      editor.Load();
      // With the home label at posX 40, only that exact position reads right; both 29 and 5 read
      // middle.
      Assert.Equal("right", editor.GetPositionAnchor(40));
      Assert.Equal("middle", editor.GetPositionAnchor(29));
      Assert.Equal("middle", editor.GetPositionAnchor(5));
    }
  }
}
