// Stand-in for MediaPortal's MediaPortal.Configuration: the folders of a MediaPortal
// installation, found under the folder that MEDIAPORTAL_DIR names.
using System;
using System.IO;

namespace MediaPortal.Configuration
{
  public static class Config
  {
    public enum Dir { Config, Skin, Plugins }

    public static string GetFolder(Dir dir)
    {
      // The root is MEDIAPORTAL_DIR or else the working folder, where MediaPortal instead reads
      // each folder's location from its MediaPortalDirs.xml.
      string root = Environment.GetEnvironmentVariable("MEDIAPORTAL_DIR") ?? Environment.CurrentDirectory;
      switch (dir)
      {
        case Dir.Skin:
          return Path.Combine(root, "skin");
        case Dir.Plugins:
          return Path.Combine(root, "plugins");
        default:
          return Path.Combine(root, "Config");
      }
    }

    public static string GetFile(Dir dir, string fileName)
    {
      return Path.Combine(GetFolder(dir), fileName);
    }
  }

  [AttributeUsage(AttributeTargets.Class)]
  public class PluginIconsAttribute : Attribute
  {
    public PluginIconsAttribute(string activatedResourceName, string deactivatedResourceName)
    {
      ActivatedResourceName = activatedResourceName;
      DeactivatedResourceName = deactivatedResourceName;
    }

    public string ActivatedResourceName { get; private set; }
    public string DeactivatedResourceName { get; private set; }
  }
}
