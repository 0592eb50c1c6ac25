/*
 * Gives each test a fresh copy of the sample folder and a way to drive WinForms dialogs.
 * Sample.Copy copies the "sample" folder from the test output into a new temp directory, remembers
 * it in Dir and publishes it through MEDIAPORTAL_DIR; File, Set and Get then resolve paths and
 * settings inside that copy. Ui.Run runs a test body on its own STA thread, where a timer answers
 * and records modal dialogs. Open, Find, MenuItem and Raise reach into forms. Tests run one at a
 * time because Dir and the environment variable are process-wide.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.IO;
using System.Reflection;
using System.Runtime.ExceptionServices;
using System.Threading;
using System.Windows.Forms;
using MediaPortal.Plugins;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace BackdropMenuEditor.Tests
{
  /// <summary>Each test works on its own copy of the sample MediaPortal folder.</summary>
  static class Sample
  {
    /// <summary>
    /// Shared by every helper below; Copy must run first, and each call replaces the previous
    /// directory.
    /// </summary>
    public static string Dir;

    public static void Copy()
    {
      Dir = Path.Combine(Path.GetTempPath(), "mp-" + Guid.NewGuid().ToString("N"));
      string from = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "sample");
      foreach (string file in Directory.GetFiles(from, "*", SearchOption.AllDirectories))
      {
        // Strips the sample root and its separator to get the relative path, e.g.
        // sample\Config\MediaPortal.xml lands at Dir\Config\MediaPortal.xml.
        string to = Path.Combine(Dir, file.Substring(from.Length + 1));
        Directory.CreateDirectory(Path.GetDirectoryName(to));
        System.IO.File.Copy(file, to);
      }
      Environment.SetEnvironmentVariable("MEDIAPORTAL_DIR", Dir);
    }

    public static string File(string folder, string name)
    {
      return Path.Combine(Dir, folder, name);
    }

    /// <summary>Writes entries of the plugin's own settings file in the config folder.</summary>
    public static void Set(string section, params string[] entryValues)
    {
      // Values are read as entry/value pairs, so an odd count throws at the last entryValues[i +
      // 1].
      using (var settings = new MediaPortal.Profile.Settings(File("Config", "BackdropMenuEditor.xml")))
        for (int i = 0; i < entryValues.Length; i += 2)
          settings.SetValue(section, entryValues[i], entryValues[i + 1]);
    }

    public static string Get(string entry)
    {
      // Passes null as the default, so an absent entry comes back as null.
      using (var settings = new MediaPortal.Profile.Settings(File("Config", "BackdropMenuEditor.xml")))
        return settings.GetValueAsString("BackdropMenuEditor", entry, null);
    }
  }

  /// <summary>
  /// Runs a test body on its own UI thread and answers every dialog the code opens: the next of
  /// the given answers, else No. Each dialog is recorded as "caption: text".
  /// </summary>
  static class Ui
  {
    public static List<string> Run(Action body, params DialogResult[] answers)
    {
      var seen = new List<string>();
      Exception error = null;
      // Exceptions from the body are stored and rethrown on the calling thread, with their
      // original stack trace.
      var thread = new Thread(() =>
      {
        var queue = new Queue<DialogResult>(answers);
        var answered = new HashSet<Form>();
        var timer = new System.Windows.Forms.Timer { Interval = 100 };
        timer.Tick += (s, e) =>
        {
          // Iterates a snapshot, since forms may close or open while the loop runs.
          foreach (Form form in new ArrayList(Application.OpenForms))
          {
            // A modal form stays open until the next message loop pass, so the set makes sure each
            // one is answered and recorded once.
            if (!form.Modal || answered.Contains(form))
              continue;
            answered.Add(form);
            if (form is BackdropMenuEditorConfig)
            {
              // The configuration dialog is closed, not answered, and is not recorded.
              form.BeginInvoke(new MethodInvoker(form.Close));
              continue;
            }
            // The message text is read from a private field; forms without that field are recorded
            // with empty text.
            FieldInfo text = form.GetType().GetField("msgbox_text", BindingFlags.NonPublic | BindingFlags.Instance);
            seen.Add(form.Text + ": " + (text == null ? "" : text.GetValue(form)));
            // Setting DialogResult closes a modal form; answers are used in order, and No once
            // they run out.
            form.DialogResult = queue.Count > 0 ? queue.Dequeue() : DialogResult.No;
          }
        };
        timer.Start();
        try { body(); }
        catch (Exception ex) { error = ex; }
        timer.Dispose();
      });
      thread.SetApartmentState(ApartmentState.STA);
      thread.Start();
      // Fails the test after two minutes instead of hanging on a dialog nobody answers.
      Assert.True(thread.Join(TimeSpan.FromMinutes(2)), "the UI thread did not finish");
      if (error != null)
        ExceptionDispatchInfo.Capture(error).Throw();
      return seen;
    }

    /// <summary>Opens the configuration dialog as MediaPortal's configuration shows it, but without waiting.</summary>
    public static BackdropMenuEditorConfig Open()
    {
      var form = new BackdropMenuEditorConfig();
      form.Show();
      // Show does not block, so pending messages are processed here before the form is handed
      // back.
      Application.DoEvents();
      return form;
    }

    public static T Find<T>(this Form form, string name) where T : class
    {
      Control[] found = form.Controls.Find(name, true);
      // Searches all nested controls; the name must match exactly one.
      Assert.True(found.Length == 1, name + " not found");
      return (T)(object)found[0];
    }

    public static ToolStripItem MenuItem(this Form form, string name)
    {
      var file = (ToolStripMenuItem)form.Find<MenuStrip>("menuStrip1").Items["fileToolStripMenuItem"];
      return file.DropDownItems[name];
    }

    public static void Raise(this Control control, string onEvent, EventArgs args)
    {
      // Calls a non-public instance method such as a protected On... event raiser; a wrong name
      // makes GetMethod return null and Invoke throw.
      control.GetType().GetMethod(onEvent, BindingFlags.NonPublic | BindingFlags.Instance).Invoke(control, new object[] { args });
    }
  }
}
