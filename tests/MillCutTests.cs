/*
 * Tests for the surface-milling page and the cutter tab's cutting pages. Each test sets static
 * parameters, opens the dialog through FormHarness and clicks its buttons. It then checks two
 * results: the bands and spans of blue pixels in the preview image, and the exact G-code text in
 * the output box. xUnit makes a new instance for each test, so the constructor gives every test
 * the same starting parameters, and Dispose clears the flags and texts again afterwards. The
 * assembly attribute makes the tests run one at a time, so these shared statics are never touched
 * by two tests at once.
 */
using System;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using mach_plugin;
using Xunit;

/// <summary>
/// Surface milling (square page) and the cutter tab's straight cuts (pages 0, 1 and 3), through
/// the dialog's buttons.
/// </summary>
public class MillCutTests : IDisposable
{
    public MillCutTests()
    {
        // A 20 by 10 box at the origin, a stepover of 5, and a depth of 2 in steps of 1. This
        // gives passes at Y 0, 5 and 10 at depths 1 and 2, as the first test expects.
        XYZDemoDialog.MsqrXc = 0; XYZDemoDialog.MsqrYc = 0; XYZDemoDialog.MsqrLx = 20; XYZDemoDialog.MsqrLy = 10; XYZDemoDialog.Msqrd = 5;
        XYZDemoDialog.MsqrDepth = 2; XYZDemoDialog.MsqrStep = 1; XYZDemoDialog.MsqrFeedrate = 300; XYZDemoDialog.MsqrPlugFeed = 100;
        XYZDemoDialog.MsqrRetract = 1; XYZDemoDialog.MsqrZsafe = 5; XYZDemoDialog.MsqrSpinSpeed = 1000;
        XYZDemoDialog.DxfDepth = 2; XYZDemoDialog.DxfStepdown = 1; XYZDemoDialog.DxfFeedrate = 500; XYZDemoDialog.DxfPlugFeed = 100;
        XYZDemoDialog.DxfRetract = 1; XYZDemoDialog.DxfZsafe = 5; XYZDemoDialog.DxfSpinSpeed = 1000;
        // Horizontal cuts run from X 0 to 100 and vertical cuts from Y 0 to 50. Generated cuts run
        // from X 0 to 80, and the tool width of 2 is added between pieces.
        XYZDemoDialog.CutX1 = 0; XYZDemoDialog.CutX2 = 100; XYZDemoDialog.CutY1 = 0; XYZDemoDialog.CutY2 = 50;
        XYZDemoDialog.CutGenX1 = 0; XYZDemoDialog.CutGenX2 = 80; XYZDemoDialog.CutToolDia = 2;
        // Dispose also empties the end script, so "M30" is set after it. Each test starts with
        // "M30", and after the test the end script is left as "".
        Dispose();
        XYZDemoDialog.DxfEndScript = "M30";
    }

    /// <summary>Every flag off and the texts empty, before each test and after it for the other classes.</summary>
    public void Dispose()
    {
        XYZDemoDialog.MsqrFlip = XYZDemoDialog.MsqrEnSpin = XYZDemoDialog.DxfEnSpin = XYZDemoDialog.DxfEnSpOp = false;
        XYZDemoDialog.Cut2Way = XYZDemoDialog.CutZigZac = false;
        XYZDemoDialog.DxfSpOpStr = XYZDemoDialog.DxfSpOpStrOff = XYZDemoDialog.DxfEndScript = "";
    }

    /// <summary>The number of bands of rows (or columns) of the preview holding blue pixels: one per line drawn.</summary>
    static int BlueBands(Image image, bool columns)
    {
        // A band is a run of neighbouring rows (or columns) that each hold at least one blue
        // pixel. For example, blue in rows 3 and 4, none in row 5 and blue in row 9 counts as 2
        // bands.
        Bitmap b = (Bitmap)image;
        int bands = 0; bool inBand = false;
        for (int i = 0; i < (columns ? b.Width : b.Height); i++)
        {
            bool blue = false;
            // The scan stops at the first blue pixel, because one is enough to mark the row or
            // column.
            for (int j = 0; j < (columns ? b.Height : b.Width) && !blue; j++)
            {
                Color c = columns ? b.GetPixel(i, j) : b.GetPixel(j, i);
                blue = IsBlue(c);
            }
            // Only the step from a non-blue line to a blue one starts a new band, so a thick line
            // counts once.
            if (blue && !inBand) bands++;
            inBand = blue;
        }
        return bands;
    }

