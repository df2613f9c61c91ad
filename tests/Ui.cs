using System;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using Xunit;

// The forms are built on the test's thread and driven through their message loop, one test at a time.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

static class Ui
{
    const BindingFlags Hidden = BindingFlags.NonPublic | BindingFlags.Instance;

    /// <summary>
    /// Mono shows an error dialog for an exception in an event handler; the test fails instead.
    /// A control touched from another thread than its own fails too, as under a debugger.
    /// </summary>
    static Ui()
    {
        Control.CheckForIllegalCrossThreadCalls = true;
        Application.ThreadException += (sender, e) => { throw new Exception("event handler failed", e.Exception); };
    }

    /// <summary>
    /// Lets the message loop run, so the browser's load ends and the form lays out.
    /// </summary>
    public static void Pump()
    {
        for (int i = 0; i < 5; i++) Application.DoEvents();
    }

    public static T Show<T>(T form) where T : Form
    {
        form.Show();
        Pump();
        return form;
    }

    public static T Find<T>(Form form, string name) where T : Control
    {
        return (T)form.Controls.Find(name, true).Single();
    }

    public static ToolStripMenuItem Item(Form form, string name)
    {
        return Item(Find<MenuStrip>(form, "menuStrip1").Items, name);
    }

    static ToolStripMenuItem Item(ToolStripItemCollection items, string name)
    {
        foreach (ToolStripMenuItem item in items.OfType<ToolStripMenuItem>())
        {
            ToolStripMenuItem found = item.Name == name ? item : Item(item.DropDownItems, name);
            if (found != null) return found;
        }
        return null;
    }

    public static T Field<T>(object owner, string name)
    {
        return (T)owner.GetType().GetField(name, Hidden).GetValue(owner);
    }

    /// <summary>
    /// Raises an event through the control's own On... method, as a user action would.
    /// </summary>
    public static void Raise(object control, string method)
    {
        control.GetType().GetMethod(method, Hidden, null, new[] { typeof(EventArgs) }, null).Invoke(control, new object[] { EventArgs.Empty });
    }

    /// <summary>
    /// Ends resizes as a user's drag would: a side below 480 x 360 gets its minimum, the other
    /// keeps its size, and the bottom bar is laid out again.
    /// </summary>
    public static void CheckResizeEnd(Form form)
    {
        form.Size = new Size(600, 300);
        Raise(form, "OnResizeEnd");
        Assert.Equal(new Size(600, 360), form.Size);

        form.Size = new Size(700, 500);
        Raise(form, "OnResizeEnd");
        Assert.Equal(new Size(700, 500), form.Size);
        Control label = Find<Control>(form, "lblPb");
        Control bar = Find<Control>(form, "downloadPb");
        Assert.Equal(Find<Control>(form, "cmdDownload").Right + 10, label.Left);
        Assert.Equal(label.Right + 10, bar.Left);
        Assert.Equal(Find<Control>(form, "lblTasks").Left - 10, bar.Right);
    }

    /// <summary>
    /// Runs open, which shows a modal dialog, and answers that dialog from a timer: answer
    /// acts on it, or else it closes with result. Returns the message box's text (or the
    /// dialog's title); null when no dialog showed.
    /// </summary>
    public static string Answer(Action open, DialogResult result, Action<Form> answer = null)
    {
        string seen = null;
        System.Windows.Forms.Timer timer = new System.Windows.Forms.Timer { Interval = 50 };
        timer.Tick += delegate
        {
            Form dialog = Application.OpenForms.Cast<Form>().FirstOrDefault(f => f.Modal);
            if (dialog == null) return;
            timer.Stop();
            FieldInfo text = dialog.GetType().GetField("msgbox_text", Hidden);
            seen = text != null ? (string)text.GetValue(dialog) : dialog.Text;
            if (answer != null) answer(dialog); else dialog.DialogResult = result;
        };
        timer.Start();
        try { open(); } finally { timer.Dispose(); }
        return seen;
    }

    /// <summary>
    /// Runs the test body on a thread of its own: Application.Exit ends the message loop of the
    /// thread it runs on.
    /// </summary>
    public static void OnOwnThread(Action body)
    {
        Exception failure = null;
        Thread thread = new Thread(() => { try { body(); } catch (Exception e) { failure = e; } });
        thread.Start();
        thread.Join();
        if (failure != null) throw new Exception("failed on its own thread", failure);
    }
}

/// <summary>
/// A temporary working directory, where c:\tmpDownload lands under Mono, and a temporary
/// application data folder for yhdlan.ini; both are removed afterwards.
/// </summary>
sealed class Sandbox : IDisposable
{
    readonly string before = Environment.CurrentDirectory;
    readonly string config = Environment.GetEnvironmentVariable("XDG_CONFIG_HOME");
    public readonly string Folder = Path.Combine(Path.GetTempPath(), Path.GetRandomFileName());

    public Sandbox()
    {
        Directory.CreateDirectory(Folder);
        Environment.CurrentDirectory = Folder;
        Environment.SetEnvironmentVariable("XDG_CONFIG_HOME", Path.Combine(Folder, "config"));
    }

    public void Dispose()
    {
        Environment.CurrentDirectory = before;
        Environment.SetEnvironmentVariable("XDG_CONFIG_HOME", config);
        Directory.Delete(Folder, true);
    }
}
