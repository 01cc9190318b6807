using System.Collections.Generic;
using System.Drawing;

namespace VELTEVEX
{
    /// <summary>
    /// A pixel of the scene's bounding box and the indices of the faces that cover it.
    /// </summary>
    class P_pixel
    {
        public Point Point;
        public List<int> PloskNumb;

        public P_pixel(Point point, List<int> ploskNumb)
        {
            Point = point;
            // Render reuses and clears its list after each pixel, so keep a copy.
            PloskNumb = new List<int>(ploskNumb);
        }
    }
}