    /// <summary>The first and last columns holding blue pixels.</summary>
    static int[] BlueSpan(Image image)
    {
        Bitmap b = (Bitmap)image;
        // A column counts if any pixel in it is blue. An image with no blue gives an empty array
        // rather than two values.
        var cols = Enumerable.Range(0, b.Width).Where(x => Enumerable.Range(0, b.Height).Any(y => IsBlue(b.GetPixel(x, y)))).ToArray();
        return cols.Length == 0 ? new int[0] : new[] { cols.First(), cols.Last() };
    }

    /// <summary>
    /// Pure blue such as (0, 0, 255) passes this test; black, grey and white pixels do not.
    /// </summary>
    static bool IsBlue(Color c) { return c.B > 200 && c.R < 80 && c.G < 80; }

    /// <summary>
    /// The lines are joined with "\n" to match Text, so whole programs are compared in one
    /// assertion.
    /// </summary>
    static string Program(params string[] lines) { return string.Join("\n", lines); }

    /// <summary>
    /// Line endings are normalised and blank lines dropped, so the comparison sees only the G-code
    /// lines.
    /// </summary>
    static string Text(TextBox box) { return string.Join("\n", FormHarness.Lines(box.Text)); }

    /// <summary>Adds one row per value with btnCutAdd and fills the given columns.</summary>
    static void AddRows(XYZDemoDialog dialog, DataGridView grid, params string[][] rows)
    {
        foreach (string[] row in rows)
        {
            dialog.btnCutAdd.PerformClick();
            // The values fill the last row.Length columns of the newest row, so leading columns
            // such as the "#" number are left to the dialog. In a three-column grid, {"10", "2"}
            // goes into columns 1 and 2.
            for (int c = 0; c < row.Length; c++) grid.Rows[grid.RowCount - 1].Cells[grid.ColumnCount - row.Length + c].Value = row[c];
        }
    }

    [Fact]
    public void SquareMillPreviewsThreePassesAndWritesThemAtEachDepth()
    {
        using (XYZDemoDialog dialog = FormHarness.Open())
        {
            // The page and its parent tabs are selected so that the buttons on it take the clicks.
            FormHarness.Select(dialog.tabPage10);
            dialog.btnMSqrPreview.PerformClick();
            // Three passes across the whole width of the box, within its 15 px margins.
            Assert.Equal(3, BlueBands(dialog.pxbMSqr.Image, false));
            int[] span = BlueSpan(dialog.pxbMSqr.Image);
            int width = dialog.pxbMSqr.Image.Width;
            // The 20 px bound allows for the 15 px margin plus a few pixels of slack at each end.
            Assert.True(span[0] <= 20 && span[1] >= width - 20, "blue from x " + span[0] + " to " + span[1] + " of " + width);
            dialog.btnMSqrGcodeGen.PerformClick();
            // One depth level is a serpentine over rows Y 0, 5 and 10, with the direction
            // alternating each row. The feed appears only on the moves between rows. The level
            // ends by retracting to Z1 and rapid-moving back to the start.
            string[] depthPass = { "G1 X0.000 Y0.000 F300.000", "G1 X20.000 Y0.000", "G1 X20.000 Y5.000 F300.000", "G1 X0.000 Y5.000",
                "G1 X0.000 Y10.000 F300.000", "G1 X20.000 Y10.000", "G0 Z1.000", "G0 X0.000 Y0.000" };
            // The same level runs at Z-1 and then Z-2, each reached with the plunge feed of 100.
            // The program closes with the safe Z, the "M30" end script and "%".
            Assert.Equal(Program(new[] { "%", "(Surface milling)", "G90 G21", "G0 Z5.000", "G0 X0.000 Y0.000", "G1 Z-1.000 F100.000" }
                .Concat(depthPass).Concat(new[] { "G1 Z-2.000 F100.000" }).Concat(depthPass).Concat(new[] { "G0 Z5.000", "M30", "%" }).ToArray()),
                Text(dialog.txtMSqrGcode));
        }
    }

