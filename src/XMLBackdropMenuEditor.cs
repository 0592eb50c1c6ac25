using System;
using System.Drawing;
using System.Xml;
using System.Windows.Forms;

namespace MediaPortal.Plugins
{
  /// <summary>
  /// class defining single button and its position. only used for Backdrop skin
  /// </summary>
  public class XMLRecordBackdropMenuEditor
  {
    public string id;
    public string posX;
    public string posY;
    public string visible;

    public XMLRecordBackdropMenuEditor(string _id, string _x, string _y, string _visible)
    {
      id = _id;
      posX = _x;
      posY = _y;
      visible = _visible;
    }
  }

  public class XMLBackdropMenuEditor
  {
    private XmlDocument doc;

    private XmlNode homenode;
    private XmlNodeList itemnodes;
    private XmlNode visiblenode;

    /// <summary>
    /// At most 50 records fit. A 51st item makes Load throw IndexOutOfRangeException.
    /// </summary>
    private XMLRecordBackdropMenuEditor[] records = new XMLRecordBackdropMenuEditor[50];

    public XMLBackdropMenuEditor(string filename)
    {
      doc = new XmlDocument();
      doc.XmlResolver = null;
      doc.Load(filename);
    }

    public XMLRecordBackdropMenuEditor[] Records
    {
      get { return records; }
      set
      {
        if (value != records)
          records = value;
      }
    }

    public int Load()
    {
      homenode = doc.SelectSingleNode("layout/controls/layer/home");
      if (homenode == null)
        return 0; //error no structure was found

      itemnodes = homenode.SelectNodes("item");
      int item = 0;
      foreach (XmlNode xn in itemnodes)
      {
        // Every item must have an animation element with an effect attribute, or this line throws
        // NullReferenceException. Reading stops at the first item whose effect is not "flip".
        string animationNode = xn.SelectSingleNode("animation").Attributes["effect"].Value;
        if (animationNode != null)
        {
          if (animationNode != "flip")
            break;
        }

        string posX = xn.SelectSingleNode("posX").Attributes["value"].Value;
        string posY = xn.SelectSingleNode("posY").Attributes["value"].Value;

        visiblenode = xn.SelectSingleNode("visible");
        string visible = "";

        XmlAttributeCollection attColl = visiblenode != null ? visiblenode.Attributes : null;
        // An item without a visible value gets an empty string, never null.
        if (attColl != null && attColl["value"] != null) // description if HideClock.
        {
          visible = attColl["value"].Value;
        }

        XMLRecordBackdropMenuEditor record = new XMLRecordBackdropMenuEditor(xn.Attributes["id"].Value, posX, posY, visible);
        records[item++] = record;
      }
      return item;
    }

    /// <summary>
    /// save whole screen. this method was inspired by:
    /// http://www.geekpedia.com/tutorial233_Replacing-XML-Nodes-using-NET.html
    /// 
    /// </summary>
    /// <param name="filename"></param>
    public void SaveStatus(string filename)
    {
      /*
       <layout>
       <controls>
       <layer>
       <home>
       item id="93761001" description="exit"  
       <posX value="520"/>  <- xml
       <posY value="115"/>  <- xml
       <width value="100"/>
       <height value="60"/>
       <window value="9999"/>
       <name value="Exit"/>     <- MP, talvanex, brimelia
       <description value="Exit"/>
       <focused value="exit_dim.png"/>
       <unfocused value="exit_dim.png"/>
       <keyNavLeft value="true"/>
       <keyNavRight value="true"/>
       <visible value="no"/>      <- xml
       <animation effect="fade" start="0" end="100" time="1500"/>  (x,y,w,h)
       </item>
       */

      XmlNodeList list = doc.SelectNodes("layout/controls/layer/home/item/posX");
      int recordIndex = 0;
      // Records are written back by position to the home items' posX list, in the document order
      // that Load read them in, not matched by id. The posY and visible loops below follow the
      // same rule.
      foreach (XmlElement el in list)
      {
        if (recordIndex < this.records.Length && this.records[recordIndex] != null)
        {
          el.Attributes["value"].Value = this.records[recordIndex].posX;
          recordIndex++;
        }
      }
      list = doc.SelectNodes("layout/controls/layer/home/item/posY");
      recordIndex = 0;
      foreach (XmlElement el in list)
      {
        if (recordIndex < this.records.Length && this.records[recordIndex] != null)
        {
          el.Attributes["value"].Value = this.records[recordIndex].posY;
          recordIndex++;
        }
      }
      list = doc.SelectNodes("layout/controls/layer/home/item");
      recordIndex = 0;
      foreach (XmlElement el in list)
      {
        if (recordIndex < this.records.Length && this.records[recordIndex] != null)
        {
          // An item without a visible value still uses up a record slot, so the records after it
          // stay aligned with their items.
          if (el["visible"] != null && el["visible"].Attributes["value"] != null) // when htp_hide_clock = ! for first item
          {
            el["visible"].Attributes["value"].Value = this.records[recordIndex].visible;
            recordIndex++;
            continue;
          }
          else
          {
            recordIndex++;
            continue;
          }
          
        }
      }
      doc.Save(filename);
    }

    public void ChangeButtonPos(int id, Point point, string homeAnchor)
    {
      for (int i = 0; i < records.Length; i++)
      {
        if (this.records[i] == null)
          break;
        // The search stops at the first null slot, so a gap left in records ends the search.
        int itemID = Convert.ToInt32(this.records[i].id);
        if (itemID == id)
        {
          this.records[i].posX = Convert.ToString(point.X);
          this.records[i].posY = Convert.ToString(point.Y);
          break;
        }
      }
    }

    public string GetPositionAnchor(int x)
    {
      for (int i = 0; i < records.Length; i++)
      {
        if (this.records[i] == null)
          break;
        int itemID = Convert.ToInt32(this.records[i].id);
        if (itemID == 93761054)
        {
          // The anchor is found by comparing the stored home posX with x. Equal gives "right";
          // x+11 or x+21 give "middle"; no match also gives "middle".
          if (Convert.ToInt32(this.records[i].posX) == x)
            return "right";
          else if (Convert.ToInt32(this.records[i].posX) == x + 11)
            return "middle";
          else if (Convert.ToInt32(this.records[i].posX) == x + 21)
            return "middle"; //left, but also requires middle
        }
      }
      return "middle";
    }

    public void ChangeButtonDescription(int id, string description)
    {
      for (int i = 0; i < records.Length; i++)
      {
        if (this.records[i] == null)
          break;
        int itemID = Convert.ToInt32(this.records[i].id);
        if (itemID == id)
        {
          // The description is stored in the posX field, so a later SaveStatus writes it as a posX
          // value.
          this.records[i].posX = description;
          break;
        }
      }
    }
  }
}
