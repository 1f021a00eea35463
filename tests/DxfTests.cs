/*
 * Tests for the DXF features of XYZDemoDialog and the DxfWraper reader behind them, from file
 * parsing to the preview bitmap and the generated G-code. Each test writes a small DXF to a
 * temporary file with DxfFilesKit.Dxf, loads it through a button whose file dialog
 * FormHarness.Answering answers with DxfFilesKit.Pick, then checks the dialog's grid, labels,
 * preview pixels or G-code lines. RestoresDialogStatics snapshots the dialog's static fields when
 * each test instance is built and restores them on Dispose, so settings one test writes don't leak
 * into the next. Tolerance compares computed doubles to within 1e-9.
 */
using System;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using mach_plugin;
using Xunit;

public class DxfTests : RestoresDialogStatics
{
    /// <summary>
    /// A DXF holding only a header section and no entities, which every loader here reports as a
    /// failed load.
    /// </summary>
    const string NoEntities = "0\nSECTION\n2\nHEADER\n0\nENDSEC\n0\nEOF\n";

    /// <summary>
    /// Fills every DXF cutting box: feed 100, plunge feed 50, retract Z 1, safe Z 5, spindle 1200,
    /// and M7/M9 as the special-operation on and off codes, so expected lines can quote these
    /// numbers.
    /// </summary>
    static void DxfBoxes(XYZDemoDialog d, string depth, string step, bool spin, bool spOp, string endScript)
    {
        d.txtDxfDepth.Text = depth; d.txtDxfStepdwn.Text = step; d.txtDxfFeedrate.Text = "100"; d.txtDxfPlungeFeedrate.Text = "50";
        d.txtDxfZRetract.Text = "1"; d.txtDxfZSafe.Text = "5"; d.txtDxfSpinSpeed.Text = "1200";
        d.chkbDxfEnSpin.Checked = spin; d.chkbDxfEnSpOp.Checked = spOp; d.txtDxfSpOp.Text = "M7"; d.txtDxfSpOpOff.Text = "M9";
        d.txtDxfEndScript.Text = endScript;
    }

    /// <summary>
    /// Opens the dialog on tab page 2, the DXF page, and clicks Open with the file dialog answered
    /// by the given path.
    /// </summary>
    static XYZDemoDialog OpenDxfPage(string path)
    {
        XYZDemoDialog d = FormHarness.Open();
        FormHarness.Select(d.tabControl4.TabPages[2]);
        FormHarness.Answering(() => d.btnDxfOpen.PerformClick(), DxfFilesKit.Pick(d.dlgOpenFile, path));
        return d;
    }

    [Fact]
    public void DxfPageDrawsTwoPolylinesAndCutsThemInPassesThenTheEndScript()
    {
        // An open one whose first segment is a half circle (bulge 1: centre at the chord midpoint
        // (5,0)), and a closed one (flag 1) that must come back to its first vertex.
        string path = DxfFilesKit.Dxf("two.dxf", "0 LWPOLYLINE 90 3 70 0 10 0 20 0 42 1 10 10 20 0 10 10 20 5 " +
            "0 LWPOLYLINE 90 3 70 1 10 20 20 0 10 30 20 0 10 30 20 10");
        using (XYZDemoDialog d = OpenDxfPage(path))
        {
            Assert.Equal(path, d.lblDxfPath.Text);
            Assert.True(DxfFilesKit.HasBlue(d.pxbDxf.Image));
            DxfBoxes(d, "2", "1", false, false, "M30");
            d.btnDxfGcodeGen.PerformClick();
            string arc = "G3 X10.000 Y0.000 I5.000 J0.000 F100.000|G1 X10.000 Y5.000 F100.000|G0 Z1.000|";
            // Being closed, the second polyline ends with an extra move from (30,10) back to its
            // first vertex (20,0).
            string box = "G1 X30.000 Y0.000 F100.000|G1 X30.000 Y10.000 F100.000|G1 X20.000 Y0.000 F100.000|G0 Z1.000|";
            // Depth 2 with step 1 gives passes at Z-1 and Z-2. Each pass rapids to the shape's
            // start and plunges at F50, and each shape ends at safe Z 5. With the spindle off
            // there is no M3 or M5, and the end script M30 is the last line.
            string expected = "%|(DXF)|G90 G21|G0 Z5.000|" +
                "G0 X0.000 Y0.000|G1 Z-1.000 F50.000|" + arc + "G0 X0.000 Y0.000|G1 Z-2.000 F50.000|" + arc + "G0 Z5.000|" +
                "G0 X20.000 Y0.000|G1 Z-1.000 F50.000|" + box + "G0 X20.000 Y0.000|G1 Z-2.000 F50.000|" + box + "G0 Z5.000|M30";
            Assert.Equal(expected.Split('|'), FormHarness.Lines(d.txtDxfGcode.Text));
        }
    }

