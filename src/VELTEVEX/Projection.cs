using System;
using System.Drawing;

namespace VELTEVEX
{
    /// <summary>
    /// Projects camera-space points onto the picture plane. Each call leaves a new array in Points.
    /// </summary>
    class Projection
    {
        public Point[] Points;

        /// <summary>
        /// Maps (x, y, z) to (x * Distance / z, y * Distance / z): the point where the ray from the
        /// eye meets the plane z = Distance.
        /// </summary>
        public void PerspectiveProjection(Point3D[] points, double Distance)
        {
            Points = new Point[points.Length];
            for (int i = 0; i < points.Length; i++)
                Points[i] = new Point((int)Math.Round(points[i]._x * Distance / points[i]._z), (int)Math.Round(points[i]._y * Distance / points[i]._z));
        }

        public void OrthographicProjection(Point3D[] points)
        {
            Points = new Point[points.Length];
            for (int i = 0; i < points.Length; i++)
                Points[i] = new Point((int)Math.Round(points[i]._x), (int)Math.Round(points[i]._y));
        }
    }
}
