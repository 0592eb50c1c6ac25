using System;

using MediaPortal.GUI.Library;
using MediaPortal.Configuration;
using MediaPortal.Profile;

using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using System.Threading;
using System.Timers;

namespace MediaPortal.Plugins
{
  [MediaPortal.Configuration.PluginIcons("BackdropMenuEditor.logo.png", "BackdropMenuEditor.logo_disabled.png")]
  public class BackdropMenuEditor : IPlugin, ISetupForm
  {
    /// <summary>
    /// Guards UpdateImageTimer so that timer ticks never overlap; a tick that finds the lock taken
    /// is skipped, not queued.
    /// </summary>
    private readonly object lockObject = new object();
    private System.Timers.Timer refreshTimer;
    /// <summary>
    /// Idle threshold in milliseconds. Zero turns off both idle checks. Start and window activation
    /// overwrite it from the settings.
    /// </summary>
    private int iTimeout = 5000;
    private string IdleTimeOther;
    private string IdleTimeBasic;
    private bool _isVisible = false;
    private int _prevFocusedID = 0;      // set just outside homemenu
    /// <summary>
    /// Starts at 50 so the first refocus on the basic home menu has a valid control id.
    /// </summary>
    private int _prevFocusedIDHome = 50; // set to 50, so no error message at startup
    private int _currFocusedID;
    private string doHideClock;

    #region Utils
    private void SetProperty(string property, string value)
    {
      // A null property name is ignored, not passed on.
      if (property == null)
        return;

      // An empty value becomes a single space, so the property still exists and reads as
      // non-empty.
      if (string.IsNullOrEmpty(value))
        value = " ";

      GUIPropertyManager.SetProperty(property, value);
    }

    /// <summary>
    /// set value '""' if string is empty or null -to fix non existing return when property is evaluated
    /// </summary>
    /// <param name="property"></param>
    /// <param name="value"></param>
    private void SetBlankProperty(string property, string value)
    {
      if (property == null)
        return;

      // Unlike SetProperty, an empty value here stays empty, not a space.
      if (string.IsNullOrEmpty(value))
        value = "";

      GUIPropertyManager.SetProperty(property, value);
    }
    #endregion

    #region Main Code
    public void GUIWindowManager_OnActivateWindow(int activeWindowId)
    {
      // is facade loaded view for this window or not
      try
      {
        // System.Timers.Timer raises Elapsed on a thread-pool thread, so the overlay logic can run
        // while fullscreen windows are open; stopping it there keeps the overlay untouched. A
        // later arrow-key action restarts it.
        if (refreshTimer != null && refreshTimer.Enabled == true)
          if (activeWindowId == (int)GUIWindow.Window.WINDOW_TVFULLSCREEN || activeWindowId == (int)GUIWindow.Window.WINDOW_FULLSCREEN_VIDEO)
          {
            refreshTimer.Stop(); // stop refresh timer to avoid changing of background by plugin in such windows
          }

        // idle timers (different skin issues)
        bool facadeexist = false;
        // GetWindow can return null for an unknown id; the resulting exception is swallowed, and
        // SetTimeout is then skipped for that activation.
        GUIControlCollection windowcontrols = GUIWindowManager.GetWindow(activeWindowId).controlList;
        foreach (GUIControl control in windowcontrols)
        {
          if (control is GUIFacadeControl)
          {
            facadeexist = true;
            break;
          }
        }
        // Clears the layout property when a window has no facade, so a value left by the previous
        // window does not leak into the next.
        if (!facadeexist)
          GUIPropertyManager.SetProperty("#facadeview.layout", string.Empty);
        SetTimeout(activeWindowId, 0);
      }
      catch (Exception)
      {
      }
    }