    [Fact]
    public void DxfGcodeHonoursSpindleSpecialOpClockwiseArcsAndThePassRule()
    {
        // Bulge -tan(22.5 deg): a clockwise quarter circle from (10,0) to (0,-10) about (0,0).
        string path = DxfFilesKit.Dxf("cw.dxf", "0 LWPOLYLINE 90 2 70 0 10 10 20 0 42 -0.41421356237309 10 0 20 -10");
        using (XYZDemoDialog d = OpenDxfPage(path))
        {
            DxfBoxes(d, "2.5", "1", true, true, "");
            d.btnDxfGcodeGen.PerformClick();
            // I-10 J0 is the centre (0,0) minus the start (10,0).
            string cut = "|G2 X0.000 Y-10.000 I-10.000 J0.000 F100.000|G0 Z1.000|";
            // Depth 2.5 with step 1 gives passes at -1, -2 and then -2.5, so the last pass is cut
            // to the depth. M3 S1200 follows the header and M5 ends the program. M7 comes after
            // the first move to the start and M9 after the last pass.
            string expected = "%|(DXF)|G90 G21|M3 S1200.000|G0 Z5.000|G0 X10.000 Y0.000|M7|" +
                "G1 Z-1.000 F50.000" + cut + "G0 X10.000 Y0.000|G1 Z-2.000 F50.000" + cut +
                "G0 X10.000 Y0.000|G1 Z-2.500 F50.000" + cut + "M9|G0 Z5.000|M5";
            Assert.Equal(expected.Split('|'), FormHarness.Lines(d.txtDxfGcode.Text));

            // A step of zero, or one not below the depth, gives a single pass at the full depth.
            foreach (string step in new[] { "0", "3" })
            {
                d.txtDxfStepdwn.Text = step;
                d.btnDxfGcodeGen.PerformClick();
                Assert.Equal(new[] { "G1 Z-2.500 F50.000" }, FormHarness.Lines(d.txtDxfGcode.Text).Where(l => l.StartsWith("G1 Z")));
            }
        }
    }

    [Fact]
    public void InputTabLoadsTheCirclesOfADxfAsPointsAndPreviewsThem()
    {
        // The LINE between the two circles adds no row, so only circles become points.
        string path = DxfFilesKit.Dxf("circles.dxf", "0 CIRCLE 8 0 10 5 20 5 40 1 0 LINE 10 0 20 0 11 9 21 9 0 CIRCLE 10 12.5 20 -3 40 2");
        using (XYZDemoDialog d = FormHarness.Open())
        {
            FormHarness.Select(d.tabPage7);
            d.chkbAnyPocket.Checked = false;
            d.txtAnyToolDia.Text = "2";
            FormHarness.Answering(() => d.btnAnyLoad.PerformClick(), DialogResult.Yes, DxfFilesKit.Pick(d.dlgOpenFile, path));
            // Each circle becomes a numbered row with an empty name and its centre as X and Y.
            Assert.Equal(new[] { "1||5|5", "2||12.5|-3" }, DxfFilesKit.Rows(d.dataGridView1, 4));
            Assert.Equal(path, d.lblAnyPath.Text);
            Assert.True(DxfFilesKit.HasBlue(d.pxbAny.Image));
        }
    }

    [Fact]
    public void InputTabReportsADxfThatDoesNotLoadAndAddsNoRows()
    {
        string path = FormHarness.TempFile("noentities.dxf", NoEntities);
        using (XYZDemoDialog d = FormHarness.Open())
        {
            FormHarness.Select(d.tabPage7);
            d.chkbAnyPocket.Checked = false;
            // The answers are Yes, then the file, then OK for the message. The last message shown
            // is the load failure.
            string[] seen = FormHarness.Answering(() => d.btnAnyLoad.PerformClick(), DialogResult.Yes, DxfFilesKit.Pick(d.dlgOpenFile, path), DialogResult.OK);
            Assert.Equal("Load file failed!", seen.Last());
            Assert.Empty(d.dataGridView1.Rows.Cast<DataGridViewRow>());
        }
    }

