// Stand-in for iText 7's iText.Kernel.Geom (not served here): the rectangle, vector and line
// segment that the text/image events and page sizes hand out, with the members the tree calls.
using System;

namespace iText.Kernel.Geom
{
    /// <summary>A rectangle in PDF units: lower-left corner, width and height.</summary>
    public class Rectangle
    {
        readonly float x, y, width, height;

        public Rectangle(float x, float y, float width, float height)
        {
            this.x = x;
            this.y = y;
            this.width = width;
            this.height = height;
        }

        public float GetLeft() { return x; }
        public float GetRight() { return x + width; }
        public float GetTop() { return y + height; }
        public float GetWidth() { return width; }
        public float GetHeight() { return height; }
    }

    /// <summary>A point in user space (index 0 = x, 1 = y, 2 = 1).</summary>
    public class Vector
    {
        readonly float[] vals;

        public Vector(float x, float y, float z)
        {
            vals = new[] { x, y, z };
        }

        public float Get(int index)
        {
            return vals[index];
        }
    }

    /// <summary>A line between two points, as a baseline of text.</summary>
    public class LineSegment
    {
        readonly Vector start, end;

        public LineSegment(Vector startPoint, Vector endPoint)
        {
            start = startPoint;
            end = endPoint;
        }

        /// <summary>The smallest rectangle holding both ends.</summary>
        public Rectangle GetBoundingRectangle()
        {
            float x1 = Math.Min(start.Get(0), end.Get(0)), y1 = Math.Min(start.Get(1), end.Get(1));
            return new Rectangle(x1, y1, Math.Abs(end.Get(0) - start.Get(0)), Math.Abs(end.Get(1) - start.Get(1)));
        }
    }
}
