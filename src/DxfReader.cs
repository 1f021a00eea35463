// The DXF reader behind DxfWraper: LoadFile reads an ASCII DXF into group code / value pairs,
// InitObjects turns the ENTITIES section into lines, polylines, circles and arcs, and Cleanup frees
// the native block that holds their counts.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Runtime.InteropServices;

/// <summary>
/// Entity counts of the last InitObjects, read through NativeHelpers.DxfLineCount,
/// DxfPolyLineCount, DxfCircleCount and DxfArcCount.
/// </summary>
internal struct CDxf
{
	public uint lineCount;

	public uint polyLineCount;

	public uint circleCount;

	public uint arcCount;
}

internal partial class DxfWraper
{
	/// <summary>
	/// Group code / value pairs of the file read by the last successful LoadFile.
	/// </summary>
	private List<KeyValuePair<int, string>> _pairs;

	/// <summary>
	/// A failed load (file unreadable, a group code that is not an integer, or no ENTITIES
	/// section) returns false and leaves the earlier state as it was.
	/// </summary>
	public unsafe bool LoadFile(string path)
	{
		string[] lines;
		try
		{
			lines = File.ReadAllLines(path);
		}
		catch (Exception)
		{
			return false;
		}
		List<KeyValuePair<int, string>> pairs = new List<KeyValuePair<int, string>>();
		for (int i = 0; i + 1 < lines.Length; i += 2)
		{
			int code;
			if (!int.TryParse(lines[i].Trim(), NumberStyles.Integer, CultureInfo.InvariantCulture, out code))
			{
				return false;
			}
			string value = lines[i + 1].Trim();
			pairs.Add(new KeyValuePair<int, string>(code, value));
			// Anything after EOF (often blank lines) is not part of the drawing.
			if (code == 0 && value == "EOF")
			{
				break;
			}
		}
		if (DxfWraper.EntitiesStart(pairs) < 0)
		{
			return false;
		}
		this.Cleanup();
		this._dxf = (CDxf*)Marshal.AllocHGlobal(sizeof(CDxf));
		*this._dxf = default(CDxf);
		this._pairs = pairs;
		return true;
	}

	/// <summary>
	/// Without a successful LoadFile the lists stay empty and no counts are stored.
	/// </summary>
	public unsafe void InitObjects()
	{
		this.lstLines = new List<CLine>();
		this.lstPolyLines = new List<CPolyLine>();
		this.lstCircles = new List<CCircle>();
		this.lstArcs = new List<CArc>();
		if (this._dxf == null)
		{
			return;
		}
		int i = DxfWraper.EntitiesStart(this._pairs);
		int end = i;
		while (end < this._pairs.Count && !(this._pairs[end].Key == 0 && this._pairs[end].Value == "ENDSEC"))
		{
			end++;
		}
		while (i < end)
		{
			int next = this.NextEntity(i, end);
			string type = this._pairs[i].Key == 0 ? this._pairs[i].Value : null;
			if (type == "LINE")
			{
				UnitPoint p1 = new UnitPoint(this.Value(i, next, 10), this.Value(i, next, 20));
				UnitPoint p2 = new UnitPoint(this.Value(i, next, 11), this.Value(i, next, 21));
				this.lstLines.Add(new CLine(p1, p2));
			}
			else if (type == "CIRCLE")
			{
				UnitPoint center = new UnitPoint(this.Value(i, next, 10), this.Value(i, next, 20));
				this.lstCircles.Add(new CCircle(center, this.Value(i, next, 40), false));
			}
			else if (type == "ARC")
			{
				double cx = this.Value(i, next, 10);
				double cy = this.Value(i, next, 20);
				double r = this.Value(i, next, 40);
				double start = this.Value(i, next, 50);
				double stop = this.Value(i, next, 51);
				// DXF arcs run counter-clockwise from the start angle to the end angle.
				double sweep = stop - start;
				if (sweep < 0.0)
				{
					sweep += 360.0;
				}
				CArc arc = new CArc();
				arc.center = new UnitPoint(cx, cy);
				arc.radius = r;
				arc.endAngle = stop;
				arc.sweepAngle = sweep;
				arc.startPoint = new UnitPoint(cx + r * Math.Cos(start * Math.PI / 180.0), cy + r * Math.Sin(start * Math.PI / 180.0));
				arc.endPoint = new UnitPoint(cx + r * Math.Cos(stop * Math.PI / 180.0), cy + r * Math.Sin(stop * Math.PI / 180.0));
				this.lstArcs.Add(arc);
			}
			else if (type == "LWPOLYLINE")
			{
				uint flag = 0u;
				List<double> xs = new List<double>();
				List<double> ys = new List<double>();
				List<double> bs = new List<double>();
				for (int j = i + 1; j < next; j++)
				{
					int code = this._pairs[j].Key;
					if (code == 70)
					{
						flag = (uint)this.Number(j);
					}
					else if (code == 10)
					{
						// Each 10 starts a vertex; the 20 and 42 after it belong to that vertex.
						xs.Add(this.Number(j));
						ys.Add(0.0);
						bs.Add(0.0);
					}
					else if (code == 20 && xs.Count > 0)
					{
						ys[ys.Count - 1] = this.Number(j);
					}
					else if (code == 42 && xs.Count > 0)
					{
						bs[bs.Count - 1] = this.Number(j);
					}
				}
				this.AddPolyLine(flag, xs, ys, bs);
			}
			else if (type == "POLYLINE")
			{
				// The older form: the vertices follow as VERTEX entities up to a SEQEND.
				uint flag = (uint)this.Value(i, next, 70);
				List<double> xs = new List<double>();
				List<double> ys = new List<double>();
				List<double> bs = new List<double>();
				while (next < end && this._pairs[next].Value == "VERTEX")
				{
					int after = this.NextEntity(next, end);
					xs.Add(this.Value(next, after, 10));
					ys.Add(this.Value(next, after, 20));
					bs.Add(this.Value(next, after, 42));
					next = after;
				}
				if (next < end && this._pairs[next].Value == "SEQEND")
				{
					next = this.NextEntity(next, end);
				}
				this.AddPolyLine(flag, xs, ys, bs);
			}
			i = next;
		}
		this._dxf->lineCount = (uint)this.lstLines.Count;
		this._dxf->polyLineCount = (uint)this.lstPolyLines.Count;
		this._dxf->circleCount = (uint)this.lstCircles.Count;
		this._dxf->arcCount = (uint)this.lstArcs.Count;
	}