    [Fact]
    public void SquareMillFlipsToYEndsOnTheEdgeAndKeepsOnlyEdgesForAZeroStepover()
    {
        // The box spans X 1 to 11 and Y 2 to 12, and the tool diameter of 4 sets the stepover.
        // Passes fall at X 1, 5 and 9; the next would be 13, past the edge, so the edge 11 is cut
        // instead. Depth steps of 2 reach 2, then stop at exactly 3 rather than 4.
        XYZDemoDialog.MsqrXc = 1; XYZDemoDialog.MsqrYc = 2; XYZDemoDialog.MsqrLx = 10; XYZDemoDialog.Msqrd = 4;
        XYZDemoDialog.MsqrDepth = 3; XYZDemoDialog.MsqrStep = 2; XYZDemoDialog.MsqrEnSpin = true;
        using (XYZDemoDialog dialog = FormHarness.Open())
        {
            FormHarness.Select(dialog.tabPage10);
            // Which of the two picture boxes is visible shows the pass direction; the flip box
            // swaps them.
            Assert.True(dialog.pictureBox6.Visible && !dialog.pictureBox5.Visible);
            // The feed typed into the box appears in the output as F100.000, so generation reads
            // the controls' current text.
            dialog.txtMSqrFeedrate.Text = "100";
            dialog.chkbMSqrFlip.Checked = true;
            Assert.True(dialog.pictureBox5.Visible && !dialog.pictureBox6.Visible);
            dialog.btnMSqrGcodeGen.PerformClick();
            string[] lines = FormHarness.Lines(dialog.txtMSqrGcode.Text);
            // Passes along Y at X = 1, 5, 9 and the edge 11, alternating; depths 2 then exactly 3.
            Assert.Equal(new[] { "G1 X1.000 Y2.000 F100.000", "G1 X1.000 Y12.000", "G1 X5.000 Y12.000 F100.000", "G1 X5.000 Y2.000",
                "G1 X9.000 Y2.000 F100.000", "G1 X9.000 Y12.000", "G1 X11.000 Y12.000 F100.000", "G1 X11.000 Y2.000" },
                lines.Where(l => l.StartsWith("G1 X")).Take(8).ToArray());
            Assert.Equal(new[] { "G1 Z-2.000 F100.000", "G1 Z-3.000 F100.000" }, lines.Where(l => l.StartsWith("G1 Z")).ToArray());
            // The spindle is started with its speed (with MsqrEnSpin set), right after the header
            // and before the first move to safe Z.
            Assert.Equal(new[] { "M3 S1000.000", "G0 Z5.000", "G0 X1.000 Y2.000" }, lines.Skip(3).Take(3).ToArray());
            // The spindle is stopped with M5 after the final retract and before the end script.
            Assert.Equal(new[] { "G0 Z5.000", "M5", "M30", "%" }, lines.Skip(lines.Length - 4).ToArray());

            // A stepover and a depth step of 0: the two edges only, one pass at the full depth.
            dialog.txtMSqrToolDia.Text = "0"; dialog.txtMSqrStep.Text = "0";
            // With a stepover of 0, only the two edges X 1 and X 11 are cut. With a depth step of
            // 0, there is one level at the full depth of 3.
            dialog.btnMSqrGcodeGen.PerformClick();
            lines = FormHarness.Lines(dialog.txtMSqrGcode.Text);
            Assert.Equal(new[] { "G1 Z-3.000 F100.000", "G1 X1.000 Y2.000 F100.000", "G1 X1.000 Y12.000", "G1 X11.000 Y12.000 F100.000", "G1 X11.000 Y2.000" },
                lines.Where(l => l.StartsWith("G1")).ToArray());

            dialog.chkbMSqrFlip.Checked = false;
            Assert.True(dialog.pictureBox6.Visible && !dialog.pictureBox5.Visible);
        }
    }

    [Fact]
    public void HorizontalCutsPreviewAndWriteEachRowInPassesWithTheEndScript()
    {
        using (XYZDemoDialog dialog = FormHarness.Open())
        {
            FormHarness.Select(dialog.tabPage13);
            // Two horizontal cuts at Y 10 and Y 20; each single value goes into the Y column.
            AddRows(dialog, dialog.dataGridView3, new[] { "10" }, new[] { "20" });
            dialog.btnCutPreview.PerformClick();
            Assert.Equal(2, BlueBands(dialog.pxbDxf.Image, false));
            dialog.btnDxfGcodeGen.PerformClick();
            // Each cut rapid-moves to X 0, plunges and cuts to X 100 at feed 500, then retracts to
            // Z1. It goes back to X 0 for the next depth and finally rises to safe Z. With two-way
            // cutting off, every pass cuts in the same direction.
            Func<string, string[]> cut = y => new[] { "G0 X0.000 Y" + y, "G1 Z-1.000 F100.000", "G1 X100.000 Y" + y + " F500.000", "G0 Z1.000",
                "G0 X0.000 Y" + y, "G1 Z-2.000 F100.000", "G1 X100.000 Y" + y + " F500.000", "G0 Z1.000", "G0 Z5.000" };
            // Unlike the square page, no closing "%" is written; the end script "M30" is the last
            // line.
            Assert.Equal(Program(new[] { "%", "(Cutting)", "G90 G21", "G0 Z5.000" }.Concat(cut("10.000")).Concat(cut("20.000")).Concat(new[] { "M30" }).ToArray()),
                Text(dialog.txtDxfGcode));
        }
    }

