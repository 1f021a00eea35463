/*
 * Tests for the plugin's start and stop as the host drives them. SetProName takes the profile
 * file, PostInitControl creates the dialog and shows it unless the profile's enableDlg is False,
 * and StopPlug writes the values back to the file. Each test writes a temp profile with a
 * profile/XYZDemo section and reads entries back through XPath. End runs in finally: it disposes
 * the dialog, resets Language and deletes the file. Some tests set statics first to show that
 * loading replaces them.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using System.Xml;
using mach_plugin;
using Xunit;

public class StartTests
{
    static string Profile(string name, string entries)
    {
        return FormHarness.TempFile(name, "<profile><XYZDemo>" + entries + "</XYZDemo></profile>");
    }

    static string Entry(string file, string name)
    {
        XmlDocument doc = new XmlDocument();
        doc.Load(file);
        // A missing entry reads as null, which lets tests tell absent from empty.
        XmlNode node = doc.SelectSingleNode("/profile/XYZDemo/" + name);
        return node == null ? null : node.InnerText;
    }

    static void Start(string file)
    {
        // DoEvents lets the dialog finish showing before the test reads its controls.
        Assert.Equal("XYZDemo", Plugin.SetProName(file));
        Plugin.PostInitControl();
        Application.DoEvents();
    }

    static void End(string file)
    {
        if (PluginState.xyzDemoDialog != null) PluginState.xyzDemoDialog.Dispose();
        // Language changes the tab texts, so it is set back to 0 for the next test.
        XYZDemoDialog.Language = 0;
        File.Delete(file);
    }

    // Answers PlugInControlDialog: sets Display Modeless and X DRO Visible, then OK or Cancel.
    static string[] PlugInControl(bool display, DialogResult result, int id = Plugin.MenuPluginControl)
    {
        // Notify with the menu id opens the control dialog modally. The answer ticks the boxes and
        // closes it with the given result, and the returned titles show whether a form opened at
        // all.
        return FormHarness.Answering(() => Plugin.Notify(id), (Action<Form>)(f =>
        {
            PlugInControlDialog d = (PlugInControlDialog)f;
            d.checkBoxDlg.Checked = display;
            d.checkBoxX.Checked = true;
            d.DialogResult = result;
        }));
    }

    [Fact]
    public void StartShowsTheDialogWithTheProfilesParameters()
    {
        // tchOp1 is stored as "name*code", and Cirn loads into txtn.
        string file = Profile("start.xml", "<Xc>12.5</Xc><Cirn>6</Cirn><Language>1</Language><CirEnSpin>True</CirEnSpin><tchOp1>Drill*G81</tchOp1>");
        // Left from an earlier run: a missing entry must read as its default, not keep these.
        XYZDemoDialog.Yc = 99; XYZDemoDialog.GridSub1 = true; XYZDemoDialog.tchOp2 = "Tap*G84";
        try
        {
            Start(file);
            XYZDemoDialog d = PluginState.xyzDemoDialog;
            Assert.True(d.Visible);
            // Yc has no entry, so it shows 0 rather than the 99 set above.
            Assert.Equal(new[] { "12.5", "6", "0" }, new[] { d.txtXc.Text, d.txtn.Text, d.txtYc.Text });
            Assert.True(d.chkbCirEnSpin.Checked);
            Assert.False(d.chkbGridSub1.Checked);
            Assert.Equal("DRILL", d.tabPage1.Text);
            Assert.Equal(1, d.cmbLanguage.SelectedIndex);
            // The tool-change ops load as name/code pairs. Op2 has no entry, so it gets the
            // default name, not "Tap".
            var ops = d.cmbTchOpList.Items.Cast<KeyValuePair<string, string>>().ToArray();
            Assert.Equal(new KeyValuePair<string, string>("Drill", "G81"), ops[0]);
            Assert.Equal("Op2", ops[1].Key);
        }
        finally { End(file); }
    }

    [Fact]
    public void StopPlugKeepsWhatTheControlsShowForTheNextStart()
    {
        string file = Profile("persist.xml", "<Xc>1</Xc>");
        try
        {
            Start(file);
            XYZDemoDialog d = PluginState.xyzDemoDialog;
            // The edits go through the controls, including non-ASCII text, because StopPlug saves
            // what the controls show.
            d.txtXc.Text = "7.25";
            d.chkbCirEnSpin.Checked = true;
            d.cmbLanguage.SelectedIndex = 3;
            d.txtDxfEndScript.Text = "M5 M9 (lỗ)";
            Plugin.StopPlug();
            d.Dispose();
            Assert.Equal(new[] { "7.25", "True", "3", "M5 M9 (lỗ)" },
                new[] { Entry(file, "Xc"), Entry(file, "CirEnSpin"), Entry(file, "Language"), Entry(file, "DxfEndScript") });
            // The statics are reset so the second start can only get these values from the file.
            XYZDemoDialog.Xc = 0; XYZDemoDialog.CirEnSpin = false; XYZDemoDialog.Language = 0;
            Start(file);
            d = PluginState.xyzDemoDialog;
            Assert.Equal("7.25", d.txtXc.Text);
            Assert.True(d.chkbCirEnSpin.Checked);
            // Language 3 gives this text on the first tab.
            Assert.Equal("Mengebor", d.tabPage1.Text);
            Assert.Equal("M5 M9 (lỗ)", d.txtDxfEndScript.Text);
        }
        finally { End(file); }
    }

    [Fact]
    public void StopPlugWithTheDialogNeverShownKeepsTheProfilesValues()
    {
        string file = Profile("hidden.xml", "<enableDlg>False</enableDlg><Xc>3.5</Xc>");
        try
        {
            Start(file);
            Assert.False(PluginState.xyzDemoDialog.Visible);
            // The dialog was never shown, so the profile's 3.5 must be saved rather than the
            // hidden form's own text.
            Plugin.StopPlug();
            // Not the hidden form's designer text "0".
            Assert.Equal("3.5", Entry(file, "Xc"));
            Assert.Equal("False", Entry(file, "enableDlg"));
        }
        finally { End(file); }
    }

    [Fact]
    public void PlugInControlHidesAndShowsTheDialogAndSavesTheChoice()
    {
        string file = Profile("control.xml", "");
        try
        {
            Start(file);
            Assert.True(PluginState.xyzDemoDialog.Visible);
            Assert.Equal(new[] { "PlugInControlDialog" }, PlugInControl(false, DialogResult.OK));
            Assert.False(PluginState.xyzDemoDialog.Visible);
            // enableX comes from the X DRO box, which the answer ticks.
            Assert.Equal(new[] { "False", "True" }, new[] { Entry(file, "enableDlg"), Entry(file, "enableX") });
            PlugInControl(true, DialogResult.OK);
            Assert.True(PluginState.xyzDemoDialog.Visible);
            Assert.Equal("True", Entry(file, "enableDlg"));
        }
        finally { End(file); }
    }

    [Fact]
    public void PlugInControlLoadsTheDialogOnlyAtItsFirstShowAndCancelOrAnotherIdChangeNothing()
    {
        string file = Profile("control2.xml", "<enableDlg>False</enableDlg><Xc>4.5</Xc>");
        try
        {
            Start(file);
            XYZDemoDialog d = PluginState.xyzDemoDialog;
            Assert.False(d.Visible);
            // The first show loads the profile's 4.5. Later shows keep the user's edit "8" instead
            // of reloading.
            PlugInControl(true, DialogResult.OK);
            Assert.True(d.Visible);
            Assert.Equal("4.5", d.txtXc.Text);
            d.txtXc.Text = "8";
            PlugInControl(false, DialogResult.OK);
            // Cancel leaves the dialog hidden and the saved choice unchanged.
            PlugInControl(true, DialogResult.Cancel);
            Assert.False(d.Visible);
            Assert.Equal("False", Entry(file, "enableDlg"));
            // Another menu id opens no form, so Answering sees nothing.
            Assert.Empty(PlugInControl(true, DialogResult.OK, Plugin.MenuPluginControl + 1));
            Assert.False(d.Visible);
            PlugInControl(true, DialogResult.OK);
            Assert.True(d.Visible);
            Assert.Equal("8", d.txtXc.Text);
        }
        finally { End(file); }
    }

    [Fact]
    public void MissingProfileStartsQuietlyWithDefaultsAndStopPlugCreatesIt()
    {
        string file = DxfFilesKit.NewFile("missing.xml");
        XYZDemoDialog.Xc = 5;
        try
        {
            // Starting must open no box at all, and Xc shows its default rather than the preset 5.
            Assert.Empty(FormHarness.Answering(() => Start(file), DialogResult.OK));
            Assert.Equal("0", PluginState.xyzDemoDialog.txtXc.Text);
            Plugin.StopPlug();
            Assert.Equal("True", Entry(file, "enableDlg"));
        }
        finally { End(file); }
    }

    [Fact]
    public void NumbersTakeAPointWhateverTheMachinesCulture()
    {
        string file = Profile("culture.xml", "");
        var thread = System.Threading.Thread.CurrentThread;
        var culture = thread.CurrentCulture;
        // In de-DE the decimal separator is a comma; the values must still be read and shown with
        // a point.
        thread.CurrentCulture = new System.Globalization.CultureInfo("de-DE");
        try
        {
            Start(file);
            XYZDemoDialog d = PluginState.xyzDemoDialog;
            FormHarness.Select(d.tabPage7);
            FormHarness.Answering(() => d.btnAutoGen.PerformClick(), (Action<Form>)(f =>
            {
                AutoGen a = (AutoGen)f;
                // The generator is set to one row of three columns, 2.5 apart, filled by row.
                a.txtNumRow.Text = "1"; a.txtNumCol.Text = "3"; a.txtColDist.Text = "2.5"; a.chkbByRow.Checked = true;
                ((Button)a.Controls["btnOK"]).PerformClick();
            }));
            Assert.Equal(new object[] { "0", "2.5", "5" }, d.dataGridView1.Rows.Cast<DataGridViewRow>().Select(r => r.Cells["X"].Value));
        }
        finally { thread.CurrentCulture = culture; End(file); }
    }

    [Fact]
    public void ConfigShowsConfigDialogModally()
    {
        Type shown = null;
        FormHarness.Answering(() => Plugin.Config(), (Action<Form>)(f => { shown = f.GetType(); f.DialogResult = DialogResult.OK; }));
        Assert.Equal(typeof(ConfigDialog), shown);
    }

    [Fact]
    public void BrokenProfileWarnsThenStartsWithDefaultsAndStopPlugRewritesIt()
    {
        // The XML is left unclosed, so loading fails.
        string file = FormHarness.TempFile("broken.xml", "<profile><XYZDemo><Xc>2</Xc>");
        XYZDemoDialog.Xc = 5;
        try
        {
            string[] seen = FormHarness.Answering(() => Start(file), DialogResult.OK);
            // Exactly one box is shown, and its text starts with "Warning - ".
            Assert.StartsWith("Warning - ", Assert.Single(seen));
            Assert.True(PluginState.xyzDemoDialog.Visible);
            Assert.Equal("0", PluginState.xyzDemoDialog.txtXc.Text);
            PluginState.xyzDemoDialog.txtXc.Text = "6";
            Plugin.StopPlug();
            // StopPlug writes a readable profile again, holding the edited Xc.
            Assert.Equal(new[] { "True", "6" }, new[] { Entry(file, "enableDlg"), Entry(file, "Xc") });
        }
        finally { End(file); }
    }
}