	public unsafe void Cleanup()
	{
		if (this._dxf != null)
		{
			Marshal.FreeHGlobal((IntPtr)this._dxf);
			this._dxf = null;
		}
	}

	/// <summary>
	/// Index of the first pair after "0 SECTION" / "2 ENTITIES", or -1 when there is none.
	/// </summary>
	private static int EntitiesStart(List<KeyValuePair<int, string>> pairs)
	{
		for (int i = 0; i + 1 < pairs.Count; i++)
		{
			if (pairs[i].Key == 0 && pairs[i].Value == "SECTION" && pairs[i + 1].Key == 2 && pairs[i + 1].Value == "ENTITIES")
			{
				return i + 2;
			}
		}
		return -1;
	}

	/// <summary>
	/// Index of the next code 0 pair after i, or end when there is none before it.
	/// </summary>
	private int NextEntity(int i, int end)
	{
		int j = i + 1;
		while (j < end && this._pairs[j].Key != 0)
		{
			j++;
		}
		return j;
	}

	/// <summary>
	/// Value of the first pair with the given code between from and to (both exclusive), or 0.
	/// </summary>
	private double Value(int from, int to, int code)
	{
		for (int j = from + 1; j < to; j++)
		{
			if (this._pairs[j].Key == code)
			{
				return this.Number(j);
			}
		}
		return 0.0;
	}

	/// <summary>
	/// A value that is not a number reads as 0.
	/// </summary>
	private double Number(int j)
	{
		double result;
		if (!double.TryParse(this._pairs[j].Value, NumberStyles.Float, CultureInfo.InvariantCulture, out result))
		{
			result = 0.0;
		}
		return result;
	}

	private void AddPolyLine(uint flag, List<double> xs, List<double> ys, List<double> bs)
	{
		CPolyLine pline = new CPolyLine();
		pline.m_PolyLineFlag = flag;
		pline.InitVertex((uint)xs.Count);
		for (int n = 0; n < xs.Count; n++)
		{
			pline.x[n] = xs[n];
			pline.y[n] = ys[n];
			pline.b[n] = bs[n];
		}
		pline.m_VertexCount = (uint)xs.Count;
		this.lstPolyLines.Add(pline);
	}
}
