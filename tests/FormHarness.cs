using System;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using mach_plugin;
using Xunit;

// The forms share one display and static parameters, so the tests run one at a time.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

/// <summary>
/// Opens the real dialog as the start does (parameters loaded, shown, LoadParam) and answers the
/// modal boxes its handlers open.
/// </summary>
static class FormHarness
{
    public static XYZDemoDialog Open()
    {
        XYZDemoDialog.ParamLoaded = true;
        XYZDemoDialog dialog = new XYZDemoDialog();
        dialog.Show();
        dialog.LoadParam();
        Application.DoEvents();
        return dialog;
    }

    /// <summary>Selects the page and each tab page above it, so that its buttons can be clicked.</summary>
    public static void Select(TabPage page)
    {
        for (Control c = page; c != null; c = c.Parent)
        {
            TabPage p = c as TabPage;
            if (p != null) ((TabControl)p.Parent).SelectedTab = p;
        }
        Application.DoEvents();
    }

    /// <summary>
    /// Runs the action while a timer answers each modal form that opens with the next answer, a
    /// DialogResult or an Action&lt;Form&gt; (e.g. setting a file dialog's FileName, then the
    /// form's DialogResult), and returns the texts of the message boxes (titles of other forms).
    /// </summary>
    public static string[] Answering(Action action, params object[] answers)
    {
        var seen = new System.Collections.Generic.List<string>();
        int next = 0;
        Form[] before = Application.OpenForms.Cast<Form>().ToArray();
        Timer timer = new Timer();
        timer.Interval = 50;
        timer.Tick += delegate
        {
            Form modal = Application.OpenForms.Cast<Form>().LastOrDefault(f => f.Modal && !before.Contains(f));
            if (modal == null || next >= answers.Length) return;
            object answer = answers[next++];
            // Mono's message box keeps its text in msgbox_text; other forms give their title.
            var text = modal.GetType().GetField("msgbox_text", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance);
            seen.Add(text != null ? (string)text.GetValue(modal) : modal.Text);
            Action<Form> setup = answer as Action<Form>;
            if (setup != null) setup(modal);
            else modal.DialogResult = (DialogResult)answer;
        };
        timer.Start();
        try { action(); }
        finally { timer.Stop(); timer.Dispose(); }
        return seen.ToArray();
    }

    public static string TempFile(string name, string text)
    {
        string path = Path.Combine(Path.GetTempPath(), "mach_plugin_tests_" + name);
        File.WriteAllText(path, text);
        return path;
    }

    public static string[] Lines(string text)
    {
        return text.Replace("\r\n", "\n").Split(new[] { '\n' }, StringSplitOptions.RemoveEmptyEntries);
    }
}
