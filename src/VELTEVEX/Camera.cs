using System.Collections.Generic;

namespace VELTEVEX
{
    /// <summary>
    /// Points holds one array per scene object, in scene order, with that object's points already
    /// in camera space. The caller fills it.
    /// </summary>
    public class Camera
    {
        public List<Point3D[]> Points = new List<Point3D[]>();
    }
}
