namespace VELTEVEX
{
    /// <summary>
    /// A point in camera space: the eye at the origin, looking along +z.
    /// </summary>
    public class Point3D
    {
        public double _x;
        public double _y;
        public double _z;

        public Point3D(double x, double y, double z)
        {
            _x = x;
            _y = y;
            _z = z;
        }
    }
}
