// Stand-ins for the MediaPortal plugins whose data the dialog reads: MediaPortal's music views,
// MovingPictures' categories, OnlineVideos' sites and MP-TVSeries' views. Each reads its data from
// a plain XML file in MediaPortal's config folder.
using System.Collections.Generic;
using System.Xml;
using MediaPortal.Configuration;

namespace MediaPortal.GUI.View
{
  public class ViewDefinition
  {
    public string Name { get; set; }
    public string LocalizedName { get; set; }
  }
}

namespace MediaPortal.GUI.Translation
{
  public class Translator
  {
  }
}

namespace MediaPortal.GUI.Music
{
  using MediaPortal.GUI.View;

  /// <summary>The music views, from MusicViews.xml: &lt;views&gt;&lt;view name="" localizedName=""/&gt;.</summary>
  public class MusicViewHandler
  {
    public MusicViewHandler()
    {
      Views = new List<ViewDefinition>();
      XmlDocument doc = new XmlDocument();
      doc.Load(Config.GetFile(Config.Dir.Config, "MusicViews.xml"));
      foreach (XmlElement view in doc.SelectNodes("/views/view"))
        Views.Add(new ViewDefinition { Name = view.GetAttribute("name"), LocalizedName = view.GetAttribute("localizedName") });
    }

    public List<ViewDefinition> Views { get; private set; }
  }
}

namespace MediaPortal.Plugins.MovingPictures.Database
{
  /// <summary>
  /// This class is empty here; MovingPictures' DBMovieInfo holds a movie's details.
  /// </summary>
  public class DBMovieInfo
  {
  }
}

namespace Cornerstone.Database.Tables
{
  public class DBNode<T>
  {
    public DBNode()
    {
      Children = new List<DBNode<T>>();
    }

    public string Name { get; set; }
    public List<DBNode<T>> Children { get; private set; }
    public bool HasChildren { get { return Children.Count > 0; } }
  }

  public class DBMenu<T>
  {
    public DBMenu()
    {
      RootNodes = new List<DBNode<T>>();
    }

    public List<DBNode<T>> RootNodes { get; private set; }
  }
}

namespace MediaPortal.Plugins.MovingPictures
{
  using Cornerstone.Database.Tables;
  using MediaPortal.Plugins.MovingPictures.Database;

  public static class MovingPicturesCore
  {
    public static MoviesSettings Settings { get { return new MoviesSettings(); } }
  }

  /// <summary>The category tree, from MovingPicturesCategories.xml: nested &lt;node name=""&gt; under &lt;menu&gt;.</summary>
  public class MoviesSettings
  {
    public DBMenu<DBMovieInfo> CategoriesMenu
    {
      get
      {
        // Each read parses MovingPicturesCategories.xml again; MovingPictures keeps its category
        // menu in its database.
        DBMenu<DBMovieInfo> menu = new DBMenu<DBMovieInfo>();
        XmlDocument doc = new XmlDocument();
        doc.Load(Config.GetFile(Config.Dir.Config, "MovingPicturesCategories.xml"));
        AddNodes(doc.DocumentElement, menu.RootNodes);
        return menu;
      }
    }

    private static void AddNodes(XmlElement parent, List<DBNode<DBMovieInfo>> nodes)
    {
      foreach (XmlElement element in parent.SelectNodes("node"))
      {
        DBNode<DBMovieInfo> node = new DBNode<DBMovieInfo> { Name = element.GetAttribute("name") };
        AddNodes(element, node.Children);
        nodes.Add(node);
      }
    }
  }
}

namespace OnlineVideos
{
  using OnlineVideos.Sites;

  public class Category
  {
    public string Name { get; set; }
  }

  public class SiteSettings
  {
    public SiteSettings()
    {
      Categories = new List<Category>();
    }

    public string Name { get; set; }
    public List<Category> Categories { get; private set; }
    public bool DynamicCategoriesDiscovered { get; set; }
  }

  /// <summary>The sites, from OnlineVideoSites.xml in ConfigDir: &lt;sites&gt;&lt;site name=""&gt;&lt;category name=""/&gt;.</summary>
  public class OnlineVideoSettings
  {
    private static readonly OnlineVideoSettings instance = new OnlineVideoSettings();
    private readonly List<SiteSettings> sites = new List<SiteSettings>();

    public static OnlineVideoSettings Instance { get { return instance; } }

    public string ConfigDir { get; set; }
    public string DllsDir { get; set; }
    public string DownloadDir { get; set; }
    public OnlineVideos.MediaPortal1.FavoritesDatabase FavDB { get; set; }
    public Dictionary<string, SiteUtilBase> SiteUtilsList { get; private set; }

    internal string SitesFile { get { return System.IO.Path.Combine(ConfigDir, "OnlineVideoSites.xml"); } }

    public void LoadSites()
    {
      sites.Clear();
      XmlDocument doc = new XmlDocument();
      doc.Load(SitesFile);
      foreach (XmlElement site in doc.SelectNodes("/sites/site"))
        sites.Add(new SiteSettings { Name = site.GetAttribute("name") });
    }

    public void BuildSiteUtilsList()
    {
      SiteUtilsList = new Dictionary<string, SiteUtilBase>();
      foreach (SiteSettings site in sites)
        SiteUtilsList[site.Name] = new SiteUtilBase(site);
    }
  }
}

namespace OnlineVideos.Sites
{
  using OnlineVideos;

  public class SiteUtilBase
  {
    public SiteUtilBase(SiteSettings settings)
    {
      Settings = settings;
    }

    public SiteSettings Settings { get; private set; }

    /// <summary>Loads this site's categories from the sites file and marks them discovered.</summary>
    public int DiscoverDynamicCategories()
    {
      XmlDocument doc = new XmlDocument();
      doc.Load(OnlineVideoSettings.Instance.SitesFile);
      Settings.Categories.Clear();
      foreach (XmlElement category in doc.SelectNodes("/sites/site[@name='" + Settings.Name + "']/category"))
        Settings.Categories.Add(new Category { Name = category.GetAttribute("name") });
      Settings.DynamicCategoriesDiscovered = true;
      return Settings.Categories.Count;
    }
  }
}

namespace OnlineVideos.MediaPortal1
{
  public static class Translator
  {
    public static MediaPortal.GUI.Translation.Translator Lang { get { return new MediaPortal.GUI.Translation.Translator(); } }
  }

  public class FavoritesDatabase
  {
    private static readonly FavoritesDatabase instance = new FavoritesDatabase();
    public static FavoritesDatabase Instance { get { return instance; } }
  }
}

namespace WindowPlugins.GUITVSeries
{
  /// <summary>The series views, from TVSeriesViews.xml: &lt;views&gt;&lt;view name="" title=""/&gt;.</summary>
  public static class DBView
  {
    public static List<KeyValuePair<string, string>> GetSkinViews()
    {
      List<KeyValuePair<string, string>> views = new List<KeyValuePair<string, string>>();
      XmlDocument doc = new XmlDocument();
      doc.Load(Config.GetFile(Config.Dir.Config, "TVSeriesViews.xml"));
      foreach (XmlElement view in doc.SelectNodes("/views/view"))
        views.Add(new KeyValuePair<string, string>(view.GetAttribute("name"), view.GetAttribute("title")));
      return views;
    }
  }
}
