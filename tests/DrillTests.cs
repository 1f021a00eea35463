using System.Linq;
using mach_plugin;
using Xunit;

public class DrillTests
{
    [Fact]
    public void CirclePatternPreviewsAndWritesFourHolesInThreePasses()
    {
        XYZDemoDialog.Xc = 0; XYZDemoDialog.Yc = 0; XYZDemoDialog.CirR = 10; XYZDemoDialog.Cirn = 4; XYZDemoDialog.CirA = 0;
        XYZDemoDialog.Cird = 2; XYZDemoDialog.CirDepth = 3; XYZDemoDialog.CirStep = 1; XYZDemoDialog.CirFeedrate = 100;
        XYZDemoDialog.CirRetract = 1; XYZDemoDialog.CirZsafe = 5; XYZDemoDialog.CirEnSpin = false; XYZDemoDialog.CirEnSpecialOp = false;
        using (XYZDemoDialog dialog = FormHarness.Open())
        {
            FormHarness.Select(dialog.tabPage5);
            dialog.btnKhoanTronPreview.PerformClick();
            Assert.NotNull(dialog.pbxKhoanTron.Image);
            dialog.btnDrillGcodeGen.PerformClick();
            string[] lines = FormHarness.Lines(dialog.txtDrillGcode.Text);
            Assert.Equal(new[] { "G0 X10.000 Y0.000", "G0 X0.000 Y10.000", "G0 X-10.000 Y0.000", "G0 X0.000 Y-10.000" },
                lines.Where(l => l.StartsWith("G0 X")).ToArray());
            Assert.Equal(new[] { "G1 Z-1.000 F100.000", "G1 Z-2.000 F100.000", "G1 Z-3.000 F100.000" }, lines.Where(l => l.StartsWith("G1")).Take(3).ToArray());
            Assert.Equal(12, lines.Count(l => l.StartsWith("G1")));
        }
    }
}
