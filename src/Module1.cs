using System;
using System.Runtime.InteropServices;

/// <summary>
/// Kind of a drawable entity. CLine sets LINE and the line preview reads Line; CDrill sets DRILL
/// and the drill and pocket previews read Circle, so each pair names one value.
/// </summary>
public enum objtype
{
    LINE = 1,
    Line = LINE,
    PolyLine,
    CIRCLE,
    DRILL,
    Circle = DRILL
}

/// <summary>
/// The console behind ConsoleWrapper's pointer; it holds no state.
/// </summary>
internal struct MyConsoleClass
{
}

/// <summary>
/// The plug-in's native helpers: C runtime maths, the DXF reader's counts, console output and the
/// copy, destroy and free calls of the interop structs.
/// </summary>
internal static class Module1
{
    public static double abs(double value)
    {
        return Math.Abs(value);
    }

    public static double pow(double x, double y)
    {
        return Math.Pow(x, y);
    }

    public static double floor(double value)
    {
        return Math.Floor(value);
    }

    public static unsafe uint ss(CDxf* dxf)
    {
        return dxf->lineCount;
    }

    public static unsafe uint sv(CDxf* dxf)
    {
        return dxf->polyLineCount;
    }

    public static unsafe uint st(CDxf* dxf)
    {
        return dxf->circleCount;
    }

    public static unsafe uint su(CDxf* dxf)
    {
        return dxf->arcCount;
    }

    /// <summary>
    /// Moves the cursor to column x, row y (an ANSI escape, 1-based) and writes the text there.
    /// </summary>
    public static unsafe void vf(MyConsoleClass* console, int x, int y, sbyte* text)
    {
        Console.Out.Write("\x1b[" + y + ";" + x + "H" + new string(text));
        Console.Out.Flush();
    }

    public static unsafe void aac(void* block)
    {
        if (block != null)
        {
            Marshal.FreeHGlobal((IntPtr)block);
        }
    }

    public static unsafe void uo(ATL.NativeValue* target, ATL.NativeValue* source)
    {
        *target = *source;
    }

    public static unsafe void tc(ATL.NativeValue* target)
    {
    }

    public static unsafe void wm(std.NativeBlock* target, std.NativeBlock* source)
    {
        *target = *source;
    }

    public static unsafe void xg(std.NativeBlock* target)
    {
    }

    public static unsafe void xh(std.NativeRef* target, std.NativeRef* source)
    {
        *target = *source;
    }
}
