using System;
using System.Collections.Generic;
using System.Text;
using System.Windows.Forms;

namespace mach_plugin
{
    /// <summary>
    /// The parts every G-code generator shares, and the cutter tab's programs: the DXF polylines
    /// and the straight cuts.
    /// </summary>
    public partial class XYZDemoDialog : Form
    {
        /// <summary>
        /// Numbers are written as btnGenerate_Click writes them, with three decimals; a value that
        /// rounds to zero is written without a sign.
        /// </summary>
        static string F(double value)
        {
            return (Math.Round(value, 3) + 0.0).ToString("F3");
        }

        static string XY(double x, double y)
        {
            return " X" + F(x) + " Y" + F(y);
        }

        /// <summary>
        /// first, first + step, ... while below last, then last itself; a step of zero or less
        /// gives last alone. The pass depths are Steps(step, depth, step).
        /// </summary>
        static List<double> Steps(double first, double last, double step)
        {
            List<double> values = new List<double>();
            for (int k = 0; step > 0 && first + k * step < last - 1e-9; k++)
            {
                values.Add(first + k * step);
            }
            values.Add(last);
            return values;
        }

        /// <summary>
        /// The head of every program: %, the title, absolute millimetres, the spindle when it is
        /// enabled, and the safe height.
        /// </summary>
        static StringBuilder GcodeStart(string title, bool enSpin, double spinSpeed, double zsafe)
        {
            StringBuilder g = new StringBuilder();
            g.AppendLine("%");
            g.AppendLine("(" + title + ")");
            g.AppendLine("G90 G21");
            if (enSpin) g.AppendLine("M3 S" + F(spinSpeed));
            g.AppendLine("G0 Z" + F(zsafe));
            return g;
        }

        string DxfGcodeGen(List<DrawObj> lstObj)
        {
            return CutGcodeGen("DXF", lstObj, false);
        }

        string GcodeGenHoriz(List<DrawObj> lstObj)
        {
            Cut2Way = chkbCut2Way.Checked;
            return CutGcodeGen("Cutting", lstObj, Cut2Way);
        }

        /// <summary>
        /// Cuts each polyline in passes down to the full depth with the cutter tab's parameters.
        /// One way, every pass starts again at vertex 0; two way, the next pass cuts back from where
        /// the last one ended. The end script is appended by the click.
        /// </summary>
        string CutGcodeGen(string title, List<DrawObj> lstObj, bool twoWay)
        {
            ReadDxfParams();

            StringBuilder g = GcodeStart(title, DxfEnSpin, DxfSpinSpeed, DxfZsafe);
            List<double> depths = Steps(DxfStepdown, DxfDepth, DxfStepdown);
            foreach (DrawObj obj in lstObj)
            {
                CPolyLine pl = (CPolyLine)obj;
                int n = (int)pl.m_VertexCount;
                bool back = false;
                g.AppendLine("G0" + XY(pl.x[0], pl.y[0]));
                if (DxfEnSpOp) g.AppendLine(DxfSpOpStr);
                for (int p = 0; p < depths.Count; p++)
                {
                    g.AppendLine("G1 Z-" + F(depths[p]) + " F" + F(DxfPlugFeed));
                    if (back)
                    {
                        g.AppendLine("G1" + XY(pl.x[0], pl.y[0]) + " F" + F(DxfFeedrate));
                    }
                    else
                    {
                        for (int j = 0; j < n - 1; j++) AppendSegment(g, pl, j, j + 1);
                        if ((pl.m_PolyLineFlag & 1) != 0 && n > 1) AppendSegment(g, pl, n - 1, 0);
                    }
                    if (twoWay)
                    {
                        back = !back;
                    }
                    else
                    {
                        g.AppendLine("G0 Z" + F(DxfRetract));
                        if (p < depths.Count - 1) g.AppendLine("G0" + XY(pl.x[0], pl.y[0]));
                    }
                }
                if (twoWay) g.AppendLine("G0 Z" + F(DxfRetract));
                if (DxfEnSpOp) g.AppendLine(DxfSpOpStrOff);
                g.AppendLine("G0 Z" + F(DxfZsafe));
            }
            if (DxfEnSpin) g.AppendLine("M5");
            return g.ToString();
        }

        /// <summary>
        /// A straight move for bulge 0, else an arc, G3 counter-clockwise for a positive bulge,
        /// with its centre found as CPolyLine.MaxX finds it.
        /// </summary>
        void AppendSegment(StringBuilder g, CPolyLine pl, int j, int k)
        {
            double bulge = pl.b[j];
            if (bulge == 0.0)
            {
                g.AppendLine("G1" + XY(pl.x[k], pl.y[k]) + " F" + F(DxfFeedrate));
                return;
            }
            double factor = (1.0 / bulge - bulge) / 2.0;
            double cx = (pl.x[j] + pl.x[k] - (pl.y[k] - pl.y[j]) * factor) / 2.0;
            double cy = (pl.y[j] + pl.y[k] + (pl.x[k] - pl.x[j]) * factor) / 2.0;
            g.AppendLine((bulge > 0.0 ? "G3" : "G2") + XY(pl.x[k], pl.y[k]) + " I" + F(cx - pl.x[j]) + " J" + F(cy - pl.y[j]) + " F" + F(DxfFeedrate));
        }
    }
}