    [Fact]
    public void VerticalCutsZigZagAndCutBackTwoWayWithSpindleAndSpecialOp()
    {
        XYZDemoDialog.CutZigZac = true; XYZDemoDialog.Cut2Way = true; XYZDemoDialog.DxfEnSpin = true; XYZDemoDialog.DxfEnSpOp = true;
        XYZDemoDialog.DxfSpOpStr = "M7"; XYZDemoDialog.DxfSpOpStrOff = "M9";
        // Zigzag alternates the start side from one cut to the next. Two-way cutting makes the
        // next depth cut back along the line instead of returning first. The spindle and the
        // special-op strings M7 and M9 bracket each cut.
        using (XYZDemoDialog dialog = FormHarness.Open())
        {
            FormHarness.Select(dialog.tabPage14);
            AddRows(dialog, dialog.dataGridView4, new[] { "5" }, new[] { "15" }, new[] { "25" });
            dialog.btnCutPreview.PerformClick();
            Assert.Equal(3, BlueBands(dialog.pxbDxf.Image, true));
            dialog.btnDxfGcodeGen.PerformClick();
            // M7 comes after reaching the start and before the plunge. Depth 1 cuts toward "to"
            // and depth 2 cuts back to "from". M9 follows the retract.
            Func<string, string, string, string[]> cut = (x, from, to) => new[] { "G0 X" + x + " Y" + from, "M7", "G1 Z-1.000 F100.000",
                "G1 X" + x + " Y" + to + " F500.000", "G1 Z-2.000 F100.000", "G1 X" + x + " Y" + from + " F500.000", "G0 Z1.000", "M9", "G0 Z5.000" };
            // Because of the zigzag, the middle cut starts at Y 50, where the first one ended.
            Assert.Equal(Program(new[] { "%", "(Cutting)", "G90 G21", "M3 S1000.000", "G0 Z5.000" }.Concat(cut("5.000", "0.000", "50.000"))
                .Concat(cut("15.000", "50.000", "0.000")).Concat(cut("25.000", "0.000", "50.000")).Concat(new[] { "M5", "M30" }).ToArray()),
                Text(dialog.txtDxfGcode));
        }
    }

    [Fact]
    public void GeneratedCutsStackSizePlusToolAndZigZagAcrossRows()
    {
        XYZDemoDialog.CutZigZac = true;
        using (XYZDemoDialog dialog = FormHarness.Open())
        {
            FormHarness.Select(dialog.tabPage16);
            // The rows are (size, quantity) pairs. Starting at Y 0, each piece moves the line by
            // size plus the tool width of 2. Row 1 gives 0, 12 and 24; row 2 continues to 24 + 5 +
            // 2 = 31.
            AddRows(dialog, dialog.dataGridView5, new[] { "10", "2" }, new[] { "5", "1" });
            dialog.btnCutPreview.PerformClick();
            // Four preview lines, one each at Y 0, 12, 24 and 31.
            Assert.Equal(4, BlueBands(dialog.pxbDxf.Image, false));
            dialog.btnDxfGcodeGen.PerformClick();
            // Each move repeats once per depth pass, hence Distinct. The zigzag makes the start X
            // alternate between 0 and 80.
            string[] lines = FormHarness.Lines(dialog.txtDxfGcode.Text);
            // First row: a line at 0 and one per piece; the second row continues from there.
            Assert.Equal(new[] { "G0 X0.000 Y0.000", "G0 X80.000 Y12.000", "G0 X0.000 Y24.000", "G0 X80.000 Y31.000" },
                lines.Where(l => l.StartsWith("G0 X")).Distinct().ToArray());
            Assert.Equal(new[] { "G1 X80.000 Y0.000 F500.000", "G1 X0.000 Y12.000 F500.000", "G1 X80.000 Y24.000 F500.000", "G1 X0.000 Y31.000 F500.000" },
                lines.Where(l => l.StartsWith("G1 X")).Distinct().ToArray());
            Assert.Equal("(Cutting)", lines[1]);
            Assert.Equal("M30", lines.Last());
        }
    }

