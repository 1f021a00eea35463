/*
 * Drives the dialog through its controls to check the language switch, the thread generator page
 * with its preview, the close behaviour, the console cursor output and which tab pages are shown.
 * Each test opens a dialog through FormHarness inside a using block so it is disposed. The tests
 * that depend on the static Language set it to 0 before opening and again afterwards, since that
 * field is shared by every dialog and test.
 */
using System;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using mach_plugin;
using Xunit;

public class DialogTests
{
    // A tab, the language label, a field label, the milling feed rate's label and a cut table column.
    static string[] Captions(XYZDemoDialog d)
    {
        // The column name is read from the DataTable bound to dataGridView5, so a language change
        // must rename the table's column and not only the grid's header.
        return new[] { d.tabPage1.Text, d.lblLanguage.Text, d.label3.Text, d.label103.Text, ((System.Data.DataTable)d.dataGridView5.DataSource).Columns[1].ColumnName };
    }

    [Fact]
    public void EachLanguageEntrySetsItsCaptionsAndTheButtonTogglesVietnameseAndEnglish()
    {
        XYZDemoDialog.Language = 0;
        using (XYZDemoDialog dialog = FormHarness.Open())
        {
            // An order that changes the index each time, so every entry's handler runs; Thai after
            // Indonesian must rename the cut table's columns too.
            var expected = new[] {
                new { Index = 1, Captions = new[] { "DRILL", "Language:", "depth:", "feedrate:", "Dimension" } },
                new { Index = 3, Captions = new[] { "Mengebor", "Bahasa:", "depth:", "feedrate:", "Dimensi" } },
                new { Index = 2, Captions = new[] { "เจาะ", "ภาษา :", "depth:", "feedrate:", "Dimension" } },
                new { Index = 0, Captions = new[] { "KHOAN", "Ngôn ngữ:", "Sâu:", "Tốc độ ngang:", "KichThuoc" } } };
            foreach (var e in expected)
            {
                // Setting SelectedIndex to its current value raises no SelectedIndexChanged, so a
                // repeated index would leave that entry's handler untested.
                dialog.cmbLanguage.SelectedIndex = e.Index;
                Assert.Equal(e.Captions, Captions(dialog));
            }
            // Index 0 is selected at this point, so the first click must give English and the
            // second Vietnamese again.
            dialog.btnLanguage.PerformClick();
            Assert.Equal(new[] { "DRILL", "Language:", "depth:", "feedrate:", "Dimension" }, Captions(dialog));
            dialog.btnLanguage.PerformClick();
            Assert.Equal(new[] { "KHOAN", "Ngôn ngữ:", "Sâu:", "Tốc độ ngang:", "KichThuoc" }, Captions(dialog));
        }
        XYZDemoDialog.Language = 0;
    }

    [Fact]
    public void LanguageButtonTogglesTheLanguageShownAndTheOneSaved()
    {
        XYZDemoDialog.Language = 0;
        using (XYZDemoDialog dialog = FormHarness.Open())
        {
            // English chosen in the list: the button must go to Vietnamese, and the list (which
            // SaveParam stores as Language) must follow each toggle.
            dialog.cmbLanguage.SelectedIndex = 1;
            dialog.btnLanguage.PerformClick();
            Assert.Equal("KHOAN", dialog.tabPage1.Text);
            Assert.Equal(0, dialog.cmbLanguage.SelectedIndex);
            dialog.btnLanguage.PerformClick();
            Assert.Equal("DRILL", dialog.tabPage1.Text);
            Assert.Equal(1, dialog.cmbLanguage.SelectedIndex);
        }
        XYZDemoDialog.Language = 0;
    }

    // Pixels with colour (not white, grey or black): the preview's blue body and green teeth.
    static int ColouredPixels(Control panel)
    {
        using (Bitmap bmp = new Bitmap(panel.Width, panel.Height))
        {
            // DrawToBitmap has the panel paint itself into the bitmap, so the count sees what its
            // Paint handlers draw.
            panel.DrawToBitmap(bmp, new Rectangle(0, 0, panel.Width, panel.Height));
            int n = 0;
            for (int x = 0; x < bmp.Width; x++)
                for (int y = 0; y < bmp.Height; y++)
                {
                    Color c = bmp.GetPixel(x, y);
                    // A pixel counts when its channels differ: (0, 0, 255) counts, while (128,
                    // 128, 128) and white do not.
                    if (c.R != c.G || c.G != c.B) n++;
                }
            return n;
        }
    }

