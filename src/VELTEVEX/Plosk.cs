using System.Drawing;

namespace VELTEVEX
{
    /// <summary>
    /// One face: its projected points, colour, opacity and the plane through its camera-space points.
    /// </summary>
    public class Plosk
    {
        public Point[] Point;
        public Color Color;
        public int Opacity;
        public EquationPlane EquationPlane;

        public Plosk(Point3D[] points, Point[] projected, Color color, int opacity)
        {
            Point = projected;
            Color = color;
            Opacity = opacity;
            // Newell's method: the normal (A, B, C) is summed over every edge, so collinear
            // neighbouring vertices do not matter.
            EquationPlane = new EquationPlane();
            for (int i = 0; i < points.Length; i++)
            {
                Point3D a = points[i];
                Point3D b = points[(i + 1) % points.Length];
                EquationPlane.A += (a._y - b._y) * (a._z + b._z);
                EquationPlane.B += (a._z - b._z) * (a._x + b._x);
                EquationPlane.C += (a._x - b._x) * (a._y + b._y);
            }
            EquationPlane.D = -(EquationPlane.A * points[0]._x + EquationPlane.B * points[0]._y + EquationPlane.C * points[0]._z);
        }
    }
}
