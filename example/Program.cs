// Does MediaPortal's part for the plugin, over the stand-in in stubs/:
//   setup  lists the plugin as MediaPortal's configuration does and opens its dialog;
//   run    starts the plugin and plays the host from commands read a line at a time.
using System;
using System.Linq;
using System.Threading;
using MediaPortal.Configuration;
using MediaPortal.GUI.Library;
using MediaPortal.Plugins;
using Action = MediaPortal.GUI.Library.Action;
using Plugin = MediaPortal.Plugins.BackdropMenuEditor;

static class Program
{
  /// <summary>
  /// Control ids that Print reports on; any other control in the active window is left out, and
  /// these are listed in ascending id order.
  /// </summary>
  static readonly int[] Overlays = { 93761232, 93761234, 93761236, 93761254, 93761264 };

  /// <summary>
  /// The setup branch opens the plugin's WinForms dialog through ShowPlugin, and WinForms needs a
  /// single-threaded apartment.
  /// </summary>
  [STAThread]
  static int Main(string[] args)
  {
    Plugin plugin = new Plugin();
    if (args.Length == 1 && args[0] == "setup")
    {
      string text, image, focus, picture;
      // GetHome fills the four out strings, but only its boolean result is printed.
      bool home = plugin.GetHome(out text, out image, out focus, out picture);
      PluginIconsAttribute icons = (PluginIconsAttribute)Attribute.GetCustomAttribute(typeof(Plugin), typeof(PluginIconsAttribute));
      string[] resources = typeof(Plugin).Assembly.GetManifestResourceNames();
      Console.WriteLine("PluginName: " + plugin.PluginName());
      Console.WriteLine("Description: " + plugin.Description());
      Console.WriteLine("Author: " + plugin.Author());
      Console.WriteLine("GetWindowId: " + plugin.GetWindowId());
      Console.WriteLine("CanEnable: " + plugin.CanEnable() + ", DefaultEnabled: " + plugin.DefaultEnabled() + ", HasSetup: " + plugin.HasSetup());
      Console.WriteLine("GetHome: " + home);
      // Each icon resource name is followed by True or False for whether the plugin's assembly
      // embeds a manifest resource of exactly that name.
      Console.WriteLine("Icons: " + icons.ActivatedResourceName + " " + resources.Contains(icons.ActivatedResourceName) + ", " + icons.DeactivatedResourceName + " " + resources.Contains(icons.DeactivatedResourceName));
      plugin.ShowPlugin();
      return 0;
    }
    if (args.Length == 1 && args[0] == "run")
    {
      // MediaPortal shows the basic home when it starts.
      GUIWindowManager.Add(new GUIWindow((int)GUIWindow.Window.WINDOW_SECOND_HOME));
      // An active window must exist before Print runs right after Start, because Print reads the
      // active window's controls and GetWindow gives null for the initial id -1.
      GUIWindowManager.ActivateWindow((int)GUIWindow.Window.WINDOW_SECOND_HOME);
      plugin.Start();
      Print();
      string line;
      while ((line = Console.ReadLine()) != null)
      {
        // At most three parts, with empty ones dropped: the command, its first argument, and the
        // rest of the line as one piece, so "property #x a b" sets #x to "a b".
        string[] words = line.Split(new[] { ' ' }, 3, StringSplitOptions.RemoveEmptyEntries);
        if (words.Length == 0)
          continue;
        switch (words[0])
        {
          case "window":
            int id = int.Parse(words[1]);
            // The first mention of an id creates an empty window; each "window N facade" adds a
            // further facade control with id 50.
            if (GUIWindowManager.GetWindow(id) == null)
              GUIWindowManager.Add(new GUIWindow(id));
            if (words.Length > 2 && words[2] == "facade")
              GUIWindowManager.GetWindow(id).controlList.Add(new GUIFacadeControl(50));
            GUIWindowManager.ActivateWindow(id);
            break;
          case "focus":
            GUIControl.FocusControl(GUIWindowManager.ActiveWindow, int.Parse(words[1]));
            break;
          case "key":
            // Only left, right, up and down name an action type here, giving ACTION_MOVE_LEFT and
            // so on; any other word makes Enum.Parse throw.
            Action.ActionType type = (Action.ActionType)Enum.Parse(typeof(Action.ActionType), "ACTION_MOVE_" + words[1].ToUpperInvariant());
            // Going through OnAction updates the last-activity time for these move actions and
            // reaches every OnNewAction handler.
            GUIWindowManager.OnAction(new Action(type, 0, 0));
            break;
          case "property":
            GUIPropertyManager.SetProperty(words[1], words.Length > 2 ? words[2] : "");
            break;
          case "wait":
            // Parsed with the invariant culture so that "0.5" means half a second whatever the
            // machine's locale.
            Thread.Sleep(TimeSpan.FromSeconds(double.Parse(words[1], System.Globalization.CultureInfo.InvariantCulture)));
            break;
          case "stop":
            plugin.Stop();
            break;
          default:
            Console.WriteLine("unknown command: " + words[0]);
            // continue skips Print, so an unknown command produces only this error line.
            continue;
        }
        Print();
      }
      return 0;
    }
    // Any other argument list, including none, ends with exit code 2.
    Console.Error.WriteLine("usage: BackdropMenuEditorExample.exe setup|run");
    return 2;
  }

  static void Print()
  {
    // One line per state, such as window 35 focus -1 shown [] hidden [] layout "" when nothing has
    // been focused, no overlay control exists and the layout property was never set.
    GUIWindow window = GUIWindowManager.GetWindow(GUIWindowManager.ActiveWindow);
    var named = window.controlList.Where(c => Overlays.Contains(c.GetID)).OrderBy(c => c.GetID).ToList();
    Console.WriteLine("window " + window.GetID + " focus " + window.GetFocusControlId()
      + " shown [" + string.Join(" ", named.Where(c => c.IsVisible).Select(c => c.GetID)) + "]"
      + " hidden [" + string.Join(" ", named.Where(c => !c.IsVisible).Select(c => c.GetID)) + "]"
      + " layout \"" + GUIPropertyManager.GetProperty("#facadeview.layout") + "\"");
  }
}