    private void SetTimeout(int activeWindowId, int addSeconds)
    {
      // WINDOW_SECOND_HOME uses IdleTimeBasic and every other window uses IdleTimeOther; both are
      // whole seconds, so "3" with addSeconds 0 gives 3000 ms. int.Parse throws on a non-numeric
      // setting, and callers swallow that exception, leaving iTimeout at its previous value.
      if (activeWindowId == (int)GUIWindow.Window.WINDOW_SECOND_HOME) // basic home menu window
        iTimeout = (int.Parse(IdleTimeBasic) + addSeconds) * 1000;
      else
        iTimeout = (int.Parse(IdleTimeOther) + addSeconds) * 1000;
    }

    // method navigates to MpConfigFile
    // needed to fetch information if plugin should be active for actual skin
    public bool readMPConfigFile(Settings xmlreader)
    {
      string selSkinName = xmlreader.GetValueAsString("skin", "name", "");

      // The plugin is active only when the skin name is exactly "Backdrop", compared
      // case-sensitively.
      if (selSkinName != null && selSkinName.Equals("Backdrop"))
      {
        return true;
      }
      return false;
    }

    //Read settings from BackdropMenuEditor.xml
    public void readConfigFile(Settings xmlreader)
    {
      doHideClock = xmlreader.GetValueAsString("BackdropMenuEditor", "doHideClock", "");

      // This default is overwritten by the next line, so it has no effect.
      if (IdleTimeOther == null || IdleTimeOther.Length <= 0)
        IdleTimeOther = "False";
      IdleTimeOther = xmlreader.GetValueAsString("BackdropMenuEditor", "IdleTimeOther", "");
      // An empty or missing setting falls back to 3 seconds for other windows; the basic home
      // default is 7.
      if (IdleTimeOther == null || IdleTimeOther.Length <= 0)
        IdleTimeOther = "3";

      IdleTimeBasic = xmlreader.GetValueAsString("BackdropMenuEditor", "IdleTimeBasic", "");
      if (IdleTimeBasic == null || IdleTimeBasic.Length <= 0)
        IdleTimeBasic = "7";
    }

    #region start/stop
    public void Start()
    {
      try
      {
        if (CheckSkinName())
        {
          using (Settings xmlreader = new Settings(Config.GetFile(Config.Dir.Config, "BackdropMenuEditor.xml")))
          {
            readConfigFile(xmlreader);
          }
          // The timer ticks every 500 ms from here on; the fullscreen windows stop it and an
          // arrow-key action in OnNewAction starts it again.
          refreshTimer = new System.Timers.Timer(500.0);
          // The basic home timeout is set because that is the expected first window; the first
          // window activation sets it again.
          SetTimeout((int)GUIWindow.Window.WINDOW_SECOND_HOME, 0);
          refreshTimer.Elapsed += new ElapsedEventHandler(UpdateImageTimer);
          refreshTimer.Interval = 500.0;
          GUIControl.HideControl(GUIWindowManager.ActiveWindow, 93761234);

          // Stop removes both handlers again.
          GUIWindowManager.OnActivateWindow += new GUIWindowManager.WindowActivationHandler(GUIWindowManager_OnActivateWindow);
          GUIWindowManager.OnNewAction += new OnActionHandler(GUIWindowManager_OnNewAction);
          refreshTimer.Start();
        }
      }
      catch (Exception)
      {
      }
    }

    //identify if timeout has been reached
    public bool IsIdle()
    {
      try
      {
        if (iTimeout == 0) //no timeout needed
          return false;

        // LastActivity is the time of the last user input, so for example 5000 ms of idle time
        // against a 5000 ms timeout counts as idle.
        TimeSpan ts = DateTime.Now - GUIGraphicsContext.LastActivity;
        if (ts.TotalMilliseconds >= iTimeout)
          return true;
      }
      catch {}
      return false;
    }

    //identify if timeout has been reached for basic home menu
    public bool IsIdleBasichomeMenu()
    {
      try
      {
        if (iTimeout == 0) //no timeout needed
          return false;

        TimeSpan ts = DateTime.Now - GUIGraphicsContext.LastActivity;
        // A fixed 350 ms threshold, independent of the configured timeout, makes the 93761236
        // control appear almost at once on the basic home menu. It still returns false when
        // iTimeout is 0.
        if (ts.TotalMilliseconds >= 350)
          return true;
      }
      catch { }
      return false;
    }

