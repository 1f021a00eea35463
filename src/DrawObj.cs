/*
 * Holds the geometry model for a drawing: a mutable point type, static helpers for distances and
 * angles, and drawable objects (lines, arcs, circles, drills and COp1) built on the DrawObj base.
 * That base carries type, depth, offset and rotation fields and virtual extent methods, which each
 * subclass may override to report its bounding box. A separate console helper sends text to a
 * native console through an unmanaged ANSI copy of the string.
 */
using System;
using System.Runtime.InteropServices;

public static class ConsoleWrapper
{
    /// <summary>
    /// Passed unchanged to NativeHelpers.ConsolePrint on every consolePrint call.
    /// </summary>
    unsafe static MyConsoleClass* _console;

    /// <summary>
    /// Writes msg at column x, one line below y, through an ANSI buffer that is freed after.
    /// </summary>
    public unsafe static void consolePrint(int x, int y, string msg)
    {
        // The native call takes an 8-bit char pointer, so the managed UTF-16 string is copied into
        // unmanaged memory first; the pointer is only valid until FreeHGlobal runs.
        var ptr = Marshal.StringToHGlobalAnsi(msg);
        NativeHelpers.ConsolePrint(_console, x, y + 1, (sbyte*)ptr.ToPointer());
        Marshal.FreeHGlobal(ptr);
    }
}


/// <summary>
/// Mutable point whose fields are read directly by Util and the drawing classes; CLine and the
/// others store the passed reference, so later changes to X or Y move those objects too.
/// </summary>
public class UnitPoint : IDisposable
{
    public double X, Y;

    public UnitPoint(double x, double y)
    {
        X = x; Y = y;
    }

    protected virtual void Dispose(bool b)
    {
    }

    public void Dispose()
    {
        this.Dispose(true);
        GC.SuppressFinalize(this);
    }
}
public static class Util
{
    // calculate distance between P1 to P2 if tuyet doi abs = true
    public static double Distance(UnitPoint P1, UnitPoint P2, bool abs)
    {
        // The result is Euclidean only when both deltas are non-zero; when one delta is zero the
        // other is returned as is, so with abs false, P1 (0,0) and P2 (0,5) give -5, not 5.
        double WorkX;
        double WorkY;
        double RtnVal = 0;

        WorkX = P1.X - P2.X;
        WorkY = P1.Y - P2.Y;

        if (abs)
        {
            WorkX = Math.Abs(WorkX);
            WorkY = Math.Abs(WorkY);
        }

        if (WorkX == 0)
        {
            RtnVal = WorkY;
        }
        else if (WorkY == 0)
        {
            RtnVal = WorkX;
        }
        else
        {
            // Example: P1 (3,0), P2 (0,4) gives deltas 3 and -4, and sqrt(9 + 16) = 5, whatever
            // abs is.
            RtnVal = Math.Sqrt(Math.Pow(WorkX, 2) + Math.Pow(WorkY, 2));
        }
        return RtnVal;
    }


    /// <summary>
    /// Example: 90 gives 90 * π / 180 = π/2, about 1.5708.
    /// </summary>
    public static double DegreeToRad(double Angle)  { 
      double DegreeToRad;
      /*Convert an angle from Degree to Radian.          Input:                 * Angle:  Angle in Degree            */

      DegreeToRad = Angle * Math.PI / 180;          
      return DegreeToRad;
    }
 
    /// <summary>
    /// Example: π/4 gives π/4 * 180 / π = 45.
    /// </summary>
    public static double RadToDegree(double Rad)  {
      double RadToDegree;
      /*Convert an angle from Radian to Degree.          Input:                 * Rad:  Angle in Radian            */

      RadToDegree = Rad * 180 / Math.PI;         
      return RadToDegree;
    }

    /// <summary>
    /// Returns the direction from lp1 to lp2 in radians, counter-clockwise from the positive X
    /// axis, normally in [0, 2π); rounding can lift it to exactly 2π.
    /// </summary>
    public static double LineAngleR(UnitPoint lp1, UnitPoint lp2, double roundToAngleR)
    {
        double LineAngleR;
        double ax;
        double ay;

        // Equal X values would make ay / ax divide by zero, so vertical lines are mapped directly:
        // up gives π/2, down 3π/2, and coincident points 0; this branch skips the rounding below.
        if (lp1.X == lp2.X)               /* means it is vertical */
        {
            if (lp1.Y > lp2.Y)
                LineAngleR = Math.PI + Math.PI / 2;
            else if (lp1.Y < lp2.Y)
                LineAngleR = Math.PI / 2;
            else
                LineAngleR = 0;
        }
        else
        {
            ax = lp2.X - lp1.X;
            ay = lp2.Y - lp1.Y;
            LineAngleR = Math.Atan(ay / ax);
            // Atan only returns (-π/2, π/2); for lp2 to the left add π, e.g. (0,0) to (-1,-1)
            // gives π/4 + π = 5π/4.
            if (ax < 0)
            {
                LineAngleR = LineAngleR + Math.PI;
            }
            // Right and below gives a negative Atan, moved into (3π/2, 2π) by adding 2π.
            if (ax > 0 && ay < 0)
            {
                LineAngleR = LineAngleR + 2 * Math.PI;
            }
            // Snaps to the nearest multiple of roundToAngleR, with Math.Round sending halves to
            // even; 6.2 with π/2 gives round(3.947) = 4, so the result is 2π rather than 0.
            if (roundToAngleR != 0)
            {
                double iring;
                iring = Math.Round(LineAngleR / roundToAngleR);
                LineAngleR = roundToAngleR * iring;
            }
        }
        return LineAngleR;
    }


}
/// <summary>
/// Base for drawable objects; extents return 0 unless a subclass overrides them, so CArc, CCircle
/// and COp1 report a box at the origin.
/// </summary>
public class DrawObj
{
    public objtype otype;
    public double z1;
    public double z2;
    public double offsetx;
    public double offsety;
    public double rotAngle;

