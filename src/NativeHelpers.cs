using System;
using System.Runtime.InteropServices;

/// <summary>
/// Kind of a drawable entity. CLine sets LINE and the line preview draws those; CDrill sets DRILL
/// and the drill and pocket previews draw those.
/// </summary>
public enum objtype
{
    LINE = 1,
    PolyLine,
    CIRCLE,
    DRILL
}

/// <summary>
/// The console behind ConsoleWrapper's pointer; it holds no state.
/// </summary>
internal struct MyConsoleClass
{
}

/// <summary>
/// The plug-in's native helpers: the DXF reader's counts, console output and the copy, destroy and
/// free calls of the interop structs.
/// </summary>
internal static class NativeHelpers
{
    public static unsafe uint DxfLineCount(CDxf* dxf)
    {
        return dxf->lineCount;
    }

    public static unsafe uint DxfPolyLineCount(CDxf* dxf)
    {
        return dxf->polyLineCount;
    }

    public static unsafe uint DxfCircleCount(CDxf* dxf)
    {
        return dxf->circleCount;
    }

    public static unsafe uint DxfArcCount(CDxf* dxf)
    {
        return dxf->arcCount;
    }

    /// <summary>
    /// Moves the cursor to column x, row y (an ANSI escape, 1-based) and writes the text there.
    /// </summary>
    public static unsafe void ConsolePrint(MyConsoleClass* console, int x, int y, sbyte* text)
    {
        Console.Out.Write("\x1b[" + y + ";" + x + "H" + new string(text));
        Console.Out.Flush();
    }

    public static unsafe void FreeUnmanaged(void* block)
    {
        if (block != null)
        {
            Marshal.FreeHGlobal((IntPtr)block);
        }
    }

    public static unsafe void CopyNativeValue(ATL.NativeValue* target, ATL.NativeValue* source)
    {
        *target = *source;
    }

    public static unsafe void DestroyNativeValue(ATL.NativeValue* target)
    {
    }

    public static unsafe void CopyNativeBlock(std.NativeBlock* target, std.NativeBlock* source)
    {
        *target = *source;
    }

    public static unsafe void DestroyNativeBlock(std.NativeBlock* target)
    {
    }

    public static unsafe void CopyNativeRef(std.NativeRef* target, std.NativeRef* source)
    {
        *target = *source;
    }
}
