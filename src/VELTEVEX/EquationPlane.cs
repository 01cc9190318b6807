namespace VELTEVEX
{
    /// <summary>
    /// The plane A*x + B*y + C*z + D = 0.
    /// </summary>
    public class EquationPlane
    {
        public double A;
        public double B;
        public double C;
        public double D;
    }
}
