using System;
using System.Collections.Generic;
using System.Text;
using System.Windows.Forms;

namespace mach_plugin
{
    /// <summary>
    /// Surface milling of the square page: back-and-forth passes over the rectangle.
    /// </summary>
    public partial class XYZDemoDialog : Form
    {
        /// <summary>
        /// Passes along X at Y = Yc, Yc + stepover ... Yc + Ly, the odd ones from left to right and
        /// the even ones back; with flip, the same along Y. A stepover of zero or less keeps the
        /// first and the last pass.
        /// </summary>
        List<DrawObj> SurfMillPatternGen()
        {
            ReadMsqrParams();
            double across = MsqrFlip ? MsqrLx : MsqrLy;
            List<DrawObj> passes = new List<DrawObj>();
            List<double> offsets = Steps(0.0, across, Msqrd > 0 ? Msqrd : across);
            for (int i = 0; i < offsets.Count; i++)
            {
                UnitPoint start, end;
                if (MsqrFlip)
                {
                    start = new UnitPoint(MsqrXc + offsets[i], MsqrYc);
                    end = new UnitPoint(MsqrXc + offsets[i], MsqrYc + MsqrLy);
                }
                else
                {
                    start = new UnitPoint(MsqrXc, MsqrYc + offsets[i]);
                    end = new UnitPoint(MsqrXc + MsqrLx, MsqrYc + offsets[i]);
                }
                passes.Add((i & 1) == 0 ? new CLine(start, end) : new CLine(end, start));
            }
            return passes;
        }

        string SurfMillGcodeGen(List<DrawObj> passes)
        {
            ReadMsqrParams();
            StringBuilder g = GcodeStart("Surface milling", MsqrEnSpin, MsqrSpinSpeed, MsqrZsafe);
            UnitPoint first = ((CLine)passes[0]).P1;
            g.AppendLine("G0" + XY(first.X, first.Y));
            foreach (double d in Steps(MsqrStep, MsqrDepth, MsqrStep))
            {
                g.AppendLine("G1 Z-" + F(d) + " F" + F(MsqrPlugFeed));
                foreach (DrawObj obj in passes)
                {
                    CLine line = (CLine)obj;
                    g.AppendLine("G1" + XY(line.P1.X, line.P1.Y) + " F" + F(MsqrFeedrate));
                    g.AppendLine("G1" + XY(line.P2.X, line.P2.Y));
                }
                g.AppendLine("G0 Z" + F(MsqrRetract));
                g.AppendLine("G0" + XY(first.X, first.Y));
            }
            g.AppendLine("G0 Z" + F(MsqrZsafe));
            if (MsqrEnSpin) g.AppendLine("M5");
            g.AppendLine("M30");
            g.AppendLine("%");
            return g.ToString();
        }
    }
}