    [Fact]
    public void ReaderCountsEachKindReadsOldPolylinesAndSweepsArcsCounterClockwise()
    {
        // Counts in this file: two LINEs, one old POLYLINE with VERTEX/SEQEND records plus two
        // LWPOLYLINEs, one CIRCLE and two ARCs.
        string path = DxfFilesKit.Dxf("reader.dxf",
            "0 LINE 8 0 10 0 20 0 11 5 21 5 " +
            "0 POLYLINE 66 1 10 0 20 0 70 1 0 VERTEX 10 1 20 2 0 VERTEX 10 3 20 4 42 0.5 0 VERTEX 10 5 20 6 0 SEQEND " +
            "0 CIRCLE 10 1 20 1 40 3 " +
            "0 LWPOLYLINE 90 2 70 0 10 0 20 0 42 -1 10 4 20 0 " +
            "0 LWPOLYLINE 90 2 70 0 10 3 20 4 42 0.5 10 5 20 6 " +
            "0 ARC 10 0 20 0 40 2 50 300 51 30 " +
            "0 LINE 10 1 20 1 11 2 21 2 " +
            "0 ARC 10 0 20 0 40 1 50 0 51 90");
        using (DxfWraper dxf = new DxfWraper())
        {
            Assert.True(dxf.LoadFile(path));
            dxf.InitObjects();
            Assert.Equal(new uint[] { 2, 3, 1, 2 }, new[] { dxf.LineCount(), dxf.PolyLineCount(), dxf.CircleCount(), dxf.ArcCount() });
            CLine line = dxf.lstLines[0];
            Assert.Equal(new[] { 0.0, 0, 5, 5 }, new[] { line.P1.X, line.P1.Y, line.P2.X, line.P2.Y });
            CPolyLine old = dxf.lstPolyLines[0];
            Assert.Equal(1u, old.m_PolyLineFlag);
            Assert.Equal(3u, old.m_VertexCount);
            // The old polyline's x, y and bulge arrays hold one entry per vertex: x 1,3,5, y
            // 2,4,6, and bulge 0.5 only on the second vertex.
            Assert.Equal(new[] { 1.0, 3, 5, 2, 4, 6, 0, 0.5, 0 }, old.x.Concat(old.y).Concat(old.b));
            CPolyLine lw = dxf.lstPolyLines[1];
            // The last vertex has no bulge code, so b[1] stays 0.
            Assert.Equal(new[] { 0.0, 4, -1, 0 }, new[] { lw.m_PolyLineFlag, lw.x[1], lw.b[0], lw.b[1] });
            // A bulged segment reaches its arc's centre (3.25, 5.75) plus or minus the radius.
            CPolyLine bulged = dxf.lstPolyLines[2];
            // Chord (3,4)-(5,6) is √8 long, and with bulge 0.5 the radius is √8·(1+0.25)/(4·0.5) =
            // √3.125 ≈ 1.768.
            double r = Math.Sqrt(3.125);
            Assert.Equal(new[] { 3.25 - r, 5.75 - r, 3.25 + r, 5.75 + r }, new[] { bulged.MinX(), bulged.MinY(), bulged.MaxX(), bulged.MaxY() }, new Tolerance());
            // 300 -> 30 crosses 0 degrees: 90 counter-clockwise, not 270; 0 -> 90 stays 90.
            CArc arc = dxf.lstArcs[0];
            // With radius 2, the start point at 300° is (1, -√3) and the end at 30° is (√3, 1).
            Assert.Equal(new[] { 90.0, 30, 1, -Math.Sqrt(3), Math.Sqrt(3), 1, 90 },
                new[] { arc.sweepAngle, arc.endAngle, arc.startPoint.X, arc.startPoint.Y, arc.endPoint.X, arc.endPoint.Y, dxf.lstArcs[1].sweepAngle },
                new Tolerance());
        }
        using (DxfWraper dxf = new DxfWraper())
        {
            // A missing file and a header-only file both load as false.
            Assert.False(dxf.LoadFile(path + ".missing"));
            Assert.False(dxf.LoadFile(FormHarness.TempFile("header.dxf", NoEntities)));
        }
    }

