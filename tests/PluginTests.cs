/*
 * Drives the plugin in process against GUIWindowManager windows. Started copies the sample folder,
 * writes the given settings as entry/value pairs, activates the basic home window 35, starts the
 * plugin, runs the test body and stops the plugin even when the body fails. Keys are sent through
 * GUIWindowManager.OnAction, and idle time is faked by moving GUIGraphicsContext.LastActivity
 * back. Because the plugin reacts on its own timer, positive checks poll with Eventually, while
 * checks that something never happens sleep a fixed 800 ms. Control visibility is read by id, and
 * null means the plugin never added that control to the window.
 */
using System;
using System.Linq;
using System.Threading;
using MediaPortal.GUI.Library;
using Xunit;
using Action = MediaPortal.GUI.Library.Action;
using Plugin = MediaPortal.Plugins.BackdropMenuEditor;

namespace BackdropMenuEditor.Tests
{
  public class PluginTests
  {
    /// <summary>
    /// The home window id and the ids of the overlay controls the plugin shows and hides.
    /// </summary>
    const int Home = 35, Description = 93761234, Clock = 93761232, HomeIdle = 93761236, Left = 93761254, Right = 93761264;

    /// <summary>A fresh window made active, as MediaPortal activates it; with a facade 50 when asked.</summary>
    static GUIWindow Window(int id, bool facade = false)
    {
      var window = new GUIWindow(id);
      if (facade)
        window.controlList.Add(new GUIFacadeControl(50));
      GUIWindowManager.Add(window);
      GUIWindowManager.ActivateWindow(id);
      return window;
    }

    /// <summary>Whether the control is shown; null while nothing has named it.</summary>
    static bool? Shown(GUIWindow window, int id)
    {
      GUIControl control = window.controlList.FirstOrDefault(c => c.GetID == id);
      return control == null ? (bool?)null : control.IsVisible;
    }

    static void Key(Action.ActionType type)
    {
      GUIWindowManager.OnAction(new Action(type, 0, 0));
    }

    static void IdleFor(int seconds)
    {
      // Backdates the last input by the given seconds; IdleFor(0) marks the user as active right
      // now.
      GUIGraphicsContext.LastActivity = DateTime.Now.AddSeconds(-seconds);
    }

    static bool Eventually(Func<bool> condition)
    {
      // Polls up to 60 times at 50 ms, about three seconds, then checks one last time.
      for (int i = 0; i < 60 && !condition(); i++)
        Thread.Sleep(50);
      return condition();
    }

    /// <summary>Starts the plugin on the basic home with the given settings, runs the body, stops it.</summary>
    static void Started(Action<Plugin, GUIWindow> body, params string[] settings)
    {
      Sample.Copy();
      if (settings.Length > 0)
        Sample.Set("BackdropMenuEditor", settings);
      // Resets activity so idle time left over from an earlier test cannot fire at start.
      GUIGraphicsContext.LastActivity = DateTime.Now;
      GUIWindow home = Window(Home);
      var plugin = new Plugin();
      plugin.Start();
      try { body(plugin, home); }
      finally { plugin.Stop(); }
    }

    [Fact]
    public void Start_hides_the_description_and_runs_the_idle_timer_with_3_and_7_seconds_by_default()
    {
      Started((plugin, home) =>
      {
        Assert.False(Shown(home, Description));
        // With default settings, 5 s idle on home shows the home idle overlay but not yet the
        // description, and 8 s shows the description; the Pictures window needs only 4 s.
        IdleFor(5);
        Assert.True(Eventually(() => Shown(home, HomeIdle) == true));
        Assert.False(Shown(home, Description));
        IdleFor(8);
        Assert.True(Eventually(() => Shown(home, Description) == true));
        GUIWindow pictures = Window((int)GUIWindow.Window.WINDOW_PICTURES);
        IdleFor(4);
        Assert.True(Eventually(() => Shown(pictures, Description) == true));
      });
    }

    [Fact]
    public void Start_does_nothing_for_another_skin()
    {
      Sample.Copy();
      using (var settings = new MediaPortal.Profile.Settings(Sample.File("Config", "MediaPortal.xml")))
        settings.SetValue("skin", "name", "DefaultWide");
      GUIWindow home = Window(Home);
      var plugin = new Plugin();
      plugin.Start();
      Key(Action.ActionType.ACTION_MOVE_RIGHT);
      IdleFor(10);
      Thread.Sleep(800);
      plugin.Stop();
      Assert.Empty(home.controlList);
    }

