/*
 * Holds a spline as parallel x and y fit-point arrays plus a count, a layer name that defaults to
 * "0", and select and nest bytes. Unlike CPolyLine, its constructor does not assign otype.
 */
using System;
using System.Runtime.InteropServices;
using System.Runtime;
using Microsoft.VisualC;

internal class CSpline : DrawObj, IDisposable
{
	public string m_Layer;

	public uint m_FitPointCount;

	public double[] x;

	public double[] y;

	public byte m_Select;

	public byte m_Nest;

	public CSpline()
	{
		this.m_FitPointCount = 0u;
		this.m_Layer = "0";
		this.m_Select = 0;
		this.m_Nest = 0;
	}

	private void Cleanup()
	{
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
