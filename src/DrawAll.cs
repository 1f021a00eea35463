/*
 * Renders lists of drawing objects into a new bitmap the size of a picture box. Each DrawList
 * method first gets the combined bounding box of every object in the list from the Get helpers,
 * then picks one scale that fits that box into the picture box less a margin. Each world point is
 * mapped by subtracting the box midpoint, scaling, offsetting to the bitmap centre and flipping Y,
 * so that world Y grows upward. Each method then draws only the entries of its own object type,
 * casting each to its concrete class, and returns the bitmap for the caller to own.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.Collections.Generic;

public class DrawAll
{
	/// <summary>
	/// Calls MaxX on each object, twice when it beats the running value; an empty list returns the
	/// -99999 starting value.
	/// </summary>
	public double GetMaxX(List<DrawObj> lstObj)
	{
		double max = -99999.0;
		for (int i = 0; i < lstObj.Count; i++)
		{
			if (lstObj[i].MaxX() > max)
			{
				max = lstObj[i].MaxX();
			}
		}
		return max;
	}

	public double GetMaxY(List<DrawObj> lstObj)
	{
		double max = -99999.0;
		for (int i = 0; i < lstObj.Count; i++)
		{
			if (lstObj[i].MaxY() > max)
			{
				max = lstObj[i].MaxY();
			}
		}
		return max;
	}

	/// <summary>
	/// Works like GetMaxX but starts from 99999, which an empty list returns unchanged.
	/// </summary>
	public double GetMinX(List<DrawObj> lstObj)
	{
		double min = 99999.0;
		for (int i = 0; i < lstObj.Count; i++)
		{
			if (lstObj[i].MinX() < min)
			{
				min = lstObj[i].MinX();
			}
		}
		return min;
	}

	public double GetMinY(List<DrawObj> lstObj)
	{
		double min = 99999.0;
		for (int i = 0; i < lstObj.Count; i++)
		{
			if (lstObj[i].MinY() < min)
			{
				min = lstObj[i].MinY();
			}
		}
		return min;
	}

	/// <summary>
	/// Renders every DRILL-typed entry as a ring scaled to fit the picture box. Each such entry is
	/// cast to CDrill. HairLineSelect 1 draws a crosshair at the view centre, and 2 draws one at
	/// the first entry's centre.
	/// </summary>
	public Bitmap DrawListDrill(List<DrawObj> lstObj, PictureBox pbx, int HairLineSelect)
	{
		Bitmap bitmap = null;
		Graphics graphics = null;
		Pen redPen = null;
		Pen bluePen = null;
		Font font = null;
		SolidBrush solidBrush = null;
		StringFormat stringFormat = null;
		string text = null;
		// The bitmap is created and cleared before the empty check, so an empty list returns a
		// blank white image of the box's size.
		bitmap = new Bitmap(pbx.Width, pbx.Height);
		graphics = Graphics.FromImage(bitmap);
		graphics.Clear(Color.White);
		redPen = new Pen(Color.Red);
		redPen.Width = 1f;
		bluePen = new Pen(Color.Blue);
		bluePen.Width = 2f;
		Bitmap result;
		if (lstObj.Count < 1)
		{
			result = bitmap;
		}
		else
		{
			// The drawing is centred in the bitmap, wherever the box stands in its parent.
			Rectangle rectangle = new Rectangle(pbx.Location.X, pbx.Location.Y, pbx.Width, pbx.Height);
			int height = pbx.Height;
			// The bounds cover every object in the list, not just drills, so entries of other
			// types still widen the view and shrink the scale.
			double maxX = this.GetMaxX(lstObj);
			double maxY = this.GetMaxY(lstObj);
			double minX = this.GetMinX(lstObj);
			double minY = this.GetMinY(lstObj);
			double spanX = maxX - minX;
			double spanY = maxY - minY;
			// midX and midY are the world point that lands at the bitmap centre.
			double midX = spanX / 2.0 + minX;
			double midY = spanY / 2.0 + minY;
			double scale = 1.0;
			// One scale for both axes keeps the aspect ratio: the smaller of the two that fit each
			// span in the box less a 30 px margin (a zero span fits any scale). For a box 330 px
			// wide and an X span of 100, scale is at most 3 px per unit. When both spans are zero,
			// scale stays 1.
			if (spanX > spanY)
			{
				if (spanX != 0.0)
				{
					scale = Math.Min((pbx.Width - 30.0) / spanX, (pbx.Height - 30.0) / spanY);
				}
			}
			else if (spanY != 0.0)
			{
				scale = Math.Min((pbx.Width - 30.0) / spanX, (pbx.Height - 30.0) / spanY);
			}
			// This is integer division, so a box 331 px wide puts the centre at column 165.
			int centerX = rectangle.Width / 2;
			int centerY = rectangle.Height / 2;
			font = new Font("Arial", 8f, FontStyle.Bold);
			solidBrush = new SolidBrush(Color.DeepPink);
			stringFormat = new StringFormat();
			text = "Xc=@  Yc=@";
			// A value other than 1 or 2 draws no crosshair.
			switch (HairLineSelect)
			{
			case 1:
				{
					// The label string is drawn exactly as written, 34 px left of and 16 px above
					// the crosshair.
					float textX = centerX - 34;
					float textY = centerY - 16;
					graphics.DrawArc(redPen, centerX - 2, centerY - 2, 4, 4, 0, 360);
					graphics.DrawLine(redPen, centerX, 0, centerX, rectangle.Height);
					graphics.DrawLine(redPen, 0, centerY, rectangle.Width, centerY);
					graphics.DrawString(text, font, solidBrush, textX, textY, stringFormat);
					break;
				}
			case 2:
				{
					// A world x maps to centerX + (x - midX)·scale, and a world y maps to height -
					// (centerY + (y - midY)·scale). Subtracting from height turns upward world Y
					// into downward bitmap rows.
					float hairX = (float)(centerX + (((CDrill)lstObj[0]).center.X - midX) * scale);
					float hairY = (float)(height - (centerY + (((CDrill)lstObj[0]).center.Y - midY) * scale));
					// Floor snaps the crosshair's 4 px circle and its two lines to whole pixels.
					graphics.DrawArc(redPen, (int)Math.Floor((float)(hairX - 2.0)), (int)Math.Floor((float)(hairY - 2.0)), 4, 4, 0, 360);
					graphics.DrawLine(redPen, (int)Math.Floor(hairX), 0, (int)Math.Floor(hairX), rectangle.Height);
					graphics.DrawLine(redPen, 0, (int)Math.Floor(hairY), rectangle.Width, (int)Math.Floor(hairY));
					graphics.DrawString(text, font, solidBrush, (float)(hairX - 34.0), (float)(hairY - 16.0), stringFormat);
					break;
				}
			}
			for (int i = 0; i < lstObj.Count; i++)
			{
				if (lstObj[i].otype == objtype.DRILL)
				{
					double offsetX = ((CDrill)lstObj[i]).center.X - midX;
					double offsetY = ((CDrill)lstObj[i]).center.Y - midY;
					// The ring's bounding square starts at the circle's top-left in world terms
					// (left = x - r, top = y + r), and the Y flip turns that top into the smallest
					// pixel row.
					double left = offsetX - ((CDrill)lstObj[i]).radius;
					double top = offsetY + ((CDrill)lstObj[i]).radius;
					int pixelX = (int)Math.Floor(left * scale);
					int pixelY = (int)Math.Floor(top * scale);
					// For example, radius 2 at scale 3 gives pixelRadius 6 and a 12 px square.
					// Floor trims less than one pixel from each radius.
					int pixelRadius = (int)Math.Floor(((CDrill)lstObj[i]).radius * scale);
					int size = pixelRadius * 2;
					Rectangle rect = new Rectangle(centerX + pixelX, height - (centerY + pixelY), size, size);
					// A ring smaller than 4 px is drawn as a fixed 4 px circle, shifted 2 px left
					// and up from the square's corner so that a near-zero ring is centred on the
					// drill point.
					if (size < 4)
					{
						size = 4;
						rect.Width = size;
						rect.Height = size;
						rect.X = centerX + pixelX - 2;
						rect.Y = height - (centerY + pixelY + 2);
					}
					graphics.DrawArc(bluePen, rect, 0f, 360f);
				}
			}
			result = bitmap;
		}
		// Only the drawing tools are disposed, so disposing of the returned bitmap falls to the
		// caller. The font, brush and format exist only when the list was non-empty, which is why
		// they are checked for null.
		graphics.Dispose();
		redPen.Dispose();
		bluePen.Dispose();
		if (font != null) { font.Dispose(); solidBrush.Dispose(); stringFormat.Dispose(); }
		return result;
	}

	/// <summary>
	/// Draws two rings of world radius R1 and R2 around each DRILL entry's centre and ignores the
	/// drill's own radius. Crosshairs are handled as in DrawListDrill.
	/// </summary>
	public Bitmap DrawListPocket(List<DrawObj> lstObj, PictureBox pbx, int HairLineSelect, double R1, double R2)
	{
		Bitmap bitmap = null;
		Graphics graphics = null;
		Pen redPen = null;
		Pen bluePen = null;
		Font font = null;
		SolidBrush solidBrush = null;
		StringFormat stringFormat = null;
		string text = null;
		bitmap = new Bitmap(pbx.Width, pbx.Height);
		graphics = Graphics.FromImage(bitmap);
		graphics.Clear(Color.White);
		redPen = new Pen(Color.Red);
		redPen.Width = 1f;
		bluePen = new Pen(Color.Blue);
		bluePen.Width = 2f;
		Bitmap result;
		if (lstObj.Count < 1)
		{
			result = bitmap;
		}
		else
		{
			Rectangle rectangle = new Rectangle(pbx.Location.X, pbx.Location.Y, pbx.Width, pbx.Height);
			int height = pbx.Height;
			// The bounds grow by R2 on every side so that rings of radius R2 around the outermost
			// drills still fit. For drills spanning X 0 to 10 with R2 = 2, the fitted span is 14.
			double maxX = this.GetMaxX(lstObj) + R2;
			double maxY = this.GetMaxY(lstObj) + R2;
			double minX = this.GetMinX(lstObj) - R2;
			double minY = this.GetMinY(lstObj) - R2;
			double spanX = maxX - minX;
			double spanY = maxY - minY;
			double midX = spanX / 2.0 + minX;
			double midY = spanY / 2.0 + minY;
			double scale = 1.0;
			if (spanX > spanY)
			{
				if (spanX != 0.0)
				{
					scale = Math.Min((pbx.Width - 30.0) / spanX, (pbx.Height - 30.0) / spanY);
				}
			}
			else if (spanY != 0.0)
			{
				scale = Math.Min((pbx.Width - 30.0) / spanX, (pbx.Height - 30.0) / spanY);
			}
			int centerX = rectangle.Width / 2;
			int centerY = rectangle.Height / 2;
			font = new Font("Arial", 8f, FontStyle.Bold);
			solidBrush = new SolidBrush(Color.DeepPink);
			stringFormat = new StringFormat();
			text = "Xc=@  Yc=@";
			switch (HairLineSelect)
			{
			case 1:
				{
					float textX = centerX - 34;
					float textY = centerY - 16;
					graphics.DrawArc(redPen, centerX - 2, centerY - 2, 4, 4, 0, 360);
					graphics.DrawLine(redPen, centerX, 0, centerX, rectangle.Height);
					graphics.DrawLine(redPen, 0, centerY, rectangle.Width, centerY);
					graphics.DrawString(text, font, solidBrush, textX, textY, stringFormat);
					break;
				}
			case 2:
				{
					float hairX = (float)(centerX + (((CDrill)lstObj[0]).center.X - midX) * scale);
					float hairY = (float)(height - (centerY + (((CDrill)lstObj[0]).center.Y - midY) * scale));
					graphics.DrawArc(redPen, (int)Math.Floor((float)(hairX - 2.0)), (int)Math.Floor((float)(hairY - 2.0)), 4, 4, 0, 360);
					graphics.DrawLine(redPen, (int)Math.Floor(hairX), 0, (int)Math.Floor(hairX), rectangle.Height);
					graphics.DrawLine(redPen, 0, (int)Math.Floor(hairY), rectangle.Width, (int)Math.Floor(hairY));
					graphics.DrawString(text, font, solidBrush, (float)(hairX - 34.0), (float)(hairY - 16.0), stringFormat);
					break;
				}
			}
			for (int i = 0; i < lstObj.Count; i++)
			{
				if (lstObj[i].otype == objtype.DRILL)
				{
					double offsetX = ((CDrill)lstObj[i]).center.X - midX;
					double offsetY = ((CDrill)lstObj[i]).center.Y - midY;

					// The R1 ring uses the same square-and-floor mapping as DrawListDrill, with R1
					// in place of the drill radius.
					double innerLeft = offsetX - R1;
					double innerTop = offsetY + R1;
					int innerX = (int)Math.Floor(innerLeft * scale);
					int innerY = (int)Math.Floor(innerTop * scale);
					int innerRadius = (int)Math.Floor(R1 * scale);
					int innerSize = innerRadius * 2;
					Rectangle innerRect = new Rectangle(centerX + innerX, height - (centerY + innerY), innerSize, innerSize);
					if (innerSize < 4)
					{
						innerSize = 4;
						innerRect.Width = innerSize;
						innerRect.Height = innerSize;
						innerRect.X = centerX + innerX - 2;
						innerRect.Y = height - (centerY + innerY + 2);
					}
					graphics.DrawArc(bluePen, innerRect, 0f, 360f);

					double outerLeft = offsetX - R2;
					double outerTop = offsetY + R2;
					int outerX = (int)Math.Floor(outerLeft * scale);
					int outerY = (int)Math.Floor(outerTop * scale);
					// 2·Floor(R2·scale) equals the doubled floored radius used for the R1 ring.
					int outerSize = (int)(2.0 * Math.Floor(R2 * scale));
					Rectangle outerRect = new Rectangle(centerX + outerX, height - (centerY + outerY), outerSize, outerSize);
					if (outerSize < 4)
					{
						outerSize = 4;
						outerRect.Width = outerSize;
						outerRect.Height = outerSize;
						outerRect.X = centerX + outerX - 2;
						outerRect.Y = height - (centerY + outerY + 2);
					}
					graphics.DrawArc(bluePen, outerRect, 0f, 360f);
				}
			}
			result = bitmap;
		}
		graphics.Dispose();
		redPen.Dispose();
		bluePen.Dispose();
		if (font != null) { font.Dispose(); solidBrush.Dispose(); stringFormat.Dispose(); }
		return result;
	}

	/// <summary>
	/// Draws only LINE entries as straight segments. HairLineSelect is accepted but no crosshair is
	/// drawn.
	/// </summary>
	public Bitmap DrawListLine(List<DrawObj> lstObj, PictureBox pbx, int HairLineSelect)
	{
		Bitmap bitmap = null;
		Graphics graphics = null;
		Pen bluePen = null;
		bitmap = new Bitmap(pbx.Width, pbx.Height);
		graphics = Graphics.FromImage(bitmap);
		graphics.Clear(Color.White);
		bluePen = new Pen(Color.Blue);
		bluePen.Width = 2f;
		Bitmap result;
		if (lstObj.Count < 1)
		{
			result = bitmap;
		}
		else
		{
			Rectangle rectangle = new Rectangle(pbx.Location.X, pbx.Location.Y, pbx.Width, pbx.Height);
			int height = pbx.Height;
			double maxX = this.GetMaxX(lstObj);
			double maxY = this.GetMaxY(lstObj);
			double minX = this.GetMinX(lstObj);
			double minY = this.GetMinY(lstObj);
			double spanX = maxX - minX;
			double spanY = maxY - minY;
			double midX = spanX / 2.0 + minX;
			double midY = spanY / 2.0 + minY;
			double scale = 1.0;
			if (spanX > spanY)
			{
				if (spanX != 0.0)
				{
					scale = Math.Min((pbx.Width - 30.0) / spanX, (pbx.Height - 30.0) / spanY);
				}
			}
			else if (spanY != 0.0)
			{
				scale = Math.Min((pbx.Width - 30.0) / spanX, (pbx.Height - 30.0) / spanY);
			}
			int centerX = rectangle.Width / 2;
			int centerY = rectangle.Height / 2;
			for (int i = 0; i < lstObj.Count; i++)
			{
				if (lstObj[i].otype == objtype.LINE)
				{
					// P1 and P2 are the segment's ends. Only LINE entries are drawn, but every
					// entry helps set the bounds.
					double startX = ((CLine)lstObj[i]).P1.X - midX;
					double startY = ((CLine)lstObj[i]).P1.Y - midY;
					double endX = ((CLine)lstObj[i]).P2.X - midX;
					double endY = ((CLine)lstObj[i]).P2.Y - midY;
					// Here the (int) cast truncates toward zero instead of flooring, so a pixel
					// value of -0.5 becomes 0 rather than -1.
					int x1 = (int)(startX * scale + centerX);
					int y1 = (int)(height - (startY * scale + centerY));
					int x2 = (int)(endX * scale + centerX);
					int y2 = (int)(height - (endY * scale + centerY));
					graphics.DrawLine(bluePen, x1, y1, x2, y2);
				}
			}
			result = bitmap;
		}
		graphics.Dispose();
		bluePen.Dispose();
		return result;
	}

	/// <summary>
	/// Draws each PolyLine entry segment by segment: a zero bulge gives a straight line from vertex
	/// j to j+1, and any other bulge gives an arc whose centre and radius are rebuilt as in
	/// CPolyLine's bound methods. HairLineSelect is not read.
	/// </summary>
	public Bitmap DrawListPLine(List<DrawObj> lstObj, PictureBox pbx, int HairLineSelect)
	{
		Bitmap bitmap = null;
		Graphics graphics = null;
		Pen bluePen = null;
		UnitPoint start = null;
		UnitPoint end = null;
		UnitPoint center = null;
		bitmap = new Bitmap(pbx.Width, pbx.Height);
		graphics = Graphics.FromImage(bitmap);
		graphics.Clear(Color.White);
		bluePen = new Pen(Color.Blue);
		bluePen.Width = 2f;
		Bitmap result;
		if (lstObj.Count < 1)
		{
			result = bitmap;
		}
		else
		{
			Rectangle rectangle = new Rectangle(pbx.Location.X, pbx.Location.Y, pbx.Width, pbx.Height);
			int height = pbx.Height;
			double maxX = this.GetMaxX(lstObj);
			double maxY = this.GetMaxY(lstObj);
			double minX = this.GetMinX(lstObj);
			double minY = this.GetMinY(lstObj);
			double spanX = maxX - minX;
			double spanY = maxY - minY;
			double midX = spanX / 2.0 + minX;
			double midY = spanY / 2.0 + minY;
			double scale = 1.0;
			if (spanX > spanY)
			{
				if (spanX != 0.0)
				{
					scale = Math.Min((pbx.Width - 30.0) / spanX, (pbx.Height - 30.0) / spanY);
				}
			}
			else if (spanY != 0.0)
			{
				scale = Math.Min((pbx.Width - 30.0) / spanX, (pbx.Height - 30.0) / spanY);
			}
			int centerX = rectangle.Width / 2;
			int centerY = rectangle.Height / 2;
			for (int i = 0; i < lstObj.Count; i++)
			{
				if (lstObj[i].otype == objtype.PolyLine)
				{
					uint vertexCount = ((CPolyLine)lstObj[i]).m_VertexCount;
					// j stops at vertexCount - 2 because each segment needs vertex j+1.
					for (int j = 0; (uint)j < vertexCount - 1u; j++)
					{
						double bulge = ((CPolyLine)lstObj[i]).b[j];
						if (bulge != 0.0)
						{
							double factor = (1.0 / bulge - bulge) / 2.0;
							start = new UnitPoint(((CPolyLine)lstObj[i]).x[j], ((CPolyLine)lstObj[i]).y[j]);
							end = new UnitPoint(((CPolyLine)lstObj[i]).x[j + 1], ((CPolyLine)lstObj[i]).y[j + 1]);
							center = new UnitPoint((start.X + end.X - (end.Y - start.Y) * factor) / 2.0, (start.Y + end.Y + (end.X - start.X) * factor) / 2.0);
							double radius = Util.Distance(start, center, true);
							double sweep = 360.0;
							// The angles run from the arc centre to each endpoint and are
							// converted from radians to degrees.
							double startAngle = Util.RadToDegree(Util.LineAngleR(center, start, 0.0));
							double endAngle = Util.RadToDegree(Util.LineAngleR(center, end, 0.0));
							// A positive bulge sweeps counterclockwise from start to end, so start
							// 350 and end 10 wrap to a sweep of 20. A negative bulge sweeps
							// clockwise and gives a negative sweep, so start 10 and end 350 give
							// -20.
							if (bulge > 0.0)
							{
								if (endAngle >= startAngle)
								{
									sweep = endAngle - startAngle;
								}
								else
								{
									sweep = 360.0 - (startAngle - endAngle);
								}
							}
							else if (endAngle >= startAngle)
							{
								sweep = -(360.0 - (endAngle - startAngle));
							}
							else
							{
								sweep = -(startAngle - endAngle);
							}
							double offsetX = center.X - midX;
							double offsetY = center.Y - midY;
							double left = offsetX - radius;
							double top = offsetY + radius;
							int pixelX = (int)Math.Floor(left * scale);
							int pixelY = (int)Math.Floor(top * scale);
							int pixelRadius = (int)Math.Floor(radius * scale);
							int size = pixelRadius * 2;
							Rectangle rect = new Rectangle(centerX + pixelX, height - (centerY + pixelY), size, size);
							if (size < 4)
							{
								size = 4;
								rect.Width = size;
								rect.Height = size;
								rect.X = centerX + pixelX - 2;
								rect.Y = height - (centerY + pixelY + 2);
							}
							// Both angles are negated because the bitmap's Y axis points down,
							// which turns counterclockwise world angles into the clockwise angles
							// DrawArc measures.
							graphics.DrawArc(bluePen, rect, (float)(-startAngle), (float)(-sweep));
						}
						else
						{
							// Straight segments use the same truncating point mapping as
							// DrawListLine.
							double startX = ((CPolyLine)lstObj[i]).x[j] - midX;
							double startY = ((CPolyLine)lstObj[i]).y[j] - midY;
							double endX = ((CPolyLine)lstObj[i]).x[j + 1] - midX;
							double endY = ((CPolyLine)lstObj[i]).y[j + 1] - midY;
							int x1 = (int)(startX * scale + centerX);
							int y1 = (int)(height - (startY * scale + centerY));
							int x2 = (int)(endX * scale + centerX);
							int y2 = (int)(height - (endY * scale + centerY));
							graphics.DrawLine(bluePen, x1, y1, x2, y2);
						}
					}
				}
			}
			result = bitmap;
		}
		// Only the graphics object and the pen are disposed; the caller owns the returned bitmap.
		graphics.Dispose();
		bluePen.Dispose();
		return result;
	}
}