    [Fact]
    public void Fullscreen_stops_the_timer_until_a_key_outside_fullscreen_and_a_window_without_facade_clears_the_layout()
    {
      Started((plugin, home) =>
      {
        GUIPropertyManager.SetProperty("#facadeview.layout", "list");
        // Activating window 7, which has no facade, clears the layout property; window 8, which
        // has facade 50, keeps "list".
        Window(7);
        Assert.Equal("", GUIPropertyManager.GetProperty("#facadeview.layout"));
        GUIPropertyManager.SetProperty("#facadeview.layout", "list");
        Window(8, facade: true);
        Assert.Equal("list", GUIPropertyManager.GetProperty("#facadeview.layout"));

        // A key pressed inside fullscreen TV does not restart idling, so home stays without the
        // idle overlay even after 10 s; the first key outside fullscreen restarts it.
        Window((int)GUIWindow.Window.WINDOW_TVFULLSCREEN);
        Key(Action.ActionType.ACTION_MOVE_LEFT);
        GUIWindow again = Window(Home);
        IdleFor(10);
        Thread.Sleep(800);
        Assert.Null(Shown(again, HomeIdle));
        Key(Action.ActionType.ACTION_MOVE_DOWN);
        Assert.True(Eventually(() => Shown(again, HomeIdle) == true));
      }, "IdleTimeBasic", "1", "IdleTimeOther", "1");
    }

    [Fact]
    public void Arrow_keys_show_and_hide_the_overlays_and_left_out_of_the_group_returns_focus()
    {
      Started((plugin, home) =>
      {
        // Right shows the Left overlay and hides the description and home idle overlays; down
        // shows Right, up hides it again, and left hides Left.
        Key(Action.ActionType.ACTION_MOVE_RIGHT);
        Assert.True(Shown(home, Left));
        Assert.False(Shown(home, Description));
        Assert.False(Shown(home, HomeIdle));
        Key(Action.ActionType.ACTION_MOVE_DOWN);
        Assert.True(Shown(home, Right));
        Key(Action.ActionType.ACTION_MOVE_UP);
        Assert.False(Shown(home, Right));
        Key(Action.ActionType.ACTION_MOVE_LEFT);
        Assert.False(Shown(home, Left));

        // Focus moves through two group items, then to 91919981 outside the group; right then left
        // must put focus back on 93761002.
        GUIControl.FocusControl(Home, 93761002);
        GUIControl.FocusControl(Home, 93761003);
        Key(Action.ActionType.ACTION_MOVE_DOWN);
        GUIControl.FocusControl(Home, 91919981);
        Key(Action.ActionType.ACTION_MOVE_RIGHT);
        Key(Action.ActionType.ACTION_MOVE_LEFT);
        Assert.Equal(93761002, home.GetFocusControlId());
      }, "IdleTimeBasic", "5");
    }

    [Fact]
    public void The_idle_overlay_shows_per_window_and_hides_when_the_user_is_active_again()
    {
      Started((plugin, home) =>
      {
        // Waits for focus to reach control 50 before faking idle time.
        Assert.True(Eventually(() => home.GetFocusControlId() == 50));
        IdleFor(3);
        Assert.True(Eventually(() => Shown(home, Description) == true && Shown(home, Clock) == true));
        // Activity hides the clock again while the description stays shown.
        IdleFor(0);
        Assert.True(Eventually(() => Shown(home, Clock) == false));
        Assert.True(Shown(home, Description));

        GUIWindow videos = Window((int)GUIWindow.Window.WINDOW_VIDEOS, facade: true);
        GUIControl.FocusControl(videos.GetID, 50);
        // With a real selection in a facade window, idling shows the description and focuses it;
        // activity hides it and returns focus to 50.
        GUIPropertyManager.SetProperty("#selecteditem", "Some Film");
        IdleFor(3);
        Assert.True(Eventually(() => Shown(videos, Description) == true && videos.GetFocusControlId() == Description));
        IdleFor(0);
        Assert.True(Eventually(() => Shown(videos, Description) == false && videos.GetFocusControlId() == 50));
      }, "IdleTimeBasic", "1", "IdleTimeOther", "1", "doHideClock", "False");
    }

    [Fact]
    public void After_stop_the_plugin_no_longer_reacts()
    {
      Started((plugin, home) =>
      {
        // Stops inside the body, so the finally in Started stops the plugin a second time.
        plugin.Stop();
        Key(Action.ActionType.ACTION_MOVE_RIGHT);
        IdleFor(10);
        Thread.Sleep(800);
        Assert.Null(Shown(home, Left));
        Assert.False(Shown(home, Description));
      }, "IdleTimeBasic", "1");
    }

