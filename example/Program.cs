using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using VELTEVEX;

namespace Example
{
    class Program
    {
        // Renders two overlapping faces, the nearer one translucent, three ways and saves each
        // picture as a PNG file in the folder given as the first argument.
        static void Main(string[] args)
        {
            List<Object3D> scene = new List<Object3D>();
            Camera camera = new Camera();
            AddSquare(scene, camera, Color.Red, 100, -60, 40, 300);
            AddSquare(scene, camera, Color.Blue, 60, -40, 60, 200);

            Directory.CreateDirectory(args[0]);
            Save(args[0], "wireframe.png", new Render(new Bitmap(200, 200), scene, camera, "Perspective", 150, "Wireframe", false).bit);
            Save(args[0], "shaded.png", new Render(new Bitmap(200, 200), scene, camera, "Perspective", 150, "Shaded", false).bit);
            Save(args[0], "edged.png", new Render(new Bitmap(200, 200), scene, camera, "Perspective", 150, "Shaded", true).bit);
        }

        // One square face from (min, min) to (max, max) at depth z, in camera space.
        static void AddSquare(List<Object3D> scene, Camera camera, Color color, int opacity, double min, double max, double z)
        {
            Object3D square = new Object3D { Color = color, Opacity = opacity };
            square.Facess.Add(new[] { 0, 1, 2, 3 });
            scene.Add(square);
            camera.Points.Add(new[] { new Point3D(min, min, z), new Point3D(max, min, z), new Point3D(max, max, z), new Point3D(min, max, z) });
        }

        static void Save(string folder, string name, Bitmap bmp)
        {
            bmp.Save(Path.Combine(folder, name), ImageFormat.Png);
        }
    }
}
