/*
 * Stores one polyline as parallel x, y and bulge arrays and reports its bounding box, which
 * DrawAll uses to fit the drawing into a view. InitVertex sizes the arrays, but the caller must
 * set m_VertexCount separately and keep it no larger than their length, because each bound method
 * indexes all three arrays up to that count. A vertex with a nonzero bulge starts an arc to the
 * next vertex. Each bound method rebuilds that arc's centre and radius with the same formula
 * DrawListPLine uses to draw it.
 */
using System;
using System.Runtime.InteropServices;
using System.Runtime;
using Microsoft.VisualC;

internal class CPolyLine : DrawObj, IDisposable
{
	/// <summary>
	/// The number of vertices the bound loops visit, used as the loop limit instead of the array
	/// lengths.
	/// </summary>
	public uint m_VertexCount;

	public uint m_PolyLineFlag;

	/// <summary>
	/// x[i], y[i] and b[i] describe vertex i, where b[i] is the bulge of the segment from vertex i
	/// to vertex i+1 and zero means a straight segment.
	/// </summary>
	public double[] x;

	public double[] y;

	public double[] b;

	public string m_Layer;

	public byte m_Select;

	public byte m_Nest;

	public CPolyLine()
	{
		this.m_VertexCount = 0u;
		this.m_PolyLineFlag = 0u;
		this.m_Layer = "0";
		this.m_Select = 0;
		this.m_Nest = 0;
		// Tagging the object as PolyLine is what makes DrawListPLine pick it up and cast it.
		base.otype = objtype.PolyLine;
	}

	private void Cleanup()
	{
	}

	/// <summary>
	/// Allocates fresh zeroed arrays, so any earlier vertices are dropped; m_VertexCount is left as
	/// it was.
	/// </summary>
	public void InitVertex(uint v)
	{
		this.x = new double[(int)v];
		this.y = new double[(int)v];
		this.b = new double[(int)v];
	}

	public override double MaxX()
	{
		int i = 0;
		// Starting at -99999 means an empty polyline (count 0) returns -99999, and a coordinate at
		// or below that value never raises the result.
		double max = -99999.0;
		UnitPoint start = null;
		UnitPoint end = null;
		UnitPoint center = null;
		while (i < this.m_VertexCount)
		{
			double bulge = this.b[i];
			if (bulge != 0.0)
			{
				if (i < this.m_VertexCount - 1u)
				{
					// factor puts the centre on the chord's perpendicular bisector: centre = chord
					// midpoint + factor/2 × the chord turned 90° counterclockwise. With bulge 1,
					// factor is 0 and the centre is the midpoint, so start (0,0) and end (2,0)
					// give centre (1,0), radius 1 and an extent of 2.
					double factor = (1.0 / bulge - bulge) / 2.0;
					start = new UnitPoint(this.x[i], this.y[i]);
					end = new UnitPoint(this.x[i + 1], this.y[i + 1]);
					center = new UnitPoint((start.X + end.X - (end.Y - start.Y) * factor) / 2.0, (start.Y + end.Y + (end.X - start.X) * factor) / 2.0);
					double radius = Util.Distance(start, center, true);
					// The extent is taken from the arc centre plus the full radius, so it
					// can overshoot the arc's real reach when the arc does not pass its
					// rightmost point.
					double extent = center.X + radius;
					if (extent > max)
					{
						max = extent;
					}
				}
				else if (this.x[i] > max)
				{
					// A bulge on the last vertex has no following vertex to arc to, so only that
					// vertex's own coordinate counts.
					max = this.x[i];
				}
			}
			else if (this.x[i] > max)
			{
				max = this.x[i];
			}
			i++;
		}
		return max;
	}

	public override double MaxY()
	{
		int i = 0;
		double max = -99999.0;
		UnitPoint start = null;
		UnitPoint end = null;
		UnitPoint center = null;
		while (i < this.m_VertexCount)
		{
			double bulge = this.b[i];
			if (bulge != 0.0)
			{
				if (i < this.m_VertexCount - 1u)
				{
					double factor = (1.0 / bulge - bulge) / 2.0;
					start = new UnitPoint(this.x[i], this.y[i]);
					end = new UnitPoint(this.x[i + 1], this.y[i + 1]);
					center = new UnitPoint((start.X + end.X - (end.Y - start.Y) * factor) / 2.0, (start.Y + end.Y + (end.X - start.X) * factor) / 2.0);
					double radius = Util.Distance(start, center, true);
					// The centre is found as in MaxX; for the bulge-1 arc from (0,0) to (2,0) this
					// gives 0 + 1 = 1.
					double extent = center.Y + radius;
					if (extent > max)
					{
						max = extent;
					}
				}
				else if (this.y[i] > max)
				{
					max = this.y[i];
				}
			}
			else if (this.y[i] > max)
			{
				max = this.y[i];
			}
			i++;
		}
		return max;
	}

	public override double MinX()
	{
		int i = 0;
		// Starting at 99999 means an empty polyline returns 99999.
		double min = 99999.0;
		UnitPoint start = null;
		UnitPoint end = null;
		UnitPoint center = null;
		while (i < this.m_VertexCount)
		{
			double bulge = this.b[i];
			if (bulge != 0.0)
			{
				if (i < this.m_VertexCount - 1u)
				{
					double factor = (1.0 / bulge - bulge) / 2.0;
					start = new UnitPoint(this.x[i], this.y[i]);
					end = new UnitPoint(this.x[i + 1], this.y[i + 1]);
					center = new UnitPoint((start.X + end.X - (end.Y - start.Y) * factor) / 2.0, (start.Y + end.Y + (end.X - start.X) * factor) / 2.0);
					double radius = Util.Distance(start, center, true);
					// This mirrors MaxX: the arc centre minus the full radius, which can lie
					// below the arc's true minimum.
					double extent = center.X - radius;
					if (extent < min)
					{
						min = extent;
					}
				}
				else if (this.x[i] < min)
				{
					min = this.x[i];
				}
			}
			else if (this.x[i] < min)
			{
				min = this.x[i];
			}
			i++;
		}
		return min;
	}

	public override double MinY()
	{
		int i = 0;
		double min = 99999.0;
		UnitPoint start = null;
		UnitPoint end = null;
		UnitPoint center = null;
		while (i < this.m_VertexCount)
		{
			double bulge = this.b[i];
			if (bulge != 0.0)
			{
				if (i < this.m_VertexCount - 1u)
				{
					double factor = (1.0 / bulge - bulge) / 2.0;
					start = new UnitPoint(this.x[i], this.y[i]);
					end = new UnitPoint(this.x[i + 1], this.y[i + 1]);
					center = new UnitPoint((start.X + end.X - (end.Y - start.Y) * factor) / 2.0, (start.Y + end.Y + (end.X - start.X) * factor) / 2.0);
					double radius = Util.Distance(start, center, true);
					double extent = center.Y - radius;
					if (extent < min)
					{
						min = extent;
					}
				}
				else if (this.y[i] < min)
				{
					min = this.y[i];
				}
			}
			else if (this.y[i] < min)
			{
				min = this.y[i];
			}
			i++;
		}
		return min;
	}

	protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
	{
		// Cleanup runs only on the disposing path; a false argument does nothing.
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