    [Fact]
    public void InsertAddsAnEmptyRowAboveTheSelectedOneAndDeleteRemovesItAfterYes()
    {
        using (XYZDemoDialog dialog = FormHarness.Open())
        {
            FormHarness.Select(dialog.tabPage13);
            DataGridView grid = dialog.dataGridView3;
            AddRows(dialog, grid, new[] { "10" }, new[] { "20" }, new[] { "30" });
            // Each row is shown as "#:Y", so both the row numbering and the values are checked.
            Func<string> rows = () => string.Join(" ", grid.Rows.Cast<DataGridViewRow>().Select(r => r.Cells["#"].Value + ":" + r.Cells["Y"].Value));
            // With row 2 current, Insert puts an empty row above it and renumbers the rows after
            // it.
            grid.CurrentCell = grid.Rows[1].Cells["Y"];
            dialog.btnCutInsert.PerformClick();
            Assert.Equal("1:10 2: 3:20 4:30", rows());

            grid.CurrentCell = grid.Rows[2].Cells["Y"];
            // Answering returns the confirmation text; answering No leaves the rows as they were.
            Assert.Equal(new[] { "Are you sure?" }, FormHarness.Answering(() => dialog.btnCutDelete.PerformClick(), DialogResult.No));
            Assert.Equal("1:10 2: 3:20 4:30", rows());
            Assert.Equal(new[] { "Are you sure?" }, FormHarness.Answering(() => dialog.btnCutDelete.PerformClick(), DialogResult.Yes));
            Assert.Equal("1:10 2: 3:30", rows());
            // The grid is bound to a DataTable, so the deletion is also checked in the table's
            // rows. The inserted row's Y reads there as empty text.
            Assert.Equal(new[] { "10", "", "30" }, ((System.Data.DataTable)grid.DataSource).Rows.Cast<System.Data.DataRow>().Select(r => r["Y"].ToString()));
        }
    }

    [Fact]
    public void AnEmptyRowStopsEachPageWithItsLineNumberAndOnlyTheEndScriptIsWritten()
    {
        using (XYZDemoDialog dialog = FormHarness.Open())
        {
            // The output box is cleared and the image nulled first, so stale output cannot pass
            // the checks. Generate must show the error box and write only the end script; Preview
            // must show it and draw nothing.
            Action<TabPage, DataGridView, string[][]> check = (page, grid, rows) =>
            {
                FormHarness.Select(page);
                AddRows(dialog, grid, rows);
                dialog.txtDxfGcode.Text = "";
                Assert.Equal(new[] { "Data Line:2 wrong" }, FormHarness.Answering(() => dialog.btnDxfGcodeGen.PerformClick(), DialogResult.OK));
                Assert.Equal("M30", dialog.txtDxfGcode.Text);
                dialog.pxbDxf.Image = null;
                Assert.Equal(new[] { "Data Line:2 wrong" }, FormHarness.Answering(() => dialog.btnCutPreview.PerformClick(), DialogResult.OK));
                Assert.Null(dialog.pxbDxf.Image);
            };
            check(dialog.tabPage13, dialog.dataGridView3, new[] { new[] { "10" }, new[] { "" }, new[] { "30" } });
            check(dialog.tabPage14, dialog.dataGridView4, new[] { new[] { "10" }, new[] { "" } });
            // Here the quantity of row 2 is empty.
            check(dialog.tabPage16, dialog.dataGridView5, new[] { new[] { "10", "1" }, new[] { "5", "" } });
            // The size column cleared instead (the table's null value), the quantity filled.
            dialog.dataGridView5.Rows[1].Cells[2].Value = "1";
            // A DBNull size in row 2, with the quantity now filled, gives the same error. The
            // empty row set below reuses these two rows.
            dialog.dataGridView5.Rows[1].Cells[1].Value = DBNull.Value;
            check(dialog.tabPage16, dialog.dataGridView5, new string[0][]);
        }
    }
}