    [Fact]
    public void ThreadGenerateWritesEachPassOnTheGivenAxesAndDrawsThePreview()
    {
        using (XYZDemoDialog dialog = FormHarness.Open())
        {
            FormHarness.Select(dialog.tabPage11);
            // Before any generation the preview must draw nothing coloured.
            Assert.Equal(0, ColouredPixels(dialog.panelPreview));
            dialog.txtPitch.Text = "2"; dialog.txtLength.Text = "10"; dialog.txtMajorDia.Text = "12";
            dialog.txtPasses.Text = "3"; dialog.txtFeed.Text = "150"; dialog.txtPitDepth.Text = "0.9";
            dialog.txtXaxis.Text = "U"; dialog.txtZaxis.Text = "W";
            int paints = 0;
            dialog.panelPreview.Paint += delegate { paints++; };
            dialog.btnGenerate.PerformClick();
            // Painting is queued, so messages are pumped up to 20 times with 20 ms waits until at
            // least one Paint has run.
            for (int i = 0; i < 20 && paints == 0; i++) { Application.DoEvents(); System.Threading.Thread.Sleep(20); }
            Assert.NotEqual(0, paints);
            string[] lines = FormHarness.Lines(dialog.txtThreadGcode.Text);
            // The axis boxes rename X and Z in every line, so each move is matched with U and W.
            Assert.Contains("G0U14.000W2 A0", lines);
            Assert.Equal(new[] { "(Pass 1)", "(Pass 2)", "(Pass 3)" }, lines.Where(l => l.StartsWith("(Pass")).ToArray());
            // 0.9 deep in three passes, on the diameter; Z runs from 2 to the length plus half a
            // pitch, A one turn per pitch of that travel.
            Assert.Equal(new[] { "G1 U11.400 F200", "G1 U10.800 F200", "G1 U10.200 F200" }, lines.Where(l => l.StartsWith("G1 U")).ToArray());
            // W runs from 2 to -11, 13 in all, which at pitch 2 is 6.5 turns or 2340 degrees of A;
            // the same line must appear once per pass.
            Assert.Equal(3, lines.Count(l => l == "G1 W-11.000 A2340.000 F150.0"));
            Assert.True(ColouredPixels(dialog.panelPreview) > 100);
        }
    }

    [Fact]
    public void AutoDepthDisablesTheDepthBoxAndCutsSixTenthsOfThePitchAndLeftHandTurnsABack()
    {
        using (XYZDemoDialog dialog = FormHarness.Open())
        {
            FormHarness.Select(dialog.tabPage11);
            dialog.txtPitch.Text = "2"; dialog.txtLength.Text = "10"; dialog.txtMajorDia.Text = "12";
            dialog.txtPasses.Text = "2"; dialog.txtFeed.Text = "150"; dialog.txtPitDepth.Text = "0.9";
            dialog.chkAutoDepth.Checked = true;
            dialog.chkLeftHand.Checked = true;
            Assert.False(dialog.txtPitDepth.Enabled);
            dialog.btnGenerate.PerformClick();
            string[] lines = FormHarness.Lines(dialog.txtThreadGcode.Text);
            // 0.613 x 2 = 1.226 in two passes, whatever the depth box says.
            Assert.Equal(new[] { "G1 X10.774 F200", "G1 X9.548 F200" }, lines.Where(l => l.StartsWith("G1 X")).ToArray());
            // Left hand only flips the sign of A: -2340 instead of 2340.
            Assert.Equal(2, lines.Count(l => l == "G1 Z-11.000 A-2340.000 F150.0"));
            dialog.chkAutoDepth.Checked = false;
            Assert.True(dialog.txtPitDepth.Enabled);
        }
    }

    [Fact]
    public void CloseOnlyHidesTheDialogAndCloseButtonMinimizesIt()
    {
        using (XYZDemoDialog dialog = FormHarness.Open())
        {
            dialog.btnClose.PerformClick();
            // Mono without a window manager reports Normal from WindowState; it keeps the
            // requested state in window_state.
            FieldInfo state = typeof(Form).GetField("window_state", BindingFlags.NonPublic | BindingFlags.Instance);
            Assert.Equal(FormWindowState.Minimized, state != null ? (FormWindowState)state.GetValue(dialog) : dialog.WindowState);
            Assert.True(dialog.Visible);
            dialog.WindowState = FormWindowState.Normal;
            // Close is then expected to hide the dialog without disposing it, so the using block
            // still disposes it; DoEvents lets the hide be processed.
            dialog.Close();
            Application.DoEvents();
            Assert.False(dialog.Visible);
            Assert.False(dialog.IsDisposed);
        }
    }

    [Fact]
    public void ConsolePrintWritesTheCursorEscapeForTheNextRowThenTheText()
    {
        // Console.Out is captured and restored in finally, so a throwing call leaves no later test
        // writing into the StringWriter.
        TextWriter console = Console.Out;
        StringWriter output = new StringWriter();
        Console.SetOut(output);
        try { ConsoleWrapper.consolePrint(5, 2, "Z safe"); }
        finally { Console.SetOut(console); }
        // Column 5 and row 2 give ESC[3;5H: the row comes first and one higher than asked, the
        // column as given, and nothing follows the text.
        Assert.Equal("\x1b[3;5HZ safe", output.ToString());
    }

    [Fact]
    public void DialogShowsEveryPageButTheTwoDebugPages()
    {
        using (XYZDemoDialog dialog = FormHarness.Open())
        {
            // Assert.Equal compares the arrays in order, so the order of the pages on each tab
            // control is checked as well as which are there; tabPage3 and tabPage12 are in none of
            // these lists.
            Assert.Equal(new[] { dialog.tabPage1, dialog.tabPage2, dialog.tabPage4, dialog.tabPage8, dialog.tabPage11 },
                dialog.tabControl1.TabPages.Cast<TabPage>().ToArray());
            Assert.Equal(new[] { dialog.tabPage5, dialog.tabPage6, dialog.tabPage7 }, dialog.tabControl2.TabPages.Cast<TabPage>().ToArray());
            Assert.Equal(new[] { dialog.tabPage10, dialog.tabPage9 }, dialog.tabControl3.TabPages.Cast<TabPage>().ToArray());
            Assert.Equal(new[] { dialog.tabPage13, dialog.tabPage14, dialog.tabPage15, dialog.tabPage16 }, dialog.tabControl4.TabPages.Cast<TabPage>().ToArray());
        }
    }
}
