using System.Collections.Generic;
using System.Drawing;

namespace VELTEVEX
{
    /// <summary>
    /// One scene object: its faces, each an array of indices into the object's points, and the
    /// colour and opacity (a percent, 100 is opaque) that all its faces share.
    /// </summary>
    public class Object3D
    {
        public List<int[]> Facess = new List<int[]>();
        public Color Color;
        public int Opacity = 100;
    }
}