    void GUIWindowManager_OnNewAction(MediaPortal.GUI.Library.Action action)
    {
      if (action.IsUserAction())
      {
        int actWin = GUIWindowManager.ActiveWindow;
        if (action.wID == MediaPortal.GUI.Library.Action.ActionType.ACTION_MOVE_LEFT)
        {
          // Video and TV fullscreen never restart the timer, matching the stop in
          // GUIWindowManager_OnActivateWindow.
          if (refreshTimer != null && refreshTimer.Enabled == false && actWin != (int)GUIWindow.Window.WINDOW_TVFULLSCREEN && actWin != (int)GUIWindow.Window.WINDOW_FULLSCREEN_VIDEO)
            refreshTimer.Start();

          GUIControl.HideControl(actWin, 93761254); // HideControl DescriptionBackground
          GUIControl.HideControl(actWin, 93761234);
          GUIControl.HideControl(actWin, 93761236);
          // Focus ids are compared by decimal prefix, so any id that starts with 9191998 or
          // 9191999 counts as part of that group.
          if (actWin == (int)GUIWindow.Window.WINDOW_SECOND_HOME && (_currFocusedID.ToString().StartsWith("9191998") || _currFocusedID.ToString().StartsWith("9191999")))
          {
            // Moving left out of that group sends focus back to the button stored in
            // _prevFocusedID.
            GUIMessage msg = new GUIMessage(GUIMessage.MessageType.GUI_MSG_SETFOCUS, actWin, 0, _prevFocusedID, 0,0, null); // set focus to button outside
            GUIWindowManager.GetWindow(actWin).OnMessage(msg);
            _currFocusedID = 0;
          }
        }
        else if (action.wID == MediaPortal.GUI.Library.Action.ActionType.ACTION_MOVE_RIGHT)
        {
          if (refreshTimer != null && refreshTimer.Enabled == false && actWin != (int)GUIWindow.Window.WINDOW_TVFULLSCREEN && actWin != (int)GUIWindow.Window.WINDOW_FULLSCREEN_VIDEO)
            refreshTimer.Start();

          GUIControl.ShowControl(actWin, 93761254); // ShowControl DescriptionBackground
          GUIControl.HideControl(actWin, 93761234);
          GUIControl.HideControl(actWin, 93761236);
          _currFocusedID = GUIWindowManager.GetWindow(actWin).GetFocusControlId();
        }
        else if (action.wID == MediaPortal.GUI.Library.Action.ActionType.ACTION_MOVE_UP)
        {
          if (refreshTimer != null && refreshTimer.Enabled == false && actWin != (int)GUIWindow.Window.WINDOW_TVFULLSCREEN && actWin != (int)GUIWindow.Window.WINDOW_FULLSCREEN_VIDEO)
            refreshTimer.Start();

          GUIControl.HideControl(actWin, 93761264); // button right
          GUIControl.HideControl(actWin, 93761234); // HideControl DescriptionBackground

          // The focus before this move is recorded only while focus is outside the 9191998/9191999
          // group, so the return target always lies outside it.
          if (actWin == (int)GUIWindow.Window.WINDOW_SECOND_HOME && !_currFocusedID.ToString().StartsWith("9191998") && !_currFocusedID.ToString().StartsWith("9191999"))
            _prevFocusedID = GUIWindowManager.GetWindow(actWin).PreviousFocusedId;
        }
        else if (action.wID == MediaPortal.GUI.Library.Action.ActionType.ACTION_MOVE_DOWN)
        {
          if (refreshTimer != null && refreshTimer.Enabled == false && actWin != (int)GUIWindow.Window.WINDOW_TVFULLSCREEN && actWin != (int)GUIWindow.Window.WINDOW_FULLSCREEN_VIDEO)
            refreshTimer.Start();

          GUIControl.ShowControl(actWin, 93761264); // button right
          GUIControl.HideControl(actWin, 93761234); // HideControl DescriptionBackground

          if (actWin == (int)GUIWindow.Window.WINDOW_SECOND_HOME && !_currFocusedID.ToString().StartsWith("9191998") && !_currFocusedID.ToString().StartsWith("9191999"))
            _prevFocusedID = GUIWindowManager.GetWindow(actWin).PreviousFocusedId;
        }
      }
    }

