// Stand-in for MediaPortal's MediaPortal.Profile.Settings: a settings file of the form
// <profile><section name="..."><entry name="...">value</entry></section></profile>.
using System;
using System.IO;
using System.Xml;

namespace MediaPortal.Profile
{
  public class Settings : IDisposable
  {
    private readonly string fileName;
    private readonly XmlDocument document = new XmlDocument();
    private bool changed;

    public Settings(string fileName)
    {
      this.fileName = fileName;
      if (File.Exists(fileName))
        document.Load(fileName);
      if (document.DocumentElement == null)
        document.AppendChild(document.CreateElement("profile"));
    }

    private XmlElement FindEntry(string section, string entry)
    {
      return (XmlElement)document.DocumentElement.SelectSingleNode(
        "section[@name=" + Quote(section) + "]/entry[@name=" + Quote(entry) + "]");
    }

    private static string Quote(string text)
    {
      return text.Contains("'") ? "\"" + text + "\"" : "'" + text + "'";
    }

    public string GetValueAsString(string section, string entry, string defaultValue)
    {
      XmlElement element = FindEntry(section, entry);
      return element == null ? defaultValue : element.InnerText;
    }

    public void SetValue(string section, string entry, object value)
    {
      XmlElement element = FindEntry(section, entry);
      if (element == null)
      {
        XmlElement sectionElement = (XmlElement)document.DocumentElement.SelectSingleNode("section[@name=" + Quote(section) + "]");
        if (sectionElement == null)
        {
          sectionElement = document.CreateElement("section");
          sectionElement.SetAttribute("name", section);
          document.DocumentElement.AppendChild(sectionElement);
        }
        element = document.CreateElement("entry");
        element.SetAttribute("name", entry);
        sectionElement.AppendChild(element);
      }
      element.InnerText = value == null ? "" : value.ToString();
      element.IsEmpty = element.InnerText.Length == 0;
      changed = true;
    }

    public void RemoveEntry(string section, string entry)
    {
      XmlElement element = FindEntry(section, entry);
      if (element != null)
      {
        element.ParentNode.RemoveChild(element);
        changed = true;
      }
    }

    public void SaveSettings()
    {
      document.Save(fileName);
      changed = false;
    }

    public void Dispose()
    {
      if (changed)
        SaveSettings();
    }
  }
}