    public virtual double MaxX()
    {
        double RtnVal = 0;
        return RtnVal;
    }

    public virtual double MaxY()
    {
        double RtnVal = 0;
        return RtnVal;
    }

    public virtual double MinX()
    {
        double RtnVal = 0;
        return RtnVal;
    }

    public virtual  double MinY()
    {
        double RtnVal = 0;
        return RtnVal;
    }
}

/// <summary>
/// Extents use only P1 and P2; x1, y1, x2 and y2 are not read or set here.
/// </summary>
class CLine : DrawObj, IDisposable
{
    public double x1;
    public double y1;
    public double x2;
    public double y2;
    public UnitPoint P1;
    public UnitPoint P2;
    public string m_Layer;
    public byte m_Select;
    public byte m_Nest;

    public CLine(UnitPoint _p1, UnitPoint _p2)
    {
        P1 = _p1;
        P2 = _p2;
        m_Layer = "0";
        m_Select = 0;
        m_Nest = 0;
        this.otype = objtype.LINE;
    }


    public override double MaxX()
    {
        // Seeded at -99999, so if both X values lie below that, -99999 is returned; the Min
        // methods mirror this with 99999.
        double RtnVal = -99999;
        if (P1.X > RtnVal) RtnVal = P1.X;
        if (P2.X > RtnVal) RtnVal = P2.X;
        return RtnVal;
    }

    public override double MaxY()
    {
        double RtnVal = -99999;
        if (P1.Y > RtnVal) RtnVal = P1.Y;
        if (P2.Y > RtnVal) RtnVal = P2.Y;
        return RtnVal;
    }

    public override double MinX()
    {
        double RtnVal = 99999;
        if (P1.X < RtnVal) RtnVal = P1.X;
        if (P2.X < RtnVal) RtnVal = P2.X;
        return RtnVal;
    }
    public override double MinY()
    {
        double RtnVal = 99999;
        if (P1.Y < RtnVal) RtnVal = P1.Y;
        if (P2.Y < RtnVal) RtnVal = P2.Y;
        return RtnVal;
    }

    protected virtual void Dispose(bool b)
    {
    }

    public void Dispose()
    {
        this.Dispose(true);
        GC.SuppressFinalize(this);
    }
}

/// <summary>
/// The constructor does not set otype, so it keeps the default value of objtype.
/// </summary>
class CArc : DrawObj, IDisposable
{
    public double radius;
    public double sweepAngle;
    public double endAngle;
    public UnitPoint center;
    public UnitPoint startPoint;
    public UnitPoint endPoint;
    public string m_Layer;
    public byte m_Select;
    public byte m_Nest;

    public CArc()
    {
        m_Layer = "0";
        m_Select = 0;
        m_Nest = 0;
    }

    protected virtual void Dispose(bool b)
    {
    }

    public void Dispose()
    {
        this.Dispose(true);
        GC.SuppressFinalize(this);
    }
}

class CCircle : DrawObj, IDisposable
{
    public double radius;
    public bool dir;
    public UnitPoint center;
    public string m_Layer;
    public byte m_Select;
    public byte m_Nest;

    public CCircle(UnitPoint _center, double _rad, bool _dir)
    {
        center = _center;
        radius = _rad;
        dir = _dir;
        m_Layer = "0";
        m_Select = 0;
        m_Nest = 0;
        this.otype = objtype.CIRCLE;
    }

    protected virtual void Dispose(bool b)
    {
    }

    public void Dispose()
    {
        this.Dispose(true);
        GC.SuppressFinalize(this);
    }
}

/// <summary>
/// The constructor sets otype but not m_Layer, which stays null.
/// </summary>
class CDrill : DrawObj, IDisposable
{
    public double depth;
    public double pass;
    public double radius;
    public UnitPoint center;
    public string m_Layer;
    public byte m_Select;
    public byte m_Nest;

    public CDrill(UnitPoint _center, double _depth, double _pass, double _r)
    {
        center = _center;
        depth = _depth;
        pass = _pass;
        radius = _r;
        this.otype = objtype.DRILL;
    }

    public override double MaxX()
    {
        // The box reaches three radii plus 2 from the center: center (10,5) with radius 1 gives
        // MaxX 15 and MinX 5.
        double RtnVal = this.center.X + this.radius*3 + 2;
        return RtnVal;
    }

    public override double MaxY()
    {
        double RtnVal = this.center.Y + this.radius * 3 + 2;
        return RtnVal;
    }

    public override double MinX()
    {
        double RtnVal = this.center.X - this.radius * 3 - 2;
        return RtnVal;
    }

    public override double MinY()
    {
        double RtnVal = this.center.Y - this.radius * 3 - 2;
        return RtnVal;
    }

    protected virtual void Dispose(bool b)
    {
    }

    public void Dispose()
    {
        this.Dispose(true);
        GC.SuppressFinalize(this);
    }
}

/// <summary>
/// Neither otype nor m_Layer is set, so they keep their defaults.
/// </summary>
class COp1 : DrawObj, IDisposable
{
    public double depth;
    public UnitPoint center;
    public string m_Layer;
    public byte m_Select;
    public byte m_Nest;

    public COp1(UnitPoint _center, double _depth)
    {
        center = _center;
        depth = _depth;
    }

    protected virtual void Dispose(bool b)
    {
    }

    public void Dispose()
    {
        this.Dispose(true);
        GC.SuppressFinalize(this);
    }
}