    public void Stop()
    {
      try
      {
        if (refreshTimer != null && refreshTimer.Enabled == true)
        {
          refreshTimer.Stop();
        }
        GUIWindowManager.OnActivateWindow -= new GUIWindowManager.WindowActivationHandler(GUIWindowManager_OnActivateWindow);
        GUIWindowManager.OnNewAction -= new OnActionHandler(GUIWindowManager_OnNewAction);
      }
      catch (Exception)
      {
      }
    }
    #endregion
    #region UpdateImageTimer
    // will update image for both the basic home & primary home screen.
    public void UpdateImageTimer()
    {
      try
      {
        int actWin = GUIWindowManager.ActiveWindow;
        // GetFocusControlId returns -1 when nothing has focus on the basic home menu. Focus is
        // then restored to the last focused id; otherwise the current id is remembered for next
        // time.
        if (actWin == (int)GUIWindow.Window.WINDOW_SECOND_HOME && GUIWindowManager.GetWindow(actWin).GetFocusControlId() == -1)
          GUIControl.FocusControl(actWin, _prevFocusedIDHome);
        else
          _prevFocusedIDHome = GUIWindowManager.GetWindow(actWin).GetFocusControlId();

        if (IsIdleBasichomeMenu() && actWin == (int)GUIWindow.Window.WINDOW_SECOND_HOME)
        {
          GUIControl.ShowControl(GUIWindowManager.ActiveWindow, 93761236);
        }

        if (IsIdle()) // show control
        {
          if (actWin == (int)GUIWindow.Window.WINDOW_SECOND_HOME)
          {
            GUIControl.ShowControl(GUIWindowManager.ActiveWindow, 93761234); // show description
            _isVisible = true;

            // hide clock
            if (doHideClock.Equals("True"))
              GUIControl.HideControl(GUIWindowManager.ActiveWindow, 93761232); // hide clock
            else
              GUIControl.ShowControl(GUIWindowManager.ActiveWindow, 93761232); // show clock
          }
          else if (actWin == (int)GUIWindow.Window.WINDOW_PICTURES)
          {
            GUIControl.ShowControl(GUIWindowManager.ActiveWindow, 93761234); // show description
            _isVisible = true;
          }
          else if (actWin == 9811 && GUIWindowManager.GetWindow(actWin).GetFocusControlId() == 50) // TV series
          {
            GUIControl.ShowControl(GUIWindowManager.ActiveWindow, 93761234); // show description
            GUIControl.FocusControl(GUIWindowManager.ActiveWindow, 93761234);
            _isVisible = true;
          }
          else if (actWin == (int)GUIWindow.Window.WINDOW_RECORDEDTV && GUIWindowManager.GetWindow(actWin).GetFocusControlId() == 50) // recorded TV
          {
            string selectedItem = GUIPropertyManager.GetProperty("#selecteditem");
            // Single-character names and ".." count as no real selection, so the overlay is not
            // shown for them.
            if (selectedItem != null && selectedItem.Length > 1 && !selectedItem.Equals("..")) // not "parent directory"
            {
              GUIControl.ShowControl(GUIWindowManager.ActiveWindow, 93761234); // show description
              GUIControl.FocusControl(GUIWindowManager.ActiveWindow, 93761234);
              _isVisible = true;
            }
            else if (_isVisible)
              GUIControl.HideControl(GUIWindowManager.ActiveWindow, 93761234);
          }
          else if ((actWin == (int)GUIWindow.Window.WINDOW_VIDEO_TITLE || actWin == (int)GUIWindow.Window.WINDOW_VIDEOS) && GUIWindowManager.GetWindow(actWin).GetFocusControlId() == 50)
          {
            string selectedItem = GUIPropertyManager.GetProperty("#selecteditem");
            if (selectedItem != null && selectedItem.Length > 1 && !selectedItem.Equals("..")) // not "parent directory"
            {
              GUIControl.ShowControl(GUIWindowManager.ActiveWindow, 93761234); // show description
              GUIControl.FocusControl(GUIWindowManager.ActiveWindow, 93761234);
              _isVisible = true;
            }
            else if (_isVisible)
              GUIControl.HideControl(GUIWindowManager.ActiveWindow, 93761234);
          }
          else if (actWin == (int)GUIWindow.Window.WINDOW_MUSIC_GENRE && GUIWindowManager.GetWindow(actWin).GetFocusControlId() == 50)
          {
            string selectedItem = GUIPropertyManager.GetProperty("#selecteditem");
            string musicGenre1 = GUIPropertyManager.GetProperty("#ArtistInfo.Genres");
            string musicGenre2 = GUIPropertyManager.GetProperty("#genre"); //use this if #ArtistInfo.Genres is not filled, for example when music mp3 is shown
            string musicBio1 = GUIPropertyManager.GetProperty("#ArtistInfo.Bio");
            string musicBio2 = GUIPropertyManager.GetProperty("#AlbumInfo.Review"); //use this review if #ArtistInfo.Bio is empty
            string musicBio3 = GUIPropertyManager.GetProperty("#comment"); //use this if #AlbumInfo.Review is empty
            if (selectedItem != null && selectedItem.Length > 1 && !selectedItem.Equals("..")) // not "parent directory"
            {
              // Any one of the five genre or bio properties being non-empty is enough to show the
              // description.
              if ((musicGenre1 != null && musicGenre1.Length > 0) || (musicGenre2 != null && musicGenre2.Length > 0) || (musicBio1 != null && musicBio1.Length > 0) || (musicBio2 != null && musicBio2.Length > 0) || (musicBio3 != null && musicBio3.Length > 0))
              {
                GUIControl.ShowControl(GUIWindowManager.ActiveWindow, 93761234); // show description
                GUIControl.FocusControl(GUIWindowManager.ActiveWindow, 93761234);
                _isVisible = true;
              }
              else
                if (_isVisible)
                  GUIControl.HideControl(GUIWindowManager.ActiveWindow, 93761234);
            }
            else if (_isVisible)
              GUIControl.HideControl(GUIWindowManager.ActiveWindow, 93761234);
          }
          else if (actWin == 96742) //LorveLia's Image Slideshow
          {
            string layout = GUIPropertyManager.GetProperty("#facadeview.layout");
            // Focus ids 9879876, 9879877, 6, 4755, 69999 and 992899 keep their focus.
            // Only other ids move focus onto the description control.
            if (layout != null && !layout.Equals("coverflow") && GUIWindowManager.GetWindow(actWin).GetFocusControlId() == 50)
            {
              GUIControl.ShowControl(GUIWindowManager.ActiveWindow, 93761234); // show description
              if (GUIWindowManager.GetWindow(actWin).GetFocusControlId() != 9879876 && GUIWindowManager.GetWindow(actWin).GetFocusControlId() != 9879877 && GUIWindowManager.GetWindow(actWin).GetFocusControlId() != 6 && GUIWindowManager.GetWindow(actWin).GetFocusControlId() != 4755 && GUIWindowManager.GetWindow(actWin).GetFocusControlId() != 69999 && GUIWindowManager.GetWindow(actWin).GetFocusControlId() != 992899)//do not set focus on Scroll or Menu Up
                GUIControl.FocusControl(GUIWindowManager.ActiveWindow, 93761234);
              _isVisible = true;
            }
          }
          else if (actWin == 880) //HQ Radio Skin
          {
            GUIControl.ShowControl(GUIWindowManager.ActiveWindow, 93761234); // show description
            GUIControl.FocusControl(GUIWindowManager.ActiveWindow, 93761234);
            _isVisible = true;
          }
        }
        else
        {
          // When the user is active again, the overlay hides in every window except the basic home
          // menu, and focus returns to facade 50 unless it is on one of the ids excluded above.
          if (_isVisible && GUIWindowManager.ActiveWindow != (int)GUIWindow.Window.WINDOW_SECOND_HOME)
          {
            GUIControl.HideControl(GUIWindowManager.ActiveWindow, 93761234); // hide description
            if (GUIWindowManager.GetWindow(actWin).GetFocusControlId() != 9879876 && GUIWindowManager.GetWindow(actWin).GetFocusControlId() != 9879877 && GUIWindowManager.GetWindow(actWin).GetFocusControlId() != 6 && GUIWindowManager.GetWindow(actWin).GetFocusControlId() != 4755 && GUIWindowManager.GetWindow(actWin).GetFocusControlId() != 69999 && GUIWindowManager.GetWindow(actWin).GetFocusControlId() != 992899)
              GUIControl.FocusControl(GUIWindowManager.ActiveWindow, 50);
            _isVisible = false;
          }
          if (GUIWindowManager.ActiveWindow == (int)GUIWindow.Window.WINDOW_SECOND_HOME)
          {
            GUIControl.HideControl(GUIWindowManager.ActiveWindow, 93761232); // hide clock
          }
        }
      }
      catch
      {
      }
    }

