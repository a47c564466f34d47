using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;

namespace WTM_Works
{
	/// <summary>
	/// Shows Value as seven-segment digits in ArrayCount places, right-aligned. Digits and '-' light
	/// their segments; a '.' lights the decimal point of the place before it when DecimalShow is set.
	/// Unlit segments are drawn in ColorDark.
	/// </summary>
	public class SevenSegmentArray : UserControl
	{
		// Segment bits: a (top), b, c, d (bottom), e, f, g (middle).
		private static readonly Dictionary<char, int> m_mapSegments = new Dictionary<char, int>()
		{
			{'0', 0x3F}, {'1', 0x06}, {'2', 0x5B}, {'3', 0x4F}, {'4', 0x66},
			{'5', 0x6D}, {'6', 0x7D}, {'7', 0x07}, {'8', 0x7F}, {'9', 0x6F}, {'-', 0x40}
		};

		// Design size of a digit in pixels, whose segments are ElementWidth thick, before it is scaled to its place.
		private const float DigitWidth = 50;
		private const float DigitHeight = 90;

		private int m_arrayCount = 1;
		private string m_value;
		private Color m_colorBackground = Color.Black;
		private Color m_colorDark = Color.DimGray;
		private Color m_colorLight = Color.Red;
		private bool m_decimalShow = true;
		private Padding m_elementPadding = new Padding(4);
		private int m_elementWidth = 10;
		private float m_italicFactor;

		public SevenSegmentArray()
		{
			DoubleBuffered = true;
		}

		public int ArrayCount { get { return m_arrayCount; } set { m_arrayCount = Math.Max(1, value); Invalidate(); } }
		public Color ColorBackground { get { return m_colorBackground; } set { m_colorBackground = value; Invalidate(); } }
		public Color ColorDark { get { return m_colorDark; } set { m_colorDark = value; Invalidate(); } }
		public Color ColorLight { get { return m_colorLight; } set { m_colorLight = value; Invalidate(); } }
		public bool DecimalShow { get { return m_decimalShow; } set { m_decimalShow = value; Invalidate(); } }
		public Padding ElementPadding { get { return m_elementPadding; } set { m_elementPadding = value; Invalidate(); } }
		public int ElementWidth { get { return m_elementWidth; } set { m_elementWidth = Math.Max(1, value); Invalidate(); } }
		public float ItalicFactor { get { return m_italicFactor; } set { m_italicFactor = value; Invalidate(); } }
		public string Value { get { return m_value; } set { m_value = value; Invalidate(); } }

		protected override void OnPaint(PaintEventArgs e)
		{
			e.Graphics.Clear(m_colorBackground);
			e.Graphics.SmoothingMode = SmoothingMode.AntiAlias;

			// Each place gets its segment bits and decimal point; places fill from the right.
			int[] segments = new int[m_arrayCount];
			bool[] points = new bool[m_arrayCount];
			int place = m_arrayCount;
			bool pendingPoint = false;
			string text = m_value ?? "";
			for (int i = text.Length - 1; i >= 0 && place > 0; i--)
			{
				if (text[i] == '.')
				{
					pendingPoint = m_decimalShow;
					continue;
				}

				place--;
				int bits;
				segments[place] = m_mapSegments.TryGetValue(text[i], out bits) ? bits : 0;
				points[place] = pendingPoint;
				pendingPoint = false;
			}

			// A digit of the design size, with ElementWidth beside it for its decimal point, is scaled
			// to fit inside the padding of its place and centred there.
			float cellWidth = (float)Width / m_arrayCount;
			float innerWidth = cellWidth - m_elementPadding.Horizontal;
			float innerHeight = Height - m_elementPadding.Vertical;
			float scale = Math.Min(innerWidth / (DigitWidth + m_elementWidth), innerHeight / DigitHeight);
			for (int i = 0; i < m_arrayCount; i++)
			{
				RectangleF cell = new RectangleF(i * cellWidth + m_elementPadding.Left + (innerWidth - (DigitWidth + m_elementWidth) * scale) / 2,
					m_elementPadding.Top + (innerHeight - DigitHeight * scale) / 2, DigitWidth * scale, DigitHeight * scale);
				DrawDigit(e.Graphics, cell, m_elementWidth * scale, segments[i], points[i]);
			}
		}

		private void DrawDigit(Graphics g, RectangleF cell, float w, int bits, bool point)
		{
			float half = cell.Height / 2;
			RectangleF[] rects =
			{
				new RectangleF(cell.Left + w, cell.Top, cell.Width - 2 * w, w),
				new RectangleF(cell.Right - w, cell.Top + w, w, half - 1.5f * w),
				new RectangleF(cell.Right - w, cell.Top + half + w / 2, w, half - 1.5f * w),
				new RectangleF(cell.Left + w, cell.Bottom - w, cell.Width - 2 * w, w),
				new RectangleF(cell.Left, cell.Top + half + w / 2, w, half - 1.5f * w),
				new RectangleF(cell.Left, cell.Top + w, w, half - 1.5f * w),
				new RectangleF(cell.Left + w, cell.Top + half - w / 2, cell.Width - 2 * w, w)
			};

			for (int s = 0; s < rects.Length; s++)
			{
				FillSlanted(g, rects[s], (bits & (1 << s)) != 0 ? m_colorLight : m_colorDark, cell.Bottom);
			}

			if (m_decimalShow)
			{
				FillSlanted(g, new RectangleF(cell.Right + w / 4, cell.Bottom - w, w * 0.75f, w), point ? m_colorLight : m_colorDark, cell.Bottom);
			}
		}

		/// <summary>
		/// ItalicFactor leans the digit: a point is moved right by the factor times its height above the base.
		/// </summary>
		private void FillSlanted(Graphics g, RectangleF r, Color color, float baseLine)
		{
			PointF[] corners =
			{
				new PointF(r.Left + m_italicFactor * (baseLine - r.Top), r.Top),
				new PointF(r.Right + m_italicFactor * (baseLine - r.Top), r.Top),
				new PointF(r.Right + m_italicFactor * (baseLine - r.Bottom), r.Bottom),
				new PointF(r.Left + m_italicFactor * (baseLine - r.Bottom), r.Bottom)
			};

			using (SolidBrush brush = new SolidBrush(color))
			{
				g.FillPolygon(brush, corners);
			}
		}
	}
}
