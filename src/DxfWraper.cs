/*
 * Wraps a native CDxf object held by raw pointer. NativeHelpers calls report how many lines,
 * polylines, circles and arcs it holds, and managed lists sit alongside for each of those four
 * kinds.
 */
using System;
using System.Runtime.InteropServices;
using System.Runtime;
using System.Collections.Generic;
using Microsoft.VisualC;

internal partial class DxfWraper : IDisposable
{
	/// <summary>
	/// Every count method passes this pointer to native code, so it must point to a live object.
	/// </summary>
	private unsafe CDxf* _dxf;

	public List<CLine> lstLines;

	public List<CPolyLine> lstPolyLines;

	public List<CCircle> lstCircles;

	public List<CArc> lstArcs;

	public unsafe uint LineCount()
	{
		return NativeHelpers.DxfLineCount(this._dxf);
	}

	public unsafe uint PolyLineCount()
	{
		return NativeHelpers.DxfPolyLineCount(this._dxf);
	}

	public unsafe uint CircleCount()
	{
		return NativeHelpers.DxfCircleCount(this._dxf);
	}

	public unsafe uint ArcCount()
	{
		return NativeHelpers.DxfArcCount(this._dxf);
	}

	protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
	{
		if (disposing)
		{
			this.Cleanup();
		}
	}

	public void Dispose()
	{
		this.Dispose(true);
		GC.SuppressFinalize(this);
	}
}