    [Fact]
    public void The_setup_entry_describes_the_plugin_and_opens_the_dialog()
    {
      Sample.Copy();
      var plugin = new Plugin();
      string text, image, focus, picture;
      Assert.Equal("BackdropMenuEditor Menu Editor", plugin.PluginName());
      Assert.Equal("BackdropMenuEditor skin menu (basichome) editor for MediaPortal.", plugin.Description());
      Assert.Equal("brimelia", plugin.Author());
      Assert.Equal(730710, plugin.GetWindowId());
      Assert.True(plugin.CanEnable() && plugin.DefaultEnabled() && plugin.HasSetup());
      // The plugin adds no home menu entry.
      Assert.False(plugin.GetHome(out text, out image, out focus, out picture));
      var icons = (MediaPortal.Configuration.PluginIconsAttribute)Attribute.GetCustomAttribute(typeof(Plugin), typeof(MediaPortal.Configuration.PluginIconsAttribute));
      string[] resources = typeof(Plugin).Assembly.GetManifestResourceNames();
      // Both icon resources named by the attribute must be embedded in the plugin's assembly.
      Assert.Contains(icons.ActivatedResourceName, resources);
      Assert.Contains(icons.DeactivatedResourceName, resources);
      // The dialog is closed by Ui.Run, which raises the save prompt; with no answers given it is
      // answered No and is the only dialog recorded.
      var seen = Ui.Run(plugin.ShowPlugin);
      Assert.Equal(new[] { "Save Changes?: Do you want to save your changes?" }, seen);
    }

    [Fact]
    public void Idle_rules_zero_turns_idling_off_the_basic_time_is_for_the_basic_home_only_hide_clock_hides_it_and_lists_need_a_real_selection()
    {
      Started((plugin, home) =>
      {
        // An IdleTimeBasic of 0 turns off idling on home, even after 10 s.
        IdleFor(10);
        Thread.Sleep(800);
        Assert.Null(Shown(home, HomeIdle));
        Assert.False(Shown(home, Description));
      }, "IdleTimeBasic", "0", "IdleTimeOther", "1");

      Started((plugin, home) =>
      {
        GUIWindow pictures = Window((int)GUIWindow.Window.WINDOW_PICTURES);
        // The Pictures window uses IdleTimeOther of 20, so 3 s is too short there, while home with
        // IdleTimeBasic of 1 shows the description with the clock hidden.
        IdleFor(3);
        Thread.Sleep(800);
        Assert.NotEqual(true, Shown(pictures, Description));
        GUIWindow homeAgain = Window(Home);
        Assert.True(Eventually(() => Shown(homeAgain, Description) == true && Shown(homeAgain, Clock) == false));

        GUIWindow recorded = Window((int)GUIWindow.Window.WINDOW_RECORDEDTV, facade: true);
        GUIControl.FocusControl(recorded.GetID, 50);
        IdleFor(30);
        // Neither ".." nor "x" counts as a selection that shows the description, even after 30 s
        // idle; "News" does.
        foreach (string notReal in new[] { "..", "x" })
        {
          GUIPropertyManager.SetProperty("#selecteditem", notReal);
          Thread.Sleep(800);
          Assert.NotEqual(true, Shown(recorded, Description));
        }
        GUIPropertyManager.SetProperty("#selecteditem", "News");
        Assert.True(Eventually(() => Shown(recorded, Description) == true));

        GUIWindow genres = Window((int)GUIWindow.Window.WINDOW_MUSIC_GENRE, facade: true);
        GUIControl.FocusControl(genres.GetID, 50);
        GUIPropertyManager.SetProperty("#selecteditem", "Song");
        // In the music genre window the description stays hidden while these info properties are
        // all empty, and shows once #genre has a value.
        foreach (string property in new[] { "#ArtistInfo.Genres", "#genre", "#ArtistInfo.Bio", "#AlbumInfo.Review", "#comment" })
          GUIPropertyManager.SetProperty(property, "");
        Thread.Sleep(800);
        Assert.NotEqual(true, Shown(genres, Description));
        GUIPropertyManager.SetProperty("#genre", "Rock");
        Assert.True(Eventually(() => Shown(genres, Description) == true));
      }, "IdleTimeBasic", "1", "IdleTimeOther", "20", "doHideClock", "True");
    }
  }
}
