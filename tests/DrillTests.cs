/*
 * Checks the three drilling pages (circle pattern, grid pattern, and the point table with its
 * pocket mode and AutoGen) by filling their boxes, clicking their buttons and comparing the G-code
 * line by line and the previews by pixel colour. Open sets the static parameters first; the tests
 * rely on the dialog showing them in its boxes, since the generators read the boxes back. Expected
 * programs are built with Drilling and checked with Body and CheckFrame. Previews are located
 * through their blue marks and red crosshair.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using mach_plugin;
using Xunit;

/// <summary>
/// xUnit makes a new instance for each test and calls Dispose after it, so the shared statics a
/// test changes do not reach the next test.
/// </summary>
public class DrillTests : IDisposable
{
    // Every page drills with retract 1, safe height 5 and feed 100 unless a test says otherwise.
    static XYZDemoDialog Open()
    {
        XYZDemoDialog.Language = 0;
        XYZDemoDialog.Xc = 0; XYZDemoDialog.Yc = 0; XYZDemoDialog.CirR = 10; XYZDemoDialog.Cirn = 4; XYZDemoDialog.CirA = 0; XYZDemoDialog.Cird = 2;
        XYZDemoDialog.CirDepth = 3; XYZDemoDialog.CirStep = 1; XYZDemoDialog.CirFeedrate = 100; XYZDemoDialog.CirRetract = 1; XYZDemoDialog.CirZsafe = 5;
        XYZDemoDialog.GridXc = 1; XYZDemoDialog.GridYc = 2; XYZDemoDialog.Gridn = 3; XYZDemoDialog.Gridm = 3; XYZDemoDialog.GridXm = 10; XYZDemoDialog.GridYn = 5;
        XYZDemoDialog.GridZigzac = 5; XYZDemoDialog.Gridd = 2; XYZDemoDialog.GridDepth = 2; XYZDemoDialog.GridStep = 1; XYZDemoDialog.GridFeedrate = 100;
        XYZDemoDialog.GridRetract = 1; XYZDemoDialog.GridZsafe = 5;
        XYZDemoDialog.AnyDepth = 2; XYZDemoDialog.AnyStepdown = 1; XYZDemoDialog.AnyFeedrate = 100; XYZDemoDialog.AnyFeedrate2 = 30; XYZDemoDialog.Anyd = 2;
        XYZDemoDialog.AnyRetract = 1; XYZDemoDialog.AnyZsafe = 5; XYZDemoDialog.AnyStepOvr = 1; XYZDemoDialog.AnyHoleSize = 5; XYZDemoDialog.AnyRo = 1;
        XYZDemoDialog.AnyEndScript = "M30";
        return FormHarness.Open();
    }

    public void Dispose()
    {
        // Only flags and strings are cleared here; numbers a test sets outside Open, such as the
        // spindle speeds, stay until a test sets them again.
        XYZDemoDialog.CirEnSpin = XYZDemoDialog.CirEnSpecialOp = XYZDemoDialog.GridSub1 = XYZDemoDialog.GridEnSpin = XYZDemoDialog.GridEnSpecialOp = false;
        XYZDemoDialog.AnyEnSpin = XYZDemoDialog.AnyEnSpOp = XYZDemoDialog.AnyPocket = false;
        XYZDemoDialog.CirSpOpStr = XYZDemoDialog.GridSpOpStr = XYZDemoDialog.AnySpOpStr = XYZDemoDialog.AnyEndScript = "";
    }

    static string[] Gen(Button button, TextBox output)
    {
        // PerformClick runs the click handler at once, so the output box already holds the new
        // program when it is read.
        button.PerformClick();
        return FormHarness.Lines(output.Text);
    }

    /// <summary>The program without its first two lines (% and the title), which are checked apart.</summary>
    static string[] Body(string[] lines)
    {
        Assert.Equal("%", lines[0]);
        Assert.Matches(@"^\(.*\)$", lines[1]);
        return lines.Skip(2).ToArray();
    }

    static string[] Drilling(IEnumerable<string> holes, params string[] depths)
    {
        // For example, one hole with depths 1.000 and 2.000 gives G0 to the hole, G0 Z1.000, G1
        // Z-1.000 F100.000, G0 Z1.000, G1 Z-2.000 F100.000, G0 Z1.000 and G0 Z5.000, after the
        // two-line frame.
        return new[] { "G90 G21", "G0 Z5.000" }
            .Concat(holes.SelectMany(xy => new[] { "G0 " + xy, "G0 Z1.000" }
                .Concat(depths.SelectMany(d => new[] { "G1 Z-" + d + " F100.000", "G0 Z1.000" })).Concat(new[] { "G0 Z5.000" })))
            .ToArray();
    }

    static void AddPoints(XYZDemoDialog dialog, params string[] xy)
    {
        // Each click adds one row, so the pair at xy[i] and xy[i + 1] goes into row i / 2; this
        // holds only when the table starts empty.
        for (int i = 0; i < xy.Length; i += 2)
        {
            dialog.btnAnyAdd.PerformClick();
            dialog.dataGridView1.Rows[i / 2].Cells["X"].Value = xy[i];
            dialog.dataGridView1.Rows[i / 2].Cells["Y"].Value = xy[i + 1];
        }
    }

    /// <summary>
    /// The thresholds are loose, so anti-aliased edges of the blue marks and red hairlines still
    /// count.
    /// </summary>
    static bool Blue(Color c) { return c.B > 150 && c.R < 100 && c.G < 100; }
    static bool Red(Color c) { return c.R > 200 && c.G < 80 && c.B < 80; }

    static int Count(Image image, Rectangle area, Func<Color, bool> colour)
    {
        Bitmap b = (Bitmap)image;
        // Intersect clips the area to the image, so the +2 widths and heights used below may run
        // past the edge.
        area.Intersect(new Rectangle(0, 0, b.Width, b.Height));
        int n = 0;
        for (int x = area.Left; x < area.Right; x++)
            for (int y = area.Top; y < area.Bottom; y++)
                if (colour(b.GetPixel(x, y))) n++;
        return n;
    }

    /// <summary>Where the red hairlines cross: the one column red at the top edge, the one row red at the left edge.</summary>
    static Point Crosshair(Image image)
    {
        Bitmap b = (Bitmap)image;
        int[] xs = Enumerable.Range(0, b.Width).Where(x => Red(b.GetPixel(x, 0))).ToArray();
        int[] ys = Enumerable.Range(0, b.Height).Where(y => Red(b.GetPixel(0, y))).ToArray();
        // A preview whose hairlines lie outside it, or with more than one red column or row on the
        // edge, fails here instead of giving a wrong point.
        Assert.True(xs.Length == 1 && ys.Length == 1, "the crosshair is not inside the preview");
        return new Point(xs[0], ys[0]);
    }

    [Fact]
    public void CirclePatternPreviewsAndWritesFourHolesInThreePasses()
    {
        using (XYZDemoDialog dialog = Open())
        {
            FormHarness.Select(dialog.tabPage5);
            dialog.btnKhoanTronPreview.PerformClick();
            // The four holes lie right, above, left and below the pattern's centre, the preview's middle.
            Image image = dialog.pbxKhoanTron.Image;
            // The image is cut into thirds each way; with the centre in the middle cell, each hole
            // must fall in the middle cell of one side.
            int w = image.Width / 3, h = image.Height / 3;
            Assert.True(Count(image, new Rectangle(0, h, w, h), Blue) > 0, "no hole left of the centre");
            Assert.True(Count(image, new Rectangle(2 * w, h, w + 2, h), Blue) > 0, "no hole right of the centre");
            Assert.True(Count(image, new Rectangle(w, 0, w, h), Blue) > 0, "no hole above the centre");
            Assert.True(Count(image, new Rectangle(w, 2 * h, w, h + 2), Blue) > 0, "no hole below the centre");

            string[] body = Body(Gen(dialog.btnDrillGcodeGen, dialog.txtDrillGcode));
            // Radius 10 and four holes from angle 0 give (10, 0), (0, 10), (-10, 0) and (0, -10);
            // depth 3 at step 1 gives three passes.
            Assert.Equal(Drilling(new[] { "X10.000 Y0.000", "X0.000 Y10.000", "X-10.000 Y0.000", "X0.000 Y-10.000" }, "1.000", "2.000", "3.000")
                .Concat(new[] { "M30", "%" }), body);

            // The centre and the start angle (degrees) move the holes, still counter-clockwise.
            dialog.txtXc.Text = "100"; dialog.txtYc.Text = "50"; dialog.txtn.Text = "3"; dialog.txtStartAngle.Text = "90";
            // From 90 degrees the holes go every 120: (100, 60) first, then at 210 degrees 100 +
            // 10 cos 210 = 91.340 and 50 + 10 sin 210 = 45, then at 330 degrees 108.660 and 45.
            Assert.Equal(new[] { "G0 X100.000 Y60.000", "G0 X91.340 Y45.000", "G0 X108.660 Y45.000" },
                Gen(dialog.btnDrillGcodeGen, dialog.txtDrillGcode).Where(l => l.StartsWith("G0 X")));
        }
    }

    [Fact]
    public void GridPatternShiftsEverySecondRowAndDropsItsLastHoleWithMinusOne()
    {
        // Set before Open so the minus-one box starts checked; the test clears it later.
        XYZDemoDialog.GridSub1 = true;
        using (XYZDemoDialog dialog = Open())
        {
            FormHarness.Select(dialog.tabPage6);
            dialog.btnGridPreview.PerformClick();
            // The crosshair sits on the first hole's mark, the lowest left one: no mark lies left of or below it.
            Image image = dialog.pbxGridDrill.Image;
            Point p = Crosshair(image);
            Assert.True(Count(image, new Rectangle(p.X - 20, p.Y - 20, 40, 40), Blue) > 0, "no hole under the crosshair");
            // Image Y grows downward, so a hole with no mark left of it or below it on screen is
            // the lowest left one.
            Assert.Equal(0, Count(image, new Rectangle(0, 0, p.X - 20, image.Height), Blue));
            Assert.Equal(0, Count(image, new Rectangle(0, p.Y + 20, image.Width, image.Height), Blue));

            string[] row0 = { "X1.000 Y2.000", "X11.000 Y2.000", "X21.000 Y2.000" }, row2 = { "X1.000 Y12.000", "X11.000 Y12.000", "X21.000 Y12.000" };
            // Origin (1, 2) with spacing 10 in X and 5 in Y; the middle row shifts 5 to X 6 and 16
            // and loses its third hole; depth 2 at step 1 gives passes 1 and 2.
            Assert.Equal(Drilling(row0.Concat(new[] { "X6.000 Y7.000", "X16.000 Y7.000" }).Concat(row2), "1.000", "2.000").Concat(new[] { "M30", "%" }),
                Body(Gen(dialog.btnGridGcodGen, dialog.txtGridGcode)));

            dialog.chkbGridSub1.Checked = false;
            Assert.Equal(row0.Concat(new[] { "X6.000 Y7.000", "X16.000 Y7.000", "X26.000 Y7.000" }).Concat(row2).Select(xy => "G0 " + xy),
                Gen(dialog.btnGridGcodGen, dialog.txtGridGcode).Where(l => l.StartsWith("G0 X")));
        }
    }

    [Fact]
    public void InputTabChecksTheTableThenPreviewsAndDrillsItsPointsEndingWithTheEndScript()
    {
        using (XYZDemoDialog dialog = Open())
        {
            FormHarness.Select(dialog.tabPage7);
            dialog.txtAnyEndScript.Text = "M2";
            AddPoints(dialog, "3", "4");
            dialog.btnAnyAdd.PerformClick();
            // The second row, added by the extra click, is empty, so the preview reports it and
            // draws nothing.
            Assert.Equal(new[] { "Data Line:2 wrong" }, FormHarness.Answering(() => dialog.btnAnyPreview.PerformClick(), DialogResult.OK));
            Assert.Null(dialog.pxbAny.Image);
            // A cleared cell holds the table's null value, which is as empty.
            dialog.dataGridView1.Rows[1].Cells["X"].Value = "-2";
            dialog.dataGridView1.Rows[1].Cells["Y"].Value = DBNull.Value;
            Assert.Equal(new[] { "Data Line:2 wrong" }, FormHarness.Answering(() => dialog.btnAnyPreview.PerformClick(), DialogResult.OK));

            dialog.dataGridView1.Rows[1].Cells["Y"].Value = "7.5";
            dialog.btnAnyPreview.PerformClick();
            Image image = dialog.pxbAny.Image;
            Assert.True(Count(image, new Rectangle(0, 0, image.Width, image.Height), Blue) > 0, "no drill marks drawn");

            // The typed end script, M2, is the program's last line, with no % after it.
            Assert.Equal(Drilling(new[] { "X3.000 Y4.000", "X-2.000 Y7.500" }, "1.000", "2.000").Concat(new[] { "M2" }),
                Body(Gen(dialog.btnAnyGcodeGen, dialog.txtAnyGcode)));
        }
    }

    [Fact]
    public void InputTabPocketRaisesR1ToTheToolRadiusAndMillsRingsOutToR2()
    {
        XYZDemoDialog.AnyPocket = true;
        using (XYZDemoDialog dialog = Open())
        {
            FormHarness.Select(dialog.tabPage7);
            dialog.txtAnyToolDia.Text = "4"; dialog.txtAnyRo.Text = "1"; dialog.txtAnyHoleSize.Text = "6"; dialog.txtAnyStepOvr.Text = "1.5";
            AddPoints(dialog, "10", "20");
            // R1 of 1 is below the tool radius 2, so the preview asks and sets the box to 2 before
            // drawing.
            Assert.Equal(new[] { "R1 = tool R?" }, FormHarness.Answering(() => dialog.btnAnyPreview.PerformClick(), DialogResult.OK));
            Assert.Equal("2", dialog.txtAnyRo.Text);
            // Left of the point (the crosshair) the inner ring lies at a third of the outer one's distance: R1 2, R2 6.
            Bitmap image = (Bitmap)dialog.pxbAny.Image;
            Point p = Crosshair(image);
            // A ring's nearest edge is where a blue pixel's right neighbour is not blue, scanning
            // left from the crosshair; each ring gives one such edge.
            int[] rings = Enumerable.Range(1, p.X).Where(d => Blue(image.GetPixel(p.X - d, p.Y)) && !Blue(image.GetPixel(p.X - d + 1, p.Y))).ToArray();
            Assert.Equal(2, rings.Length);
            Assert.InRange(rings[0] * 3, rings[1] - 6, rings[1] + 6);

            // r = 2 - 2 = 0 is skipped; 1.5, 3, then exactly 6 - 2 = 4; plunges at the second feed.
            Func<string, string[]> pass = d => new[] { "G1 Z-" + d + " F30.000" }
                .Concat(new[] { "11.500", "13.000", "14.000" }.SelectMany(x => new[] { "G1 X" + x + " Y20.000 F100.000", "G3 X" + x + " Y20.000 I-" + (double.Parse(x) - 10).ToString("F3") + " J0" }))
                .Concat(new[] { "G1 X10.000 Y20.000", "G0 Z1.000" }).ToArray();
            // Each ring is a feed to X = 10 + r and a full G3 circle around the point with I = -r;
            // after the rings the tool returns to the centre and rises to 1, and depths 1 and 2
            // each repeat this.
            Assert.Equal(new[] { "G90 G21", "G0 Z5.000", "G0 X10.000 Y20.000" }.Concat(pass("1.000")).Concat(pass("2.000")).Concat(new[] { "G0 Z5.000", "M30" }),
                Body(Gen(dialog.btnAnyGcodeGen, dialog.txtAnyGcode)));

            dialog.txtAnyStepOvr.Text = "0";
            // With stepover 0 only the ring at r = 4 is cut, once in each of the two passes.
            Assert.Equal(new[] { "G3 X14.000 Y20.000 I-4.000 J0", "G3 X14.000 Y20.000 I-4.000 J0" },
                Gen(dialog.btnAnyGcodeGen, dialog.txtAnyGcode).Where(l => l.StartsWith("G3")));
        }
    }

    [Fact]
    public void AutoGenRefillsTheTableAndThePreview()
    {
        using (XYZDemoDialog dialog = Open())
        {
            FormHarness.Select(dialog.tabPage7);
            AddPoints(dialog, "50", "50");
            // Cancel leaves the table as it was.
            Assert.Equal(new[] { "AutoGen" }, FormHarness.Answering(() => dialog.btnAutoGen.PerformClick(), DialogResult.Cancel));
            Assert.Equal("50", dialog.dataGridView1.Rows[0].Cells["X"].Value);
            // fill returns an answer for AutoGen that sets its rows and row distance as given and
            // fixes the rest: 3 columns 10 apart, origin (1, 2), and no dual, zigzag or minus one.
            Func<string, string, Action<Form>> fill = (rows, rowDist) => f =>
            {
                AutoGen a = (AutoGen)f;
                a.txtNumRow.Text = rows; a.txtNumCol.Text = "3"; a.txtRowDist.Text = rowDist; a.txtColDist.Text = "10";
                a.txtAnyXc.Text = "1"; a.txtAnyYc.Text = "2"; a.txtAnyDual.Text = "0"; a.txtAnyZigZacRow.Text = "0"; a.txtAnyZigZacCol.Text = "0";
                a.chkbByRow.Checked = true; a.chkbDual.Checked = false; a.chkbEndCont.Checked = false; a.chkbAnySub1.Checked = false;
                // Clicked after this answer returns, so that a message box it opens gets the next one.
                a.BeginInvoke((Action)(() => ((Button)a.Controls["btnOK"]).PerformClick()));
            };
            // An empty box, or a count with a decimal point, is reported and the dialog stays open.
            Assert.Equal(new[] { "AutoGen", "Data wrong!", "AutoGen", "Data wrong!", "AutoGen" }, FormHarness.Answering(() => dialog.btnAutoGen.PerformClick(),
                fill("2", ""), DialogResult.OK, fill("2.5", "5"), DialogResult.OK, fill("2", "5")));

            // 2 rows 5 apart and 3 columns 10 apart from (1, 2), by row, give X 1, 11 and 21 at Y
            // 2 and then at Y 7, numbered 1 to 6; the earlier point at (50, 50) is gone.
            Assert.Equal(new[] { "1 1 2", "2 11 2", "3 21 2", "4 1 7", "5 11 7", "6 21 7" },
                dialog.dataGridView1.Rows.Cast<DataGridViewRow>().Select(r => r.Cells["#"].Value + " " + r.Cells["X"].Value + " " + r.Cells["Y"].Value));
            Image image = dialog.pxbAny.Image;
            Assert.NotNull(image);
            Assert.True(Count(image, new Rectangle(0, 0, image.Width, image.Height), Blue) > 0, "no drill marks drawn");
        }
    }

    /// <summary>Spindle (null: off) and special op (null: off, so drilling with retract 1) of a program with safe height 5.</summary>
    static void CheckFrame(string[] body, string speed, string op)
    {
        // With a speed, M3 S comes between G90 G21 and the safe height, written with three
        // decimals.
        Assert.Equal(speed == null ? new[] { "G90 G21", "G0 Z5.000" } : new[] { "G90 G21", "M3 S" + speed + ".000", "G0 Z5.000" }, body.Take(speed == null ? 2 : 3));
        int end = Array.IndexOf(body, "M30");
        // M5 comes directly before M30 only when the spindle was on, and the last safe-height move
        // comes just before M5 or M30.
        Assert.Equal(speed != null, body[end - 1] == "M5");
        Assert.Equal(end - (speed == null ? 1 : 2), Array.LastIndexOf(body, "G0 Z5.000"));
        for (int i = 0; i < end; i++)
            if (body[i].StartsWith("G0 X")) Assert.Equal(op ?? "G0 Z1.000", body[i + 1]);
        // The special op replaces the feed plunges: G1 lines appear only without it.
        Assert.Equal(op == null, body.Any(l => l.StartsWith("G1")));
    }

    [Fact]
    public void SpindleAndSpecialOpOfEachPageFrameOrReplaceTheDrilling()
    {
        // Set before Open so the boxes start with them; each page has its own speed and op so
        // their outputs can be told apart.
        XYZDemoDialog.CirSpinSpeed = 1000; XYZDemoDialog.GridSpinSpeed = 2000; XYZDemoDialog.AnySpinSpeed = 3000;
        XYZDemoDialog.CirSpOpStr = "M7"; XYZDemoDialog.GridSpOpStr = "M8"; XYZDemoDialog.AnySpOpStr = "M64 P1";
        using (XYZDemoDialog dialog = Open())
        {
            FormHarness.Select(dialog.tabPage7);
            AddPoints(dialog, "3", "4");
            var pages = new[]
            {
                Tuple.Create(dialog.tabPage5, dialog.btnDrillGcodeGen, dialog.txtDrillGcode, dialog.chkbCirEnSpin, dialog.chkbCirSpecialOp, "1000", "M7"),
                Tuple.Create(dialog.tabPage6, dialog.btnGridGcodGen, dialog.txtGridGcode, dialog.chkbGridEnSpin, dialog.chkbGridSpOp, "2000", "M8"),
                Tuple.Create(dialog.tabPage7, dialog.btnAnyGcodeGen, dialog.txtAnyGcode, dialog.chkbAnyEnSpin, dialog.chkbAnyEnSpOp, "3000", "M64 P1"),
            };
            // Spindle and special op of each page, twice: any two pages differ in each box in one of the rounds.
            foreach (bool[] round in new[] { new[] { true, false, false, true, true, true }, new[] { true, true, true, false, false, true } })
            {
                for (int k = 0; k < 3; k++)
                {
                    // The boxes of all three pages are set before any page generates, so each
                    // program shows that its page reads only its own boxes.
                    pages[k].Item4.Checked = round[2 * k];
                    pages[k].Item5.Checked = round[2 * k + 1];
                }
                for (int k = 0; k < 3; k++)
                {
                    var page = pages[k];
                    FormHarness.Select(page.Item1);
                    CheckFrame(Body(Gen(page.Item2, page.Item3)), round[2 * k] ? page.Item6 : null, round[2 * k + 1] ? page.Item7 : null);
                }
            }
        }
    }

    [Fact]
    public void PassesGoByTheStepAndEndExactlyAtTheFullDepth()
    {
        using (XYZDemoDialog dialog = Open())
        {
            FormHarness.Select(dialog.tabPage5);
            dialog.txtn.Text = "1";
            // Depth 2.5 at step 1 ends with the remaining 0.5; a step of 0 or -1 gives one pass,
            // and so does 4, which is already past the depth.
            foreach (var c in new[] { new[] { "2.5", "1", "1.000 2.000 2.500" }, new[] { "0.9", "0.3", "0.300 0.600 0.900" },
                new[] { "2.5", "0", "2.500" }, new[] { "2.5", "-1", "2.500" }, new[] { "2.5", "4", "2.500" } })
            {
                dialog.txtdepth.Text = c[0];
                dialog.txtpassdepth.Text = c[1];
                Assert.Equal(c[2].Split(' ').Select(d => "G1 Z-" + d + " F100.000"),
                    Gen(dialog.btnDrillGcodeGen, dialog.txtDrillGcode).Where(l => l.StartsWith("G1")));
            }
        }
    }
}