    [Fact]
    public void PreviewFitsTheTallerShapeInAWideShortBox()
    {
        // A square a little narrower than wide (10 x 9.9): its top and bottom sides must show.
        string path = DxfFilesKit.Dxf("square.dxf", "0 LWPOLYLINE 90 4 70 1 10 0 20 0 10 10 20 0 10 10 20 9.9 10 0 20 9.9");
        using (DxfWraper dxf = new DxfWraper())
        using (PictureBox box = new PictureBox { Width = 400, Height = 200 })
        {
            Assert.True(dxf.LoadFile(path));
            dxf.InitObjects();
            Bitmap b = new DrawAll().DrawListPLine(dxf.lstPolyLines.Cast<DrawObj>().ToList(), box, 1);
            // Counts rows with over 100 bluish pixels; at about 20 pixels per unit each horizontal
            // side is roughly 200 pixels long.
            int sides = Enumerable.Range(0, b.Height).Count(y => Enumerable.Range(0, b.Width).Count(x => b.GetPixel(x, y).B > 200 && b.GetPixel(x, y).R < 100) > 100);
            Assert.True(sides >= 2, sides + " rows hold a side");
        }
    }

    /// <summary>
    /// Equality within 1e-9 for the arc and bulge maths. The constant hash code keeps values that
    /// compare equal from hashing apart.
    /// </summary>
    class Tolerance : System.Collections.Generic.IEqualityComparer<double>
    {
        public bool Equals(double a, double b) { return Math.Abs(a - b) < 1e-9; }
        public int GetHashCode(double a) { return 0; }
    }
}

/// <summary>
/// Puts XYZDemoDialog's static parameters back after each test (the generators and check boxes
/// write them, and other test classes share them).
/// </summary>
public abstract class RestoresDialogStatics : IDisposable
{
    /// <summary>
    /// Only public static fields that are neither const nor readonly, as those are the only ones
    /// the dialog can reassign.
    /// </summary>
    readonly FieldInfo[] fields = typeof(XYZDemoDialog).GetFields(BindingFlags.Public | BindingFlags.Static).Where(f => !f.IsLiteral && !f.IsInitOnly).ToArray();
    readonly object[] values;

    /// <summary>
    /// Since xUnit builds one test-class instance per test, this snapshot is taken just before each
    /// test runs.
    /// </summary>
    protected RestoresDialogStatics() { values = fields.Select(f => f.GetValue(null)).ToArray(); }

    /// <summary>
    /// xUnit calls this after each test, writing every captured value back even if the test failed.
    /// </summary>
    public void Dispose()
    {
        for (int i = 0; i < fields.Length; i++) fields[i].SetValue(null, values[i]);
    }
}

/// <summary>Small DXF files, file-dialog answers, grid rows and preview pixels for these tests.</summary>
static class DxfFilesKit
{
    /// <summary>A DXF whose ENTITIES section holds the given group code / value pairs, all space-separated.</summary>
    public static string Dxf(string name, string entities)
    {
        // One group code or value per line, the layout DXF requires.
        string pairs = string.Join("\n", entities.Split(new[] { ' ' }, StringSplitOptions.RemoveEmptyEntries));
        return FormHarness.TempFile(name, "0\nSECTION\n2\nENTITIES\n" + pairs + "\n0\nENDSEC\n0\nEOF\n");
    }

    public static Action<Form> Pick(FileDialog dialog, string path)
    {
        // Sets the file name on the given dialog and closes the shown form with OK, as if the user
        // chose that file.
        return f => { dialog.FileName = path; f.DialogResult = DialogResult.OK; };
    }

    /// <summary>Each grid row as its first cells' values joined with '|' (null as empty).</summary>
    public static string[] Rows(DataGridView grid, int cells)
    {
        // string.Join writes null cell values as empty text, which gives expected rows such as
        // "1||5|5".
        return grid.Rows.Cast<DataGridViewRow>().Select(r => string.Join("|", Enumerable.Range(0, cells).Select(c => r.Cells[c].Value))).ToArray();
    }

    /// <summary>
    /// True as soon as any pixel is strongly blue (blue above 200, red and green below 100).
    /// </summary>
    public static bool HasBlue(Image image)
    {
        Bitmap b = (Bitmap)image;
        for (int x = 0; x < b.Width; x++)
            for (int y = 0; y < b.Height; y++)
            {
                Color c = b.GetPixel(x, y);
                if (c.B > 200 && c.R < 100 && c.G < 100) return true;
            }
        return false;
    }

    /// <summary>
    /// Deletes any file left at this path, so a save test starts with no file there; File.Delete
    /// does not throw when the file is absent.
    /// </summary>
    public static string NewFile(string name)
    {
        string path = Path.Combine(Path.GetTempPath(), "mach_plugin_tests_" + name);
        File.Delete(path);
        return path;
    }
}
