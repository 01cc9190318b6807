using System.Drawing;

namespace VELTEVEX
{
    /// <summary>
    /// A colour to write at a pixel given in scene coordinates, centred on the bitmap.
    /// </summary>
    class BitmapPixel
    {
        public Point Point;
        public Color Color;

        public BitmapPixel(Point point, Color color)
        {
            Point = point;
            Color = color;
        }
    }
}
