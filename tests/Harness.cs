// Helpers the tests share: the controller, the main window, and a watcher that answers the
// dialogs and message boxes a test opens while it runs.
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Reflection;
using System.Runtime.Remoting.Channels;
using System.Runtime.Remoting.Channels.Tcp;
using System.Windows.Forms;
using raltelin;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

/// <summary>
/// Closes what a test left open and lets the finalizers run while the display is still there.
/// </summary>
public abstract class UiTest : IDisposable
{
    public void Dispose()
    {
        foreach (Form f in App.OpenForms()) f.Close();
        GC.Collect();
        GC.WaitForPendingFinalizers();
    }
}

static class App
{
    public static readonly string Bin = Path.GetDirectoryName(typeof(App).Assembly.Location);
    const string Url = "tcp://localhost:10326/CommServer";

    // the controllers that the tests started, ended by their ids when the test run ends
    static readonly List<Process> controllers = new List<Process>();

    static App()
    {
        // the designer's own client channel, as Module1.main registers it
        ChannelServices.RegisterChannel(new TcpChannel(), false);
        AppDomain.CurrentDomain.ProcessExit += delegate
        {
            foreach (Process p in controllers) if (!p.HasExited) p.Kill();
        };
    }

    public static CommServer Controller()
    {
        CommServer c = (CommServer)Activator.GetObject(typeof(CommServer), Url);
        Stopwatch sw = Stopwatch.StartNew();
        for (bool started = false; ; )
        {
            try { c.GetSimulationCount(); return c; }
            catch (Exception) when (sw.ElapsedMilliseconds < 20000)
            {
                if (!started) controllers.Add(Mono(Path.Combine(Bin, "vjsimcon.exe")));
                started = true;
                System.Threading.Thread.Sleep(300);
            }
        }
    }

    public static Process Mono(string exe)
    {
        ProcessStartInfo si = new ProcessStartInfo("mono", "\"" + exe + "\"");
        si.UseShellExecute = false;
        return Process.Start(si);
    }

    public static frmMain Main()
    {
        frmMain f = new frmMain(new frmSplash());
        f.Show();
        Application.DoEvents();
        return f;
    }

    public static T Get<T>(object o, string name)
    {
        return (T)o.GetType().GetField(name, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public).GetValue(o);
    }

    public static object Call(object o, string name, params object[] args)
    {
        return o.GetType().GetMethod(name, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public).Invoke(o, args);
    }

    public static void Click(object form, string button)
    {
        object item = Get<object>(form, button);
        if (item is ToolStripItem) ((ToolStripItem)item).PerformClick();
        else Call(item, "OnClick", EventArgs.Empty);
    }

    /// <summary>
    /// Runs act, then pumps messages until done() holds. Every form that opens meanwhile goes to
    /// answer (and is closed when that returns true); message boxes are closed and their texts
    /// returned, and so are the titles of forms that nothing answers.
    /// </summary>
    public static List<string> Run(Action act, Func<bool> done = null, Func<Form, bool> answer = null, int timeout = 60000)
    {
        List<string> messages = new List<string>();
        List<Form> seen = new List<Form>();
        foreach (Form f in Application.OpenForms) seen.Add(f);
        Timer timer = new Timer();
        timer.Interval = 50;
        timer.Tick += delegate
        {
            foreach (Form f in OpenForms())
            {
                if (seen.Contains(f) || !f.Visible) continue;
                seen.Add(f);
                FieldInfo text = f.GetType().GetField("msgbox_text", BindingFlags.Instance | BindingFlags.NonPublic);
                if (text != null) messages.Add((string)text.GetValue(f));
                else if (answer == null) messages.Add(f.GetType().Name + ": " + f.Text);
                if (text != null || answer == null || answer(f)) f.Close();
            }
        };
        timer.Start();
        try
        {
            if (act != null) act();
            Stopwatch sw = Stopwatch.StartNew();
            while (done != null && !done())
            {
                Assert.True(sw.ElapsedMilliseconds < timeout, "timed out");
                Application.DoEvents();
                System.Threading.Thread.Sleep(20);
            }
            Application.DoEvents();
        }
        finally
        {
            timer.Stop();
        }
        return messages;
    }

    /// <summary>
    /// Runs the steps one a timer tick, so that a step may open a modal box that the watcher
    /// of Run then answers.
    /// </summary>
    public static void Later(params Action[] steps)
    {
        Timer timer = new Timer();
        timer.Interval = 100;
        int next = 0;
        timer.Tick += delegate
        {
            if (next == steps.Length - 1) timer.Stop();
            steps[next++]();
        };
        timer.Start();
    }

    public static Form[] OpenForms()
    {
        List<Form> forms = new List<Form>();
        foreach (Form f in Application.OpenForms) forms.Add(f);
        return forms.ToArray();
    }

    /// <summary>
    /// The control of a dialog found by its type and its position among the controls of that type.
    /// </summary>
    public static T Find<T>(Control parent, int index) where T : Control
    {
        List<T> found = new List<T>();
        foreach (Control c in parent.Controls) if (c is T) found.Add((T)c);
        return found[index];
    }

    /// <summary>
    /// A new project on the preset location, made through File > New.
    /// </summary>
    public static string NewProject(frmMain main, string name = "site")
    {
        string folder = Path.Combine(Path.GetTempPath(), "raltelin-" + Guid.NewGuid().ToString("N"), name);
        Run(() => Click(main, "newToolStripMenuItem"), null, f =>
        {
            Find<TextBox>(f, 2).Text = folder;
            Find<TextBox>(f, 3).Text = "project";
            Find<Button>(f, 3).PerformClick();
            return false;
        });
        return Path.Combine(folder, "project.raltelin");
    }

    /// <summary>
    /// File > Open through the file dialog, as a user types the file's path.
    /// </summary>
    public static List<string> Open(frmMain main, string file)
    {
        return Run(() => Click(main, "openToolStripMenuItem"), null, f =>
        {
            if (f.GetType().Name != "DialogForm") return true;
            Find<ComboBox>(f, 1).Text = file;
            Find<Button>(f, 1).PerformClick();
            return false;
        });
    }
}