    public void UpdateImageTimer(Object stateInfo, ElapsedEventArgs e)
    {
      try
      {
        // A non-blocking TryEnter drops the tick if the previous one is still running.
        if (Monitor.TryEnter(lockObject))
        {
          try
          {
            this.UpdateImageTimer();
          }
          finally
          {
            Monitor.Exit(lockObject);
          }
        }
      }
      catch { }
    }
    #endregion
    #endregion
    #region Menu setup
    public string PluginName()
    {
      return "BackdropMenuEditor Menu Editor";
    }

    public string Description()
    {
      return "BackdropMenuEditor skin menu (basichome) editor for MediaPortal.";
    }

    public string Author()
    {
      return "brimelia";
    }

    public void ShowPlugin()
    {
      BackdropMenuEditorConfig ShowPluginConfig = new BackdropMenuEditorConfig();
      // The dialog closes itself while loading when the skin files have no home structure.
      if (!ShowPluginConfig.IsDisposed)
        ShowPluginConfig.ShowDialog();
    }

    public bool CanEnable()
    {
      return true;
    }

    // method will navigate to skin file and look for skin name and verify its Backdrop
    private bool CheckSkinName()
    {
      try
      {
        // replaced with new method that looks in main MP config file instead.
        // seems to be the case that the old check method failed on latest MP abs version because sometimes MP config file contains ONLY filepath
        bool selSkin = false;
        using (Settings xmlreader = new Settings(Config.GetFile(Config.Dir.Config, "MediaPortal.xml")))
        {
          selSkin = readMPConfigFile(xmlreader);
        }

        return selSkin;
      }
      catch
      {
        return false;
      }
    }

    public int GetWindowId()
    {
      return 730710;
    }

    public bool DefaultEnabled()
    {
      return true;
    }

    public bool HasSetup()
    {
      return true;
    }

    /// <summary>
    /// If you want to use the menu of your plugin you have to 
    /// define the next 4 functions
    /// With this function you can define the text that is displayed in the menu of MediaPortal 
    /// (Dont forget to turn the visible checkbox on in TvPlugin)
    /// </summary>
    /// <param name="strButtonText">Text of the Button</param>
    /// <param name="strButtonImage">Unfocused Button Image</param>
    /// <param name="strButtonImageFocus">Focused Button Image</param>
    /// <param name="strPictureImage">Preview Picture that is loaded when button is focused</param>
    /// <returns>Button found</returns>
    public bool GetHome(out string strButtonText, out string strButtonImage, out string strButtonImageFocus, out string strPictureImage)
    {
      strButtonText = string.Empty;
      strButtonImage = string.Empty;
      strButtonImageFocus = string.Empty;
      strPictureImage = string.Empty;
      return false;  // return TRUE if you want to use this as a home-plugin
    }
    #endregion
  }
}
