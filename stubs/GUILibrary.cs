// Stand-in for MediaPortal's MediaPortal.GUI.Library: the windows, controls, properties and
// actions of the running host, with the events that a process plugin hooks. The plugin's timer
// calls in from another thread, so the shared state is guarded by one lock.
using System;
using System.Collections;
using System.Collections.Generic;

namespace MediaPortal.GUI.Library
{
  public interface IPlugin
  {
    void Start();
    void Stop();
  }

  public interface ISetupForm
  {
    string PluginName();
    string Description();
    string Author();
    void ShowPlugin();
    bool CanEnable();
    int GetWindowId();
    bool DefaultEnabled();
    bool HasSetup();
    bool GetHome(out string strButtonText, out string strButtonImage, out string strButtonImageFocus, out string strPictureImage);
  }

  public class GUIControl
  {
    internal static readonly object Sync = new object();

    public GUIControl(int id)
    {
      GetID = id;
      IsVisible = true;
    }

    public int GetID { get; private set; }
    public bool IsVisible { get; set; }

    public static void ShowControl(int windowId, int controlId)
    {
      SetVisible(windowId, controlId, true);
    }

    public static void HideControl(int windowId, int controlId)
    {
      SetVisible(windowId, controlId, false);
    }

    public static void FocusControl(int windowId, int controlId)
    {
      GUIWindow window = GUIWindowManager.GetWindow(windowId);
      if (window != null)
        window.OnMessage(new GUIMessage(GUIMessage.MessageType.GUI_MSG_SETFOCUS, windowId, 0, controlId, 0, 0, null));
    }

    private static void SetVisible(int windowId, int controlId, bool visible)
    {
      lock (Sync)
      {
        GUIWindow window = GUIWindowManager.GetWindow(windowId);
        if (window != null)
          window.GetControl(controlId).IsVisible = visible;
      }
    }
  }

  public class GUIFacadeControl : GUIControl
  {
    public GUIFacadeControl(int id) : base(id) { }
  }

  public class GUIControlCollection : IEnumerable<GUIControl>
  {
    private readonly List<GUIControl> controls = new List<GUIControl>();

    public void Add(GUIControl control)
    {
      lock (GUIControl.Sync)
        controls.Add(control);
    }

    public IEnumerator<GUIControl> GetEnumerator()
    {
      lock (GUIControl.Sync)
        return new List<GUIControl>(controls).GetEnumerator();
    }

    IEnumerator IEnumerable.GetEnumerator()
    {
      return GetEnumerator();
    }
  }

  public class GUIWindow
  {
    public enum Window
    {
      WINDOW_PICTURES = 2,
      WINDOW_VIDEOS = 6,
      WINDOW_VIDEO_TITLE = 25,
      WINDOW_SECOND_HOME = 35,
      WINDOW_MUSIC_GENRE = 504,
      WINDOW_TVFULLSCREEN = 602,
      WINDOW_RECORDEDTV = 603,
      WINDOW_FULLSCREEN_VIDEO = 2005
    }

    private int focusedId = -1;

    public GUIWindow(int id)
    {
      GetID = id;
      controlList = new GUIControlCollection();
      PreviousFocusedId = -1;
    }

    public int GetID { get; private set; }
    public GUIControlCollection controlList { get; private set; }
    public int PreviousFocusedId { get; private set; }

    /// <summary>The control with this id, made when it is first named.</summary>
    public GUIControl GetControl(int controlId)
    {
      lock (GUIControl.Sync)
      {
        foreach (GUIControl control in controlList)
          if (control.GetID == controlId)
            return control;
        // An unknown id gets a new visible control added to the window, where MediaPortal's
        // GetControl returns null for an id the window lacks.
        GUIControl made = new GUIControl(controlId);
        controlList.Add(made);
        return made;
      }
    }

    public int GetFocusControlId()
    {
      lock (GUIControl.Sync)
        return focusedId;
    }

    public bool OnMessage(GUIMessage message)
    {
      if (message.Message != GUIMessage.MessageType.GUI_MSG_SETFOCUS)
        return false;
      lock (GUIControl.Sync)
      {
        GetControl(message.TargetControlId);
        PreviousFocusedId = focusedId;
        focusedId = message.TargetControlId;
      }
      return true;
    }
  }

  public class GUIMessage
  {
    public enum MessageType { GUI_MSG_SETFOCUS }

    public GUIMessage(MessageType message, int targetWindowId, int senderId, int controlId, int param1, int param2, object lpVoid)
    {
      // Only the message type and the control id are kept, while MediaPortal's GUIMessage also
      // stores the target window, sender, both parameters and the object passed in.
      Message = message;
      TargetControlId = controlId;
    }

    public MessageType Message { get; private set; }
    public int TargetControlId { get; private set; }
  }

  public delegate void OnActionHandler(Action action);

  public static class GUIWindowManager
  {
    public delegate void WindowActivationHandler(int windowId);

    public static event WindowActivationHandler OnActivateWindow;
    public static event OnActionHandler OnNewAction;

    private static readonly Dictionary<int, GUIWindow> windows = new Dictionary<int, GUIWindow>();
    private static int activeWindow = -1;

    public static int ActiveWindow
    {
      get { lock (GUIControl.Sync) return activeWindow; }
    }

    public static void Add(GUIWindow window)
    {
      lock (GUIControl.Sync)
        windows[window.GetID] = window;
    }

    public static GUIWindow GetWindow(int windowId)
    {
      lock (GUIControl.Sync)
      {
        GUIWindow window;
        return windows.TryGetValue(windowId, out window) ? window : null;
      }
    }

    public static void ActivateWindow(int windowId)
    {
      lock (GUIControl.Sync)
        activeWindow = windowId;
      WindowActivationHandler handler = OnActivateWindow;
      if (handler != null)
        handler(windowId);
    }

    public static void OnAction(Action action)
    {
      if (action.IsUserAction())
        GUIGraphicsContext.LastActivity = DateTime.Now;
      OnActionHandler handler = OnNewAction;
      if (handler != null)
        handler(action);
    }
  }

  public static class GUIPropertyManager
  {
    private static readonly Dictionary<string, string> properties = new Dictionary<string, string>();

    public static void SetProperty(string tag, string value)
    {
      lock (properties)
        properties[tag] = value;
    }

    public static string GetProperty(string tag)
    {
      lock (properties)
      {
        string value;
        return properties.TryGetValue(tag, out value) ? value : string.Empty;
      }
    }
  }

  public static class GUIGraphicsContext
  {
    private static DateTime lastActivity = DateTime.Now;

    public static DateTime LastActivity
    {
      get { lock (GUIControl.Sync) return lastActivity; }
      set { lock (GUIControl.Sync) lastActivity = value; }
    }
  }

  public class Action
  {
    public enum ActionType
    {
      ACTION_MOVE_LEFT = 1,
      ACTION_MOVE_RIGHT = 2,
      ACTION_MOVE_UP = 3,
      ACTION_MOVE_DOWN = 4
    }

    public Action(ActionType action, float x, float y)
    {
      // The two amounts are dropped, unlike MediaPortal's Action, which keeps them as fields.
      wID = action;
    }

    public ActionType wID { get; set; }

    public bool IsUserAction()
    {
      return wID >= ActionType.ACTION_MOVE_LEFT && wID <= ActionType.ACTION_MOVE_DOWN;
    }
  }
}
