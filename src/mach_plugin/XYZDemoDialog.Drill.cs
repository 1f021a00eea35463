using System;
using System.Collections.Generic;
using System.Text;
using System.Windows.Forms;

namespace mach_plugin
{
    /// <summary>
    /// The drill page: the circle and grid patterns, and the drilling and pocketing of the input
    /// tab's points.
    /// </summary>
    public partial class XYZDemoDialog : Form
    {
        /// <summary>
        /// Cirn holes equally spaced on the circle of radius CirR about (Xc, Yc), the first at CirA
        /// degrees, going counter-clockwise.
        /// </summary>
        List<DrawObj> CirclePatternGen()
        {
            ReadCircleParams();
            List<DrawObj> holes = new List<DrawObj>();
            int n = (int)Cirn;
            for (int i = 0; i < n; i++)
            {
                double angle = Util.DegreeToRad(CirA + 360.0 * i / n);
                UnitPoint center = new UnitPoint(Xc + CirR * Math.Cos(angle), Yc + CirR * Math.Sin(angle));
                holes.Add(new CDrill(center, CirDepth, CirStep, Cird / 2));
            }
            return holes;
        }

        /// <summary>
        /// Gridn rows of Gridm holes; the 2nd, 4th ... rows are shifted by GridZigzac and, with
        /// GridSub1, have one hole fewer.
        /// </summary>
        List<DrawObj> GridPatternGen()
        {
            ReadGridParams();
            List<DrawObj> holes = new List<DrawObj>();
            for (int r = 0; r < (int)Gridn; r++)
            {
                bool shifted = (r & 1) != 0;
                int count = (shifted && GridSub1) ? (int)Gridm - 1 : (int)Gridm;
                for (int c = 0; c < count; c++)
                {
                    double x = GridXc + c * GridXm + (shifted ? GridZigzac : 0.0);
                    holes.Add(new CDrill(new UnitPoint(x, GridYc + r * GridYn), GridDepth, GridStep, Gridd / 2));
                }
            }
            return holes;
        }

        /// <summary>
        /// Drills each hole in passes, or runs the special operation in place of the drilling,
        /// then writes the ending (M30 and %, or the input tab's end script).
        /// </summary>
        static string DrillGcodeGen(string title, List<DrawObj> holes, double depth, double step, double feed, double retract, double zsafe,
            double spinSpeed, bool enSpin, bool enSpecialOp, string specialOp, string ending)
        {
            StringBuilder g = GcodeStart(title, enSpin, spinSpeed, zsafe);
            foreach (DrawObj obj in holes)
            {
                CDrill hole = (CDrill)obj;
                g.AppendLine("G0" + XY(hole.center.X, hole.center.Y));
                if (enSpecialOp)
                {
                    g.AppendLine(specialOp);
                }
                else
                {
                    g.AppendLine("G0 Z" + F(retract));
                    foreach (double d in Steps(step, depth, step))
                    {
                        g.AppendLine("G1 Z-" + F(d) + " F" + F(feed));
                        g.AppendLine("G0 Z" + F(retract));
                    }
                }
                g.AppendLine("G0 Z" + F(zsafe));
            }
            if (enSpin) g.AppendLine("M5");
            g.AppendLine(ending);
            return g.ToString();
        }

        string CirclePatternGcodeGen(List<DrawObj> holes)
        {
            ReadCircleParams();
            return DrillGcodeGen("Circle pattern", holes, CirDepth, CirStep, CirFeedrate, CirRetract, CirZsafe,
                CirSpinSpeed, CirEnSpin, CirEnSpecialOp, CirSpOpStr, "M30\r\n%");
        }

        string GridPatternGcodeGen(List<DrawObj> holes)
        {
            ReadGridParams();
            return DrillGcodeGen("Grid pattern", holes, GridDepth, GridStep, GridFeedrate, GridRetract, GridZsafe,
                GridSpinSpeed, GridEnSpin, GridEnSpecialOp, GridSpOpStr, "M30\r\n%");
        }

        string AnyGcodeGen(List<DrawObj> holes)
        {
            ReadAnyParams();
            return DrillGcodeGen("Input", holes, AnyDepth, AnyStepdown, AnyFeedrate, AnyRetract, AnyZsafe,
                AnySpinSpeed, AnyEnSpin, AnyEnSpOp, AnySpOpStr, AnyEndScript);
        }

        /// <summary>
        /// Mills a ring about each point, at each pass depth, with the tool centre on circles from
        /// R1 - Anyd / 2 out to R2 - Anyd / 2, AnyStepOvr apart.
        /// </summary>
        string AnyPocketGcodeGen(List<DrawObj> holes, double R1, double R2)
        {
            ReadAnyParams();
            StringBuilder g = GcodeStart("Input", AnyEnSpin, AnySpinSpeed, AnyZsafe);
            foreach (DrawObj obj in holes)
            {
                CDrill hole = (CDrill)obj;
                double x = hole.center.X;
                double y = hole.center.Y;
                g.AppendLine("G0" + XY(x, y));
                foreach (double d in Steps(AnyStepdown, AnyDepth, AnyStepdown))
                {
                    g.AppendLine("G1 Z-" + F(d) + " F" + F(AnyFeedrate2));
                    foreach (double r in Steps(R1 - Anyd / 2, R2 - Anyd / 2, AnyStepOvr))
                    {
                        if (r <= 0) continue;
                        g.AppendLine("G1" + XY(x + r, y) + " F" + F(AnyFeedrate));
                        g.AppendLine("G3" + XY(x + r, y) + " I-" + F(r) + " J0");
                    }
                    g.AppendLine("G1" + XY(x, y));
                    g.AppendLine("G0 Z" + F(AnyRetract));
                }
                g.AppendLine("G0 Z" + F(AnyZsafe));
            }
            if (AnyEnSpin) g.AppendLine("M5");
            g.AppendLine(AnyEndScript);
            return g.ToString();
        }
    }
}
