/*
 * Rasterizes a scene of faceted objects onto a bitmap whose origin sits at its centre. The
 * constructor projects every face of every object into Plosk records and then either outlines each
 * projected polygon in blue or fills it. Filling walks the clipped bounding box of all faces and
 * lists, for each pixel, the faces whose polygon contains it. It orders those faces by where a ray
 * through the pixel meets each face's plane, then blends translucent faces over the nearest opaque
 * face or the existing pixel. All colours are computed before any pixel is written, and the bitmap
 * passed in is drawn on and returned.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using System.Drawing.Imaging;

namespace VELTEVEX
{
    public class Render
    {
        /// <summary>
        /// Holds the rendered result, which is the same bitmap object passed to the constructor,
        /// drawn on in place. It stays null when Type is neither "Wireframe" nor "Shaded".
        /// </summary>
        public Bitmap bit;
        
        /// <summary>
        /// Projection happens once, before either drawing mode, so both modes work from the same
        /// list of projected faces.
        /// </summary>
        public Render(Bitmap bmp, List<Object3D> Scene, Camera Camera, string Projection, double Distance, string Type, bool EdgedFaces)
        {
            //Для каждого мат обьекта считаю плоскость которую он представляет и добавляю в список

            List<Plosk> Plosks = ListPlosk(Scene, Camera, Projection, Distance);

            // Only the exact strings "Wireframe" and "Shaded" select a mode; any other value
            // leaves bmp untouched and bit null.
            if (Type == "Wireframe")
                bit = Wireframe(bmp, Plosks);

            if (Type == "Shaded")
                bit = Shaded(bmp, Plosks, Distance, EdgedFaces);
        }
        /// <summary>
        /// Builds one Plosk per face, in object order and then face order; the face's list index is
        /// what Shaded later uses to identify it. Vertex indices from Facess are looked up in
        /// Camera.Points for the same object index i, so Scene and Camera.Points must line up
        /// object for object.
        /// </summary>
        public List<Plosk> ListPlosk(List<Object3D> Scene, Camera Camera, string ProjectionName, double Distance)
        {
            // A single Projection instance is reused for every face, and its Points are read right
            // after the projection call for that face.
            Projection Projection = new Projection();
            List<Plosk> ListPlosk = new List<Plosk>();
            for (int i = 0; i < Scene.Count; i++)
            {
                for (int k = 0; k < Scene[i].Facess.Count; k++)
                {
                    Point3D[] TemporaryPoints = new Point3D[Scene[i].Facess[k].Length];
                    for (int j = 0; j < Scene[i].Facess[k].Length; j++)
                    {
                        TemporaryPoints[j] = Camera.Points[i][Scene[i].Facess[k][j]];
                    }
                    // If ProjectionName matches neither name, no projection runs for this face and
                    // Projection.Points is passed as it stands.
                    if (ProjectionName == "Perspective")
                        Projection.PerspectiveProjection(TemporaryPoints, Distance);
                    if (ProjectionName == "Orthographic")
                        Projection.OrthographicProjection(TemporaryPoints);
                    ListPlosk.Add(new Plosk(TemporaryPoints, Projection.Points, Scene[i].Color, Scene[i].Opacity));
                }
            }
            return ListPlosk;
        }

        public Bitmap Wireframe(Bitmap bmp, List<Plosk> ListPlosk)
        {
            Graphics g = Graphics.FromImage(bmp);
            Pen pen = new Pen(Color.Blue);
            // Scene coordinates are centred on the bitmap; on a 200×100 bitmap a vertex at (0,0)
            // is drawn at pixel (100,50).
            int xy05 = bmp.Width / 2;
            int xy06 = bmp.Height / 2;
            int count;
            for (int i = 0; i < ListPlosk.Count; i++)
            {
                // count is the index of the last vertex, so the loop draws edges 0→1 …
                // (n-2)→(n-1), and the next call closes the polygon from the last vertex back to
                // the first.
                count = ListPlosk[i].Point.Length - 1;
                for (int j = 0; j < count; j++)
                {
                    g.DrawLine(pen,
                        ListPlosk[i].Point[j].X + xy05, ListPlosk[i].Point[j].Y + xy06,
                        ListPlosk[i].Point[j + 1].X + xy05, ListPlosk[i].Point[j + 1].Y + xy06);
                }
                g.DrawLine(pen,
                        ListPlosk[i].Point[count].X + xy05, ListPlosk[i].Point[count].Y + xy06,
                        ListPlosk[i].Point[0].X + xy05, ListPlosk[i].Point[0].Y + xy06);
            }
            pen.Dispose();
            g.Dispose();
            return bmp;
        }

        public Bitmap Shaded(Bitmap bmp, List<Plosk> ListPlosk, double Distance, bool EdgedFaces)
        {
            int xy05 = bmp.Width / 2;
            int xy06 = bmp.Height / 2;

            // An empty scene has no bounding box (the helpers read Plosk[0]), so the bitmap is
            // returned unchanged. The box is clipped to the bitmap, so only pixels inside it are
            // read and written.
            if (ListPlosk.Count == 0)
                return bmp;
            // The box is clipped in centred coordinates. On a 200-pixel-wide bitmap xy05 is 100,
            // so x is kept within -100..99, which maps to pixel columns 0..199.
            int xmin = Math.Max(min_X(ListPlosk), -xy05);
            int xmax = Math.Min(max_X(ListPlosk), bmp.Width - 1 - xy05);
            int ymin = Math.Max(min_Y(ListPlosk), -xy06);
            int ymax = Math.Min(max_Y(ListPlosk), bmp.Height - 1 - xy06);

            // Height and Width are inclusive spans, hence the <= loops below. If the scene lies
            // wholly off the bitmap, one of them is negative and no pixel is visited.
            int Height = ymax - ymin;
            int Width = xmax - xmin;
            List<BitmapPixel> List_Bitmap_Pixel;
            List<P_pixel> P_pixels = new List<P_pixel>();
            List<int> P_pixel_Prov_Numerporator = new List<int>();
            for (int i = 0; i <= Height; i++)
                for (int j = 0; j <= Width; j++)
                {
                    // Every face is tested against every pixel in the box, so the cost grows with
                    // box area times face count. Indices are gathered in list order, which is
                    // later used to look faces up again.
                    for (int k = 0; k < ListPlosk.Count; k++)
                    {
                        if (popal(xmin + j, ymin + i, ListPlosk[k].Point))
                        {
                            P_pixel_Prov_Numerporator.Add(k);
                        }
                    }
                    // A pixel covered by no face is still recorded, with an empty list. Both pixel
                    // builders skip it, so the bitmap keeps its old colour there.
                    P_pixels.Add(new P_pixel(new Point(xmin + j, ymin + i), P_pixel_Prov_Numerporator));
                    P_pixel_Prov_Numerporator.Clear();
                }
            if (EdgedFaces)
                List_Bitmap_Pixel = BitmapPixelEdgedFaces(bmp, Distance, ListPlosk, P_pixels);
            else
                List_Bitmap_Pixel = BitmapPixel(bmp, Distance, ListPlosk, P_pixels);

            for (int i = 0; i < List_Bitmap_Pixel.Count; i++)
            {
                // Scene coordinates are centred on the bitmap.
                bmp.SetPixel(List_Bitmap_Pixel[i].Point.X + xy05, List_Bitmap_Pixel[i].Point.Y + xy06, List_Bitmap_Pixel[i].Color);
            }
            return bmp;
        }
        /// <summary>
        /// Turns per-pixel face lists into colours without touching the bitmap. GetPixel therefore
        /// always reads the bitmap as it was before this pass, so translucent faces blend with
        /// earlier contents, never with colours computed in this pass.
        /// </summary>
        private List<BitmapPixel> BitmapPixel(Bitmap bmp, double Distance, List<Plosk> ListPlosk, List<P_pixel> P_Pixels)
        {
            List<BitmapPixel> List_Bitmap_Pixel = new List<BitmapPixel>();
            int x05 = bmp.Width / 2;
            int y05 = bmp.Height / 2;
            for (int i = 0; i < P_Pixels.Count; i++)
            {
                // With a single covering face, no depth test is needed. An opaque face (Opacity
                // 100) replaces the pixel, and any other opacity is blended over the existing
                // pixel.
                if (P_Pixels[i].PloskNumb.Count == 1)
                {
                    if (ListPlosk[P_Pixels[i].PloskNumb[0]].Opacity == 100)
                        List_Bitmap_Pixel.Add(new BitmapPixel(P_Pixels[i].Point, ListPlosk[P_Pixels[i].PloskNumb[0]].Color));
                    else
                        List_Bitmap_Pixel.Add(new BitmapPixel(P_Pixels[i].Point, RGB1(ListPlosk[P_Pixels[i].PloskNumb[0]].Color, bmp.GetPixel(P_Pixels[i].Point.X + x05, P_Pixels[i].Point.Y + y05), ListPlosk[P_Pixels[i].PloskNumb[0]].Opacity)));
                }
                else
                {
                    if (P_Pixels[i].PloskNumb.Count > 1)
                    {
                        // Each covering face gets the z of the point where the ray from the origin
                        // through (X, Y, Distance) meets its plane.
                        double[] TemporaryArray_z = new double[P_Pixels[i].PloskNumb.Count];
                        for (int j = 0; j < P_Pixels[i].PloskNumb.Count; j++)
                            TemporaryArray_z[j] = IntersectionLinePlane(ListPlosk[P_Pixels[i].PloskNumb[j]], P_Pixels[i].Point, Distance)._z;
                        // Sorted positions index into PloskNumb, not into ListPlosk, hence the
                        // double lookup below. Position 0 names the face with the smallest z.
                        int[] Poryadok_raspoloshen = mass_poisk(TemporaryArray_z);
                        if (ListPlosk[P_Pixels[i].PloskNumb[Poryadok_raspoloshen[0]]].Opacity == 100)
                            List_Bitmap_Pixel.Add(new BitmapPixel(P_Pixels[i].Point, ListPlosk[P_Pixels[i].PloskNumb[Poryadok_raspoloshen[0]]].Color));
                        else
                            List_Bitmap_Pixel.Add(new BitmapPixel(P_Pixels[i].Point, RGB(ListPlosk, P_Pixels[i], Poryadok_raspoloshen, bmp, false)));
                    }
                }
            }
            return List_Bitmap_Pixel;
        }
        /// <summary>
        /// Same selection as BitmapPixel, except that a pixel lying on the outline of the chosen
        /// face, as tested by proverka against that face's own projected polygon, is painted black
        /// instead.
        /// </summary>
        private List<BitmapPixel> BitmapPixelEdgedFaces(Bitmap bmp, double Distance, List<Plosk> ListPlosk, List<P_pixel> P_Pixels)
        {
            List<BitmapPixel> List_Bitmap_Pixel = new List<BitmapPixel>();
            int x05 = bmp.Width / 2;
            int y05 = bmp.Height / 2;
            for (int i = 0; i < P_Pixels.Count; i++)
            {
                if (P_Pixels[i].PloskNumb.Count == 1)
                {
                    if (ListPlosk[P_Pixels[i].PloskNumb[0]].Opacity == 100)
                    {
                        if (proverka(P_Pixels[i].Point.X, P_Pixels[i].Point.Y, ListPlosk[P_Pixels[i].PloskNumb[0]].Point, ListPlosk[P_Pixels[i].PloskNumb[0]].Point.Length - 1))
                            List_Bitmap_Pixel.Add(new BitmapPixel(P_Pixels[i].Point, Color.Black));
                        else
                            List_Bitmap_Pixel.Add(new BitmapPixel(P_Pixels[i].Point, ListPlosk[P_Pixels[i].PloskNumb[0]].Color));
                    }
                    else
                    {
                        if (proverka(P_Pixels[i].Point.X, P_Pixels[i].Point.Y, ListPlosk[P_Pixels[i].PloskNumb[0]].Point, ListPlosk[P_Pixels[i].PloskNumb[0]].Point.Length - 1))
                            List_Bitmap_Pixel.Add(new BitmapPixel(P_Pixels[i].Point, Color.Black));
                        else
                            List_Bitmap_Pixel.Add(new BitmapPixel(P_Pixels[i].Point, RGB1(ListPlosk[P_Pixels[i].PloskNumb[0]].Color, bmp.GetPixel(P_Pixels[i].Point.X + x05, P_Pixels[i].Point.Y + y05), ListPlosk[P_Pixels[i].PloskNumb[0]].Opacity)));
                    }
                }
                else
                {
                    if (P_Pixels[i].PloskNumb.Count > 1)
                    {
                        double[] _z = new double[P_Pixels[i].PloskNumb.Count];
                        for (int j = 0; j < P_Pixels[i].PloskNumb.Count; j++)
                            _z[j] = IntersectionLinePlane(ListPlosk[P_Pixels[i].PloskNumb[j]], P_Pixels[i].Point, Distance)._z;
                        int[] Poryadok_raspoloshen = mass_poisk(_z);
                        if (ListPlosk[P_Pixels[i].PloskNumb[Poryadok_raspoloshen[0]]].Opacity == 100)
                        {
                            if (proverka(P_Pixels[i].Point.X, P_Pixels[i].Point.Y, ListPlosk[P_Pixels[i].PloskNumb[Poryadok_raspoloshen[0]]].Point, ListPlosk[P_Pixels[i].PloskNumb[Poryadok_raspoloshen[0]]].Point.Length - 1))
                                List_Bitmap_Pixel.Add(new BitmapPixel(P_Pixels[i].Point, Color.Black));
                            else
                                List_Bitmap_Pixel.Add(new BitmapPixel(P_Pixels[i].Point, ListPlosk[P_Pixels[i].PloskNumb[Poryadok_raspoloshen[0]]].Color));
                        }
                        else
                        {
                            // Within RGB, a black outline layer hides every layer behind it.
                            List_Bitmap_Pixel.Add(new BitmapPixel(P_Pixels[i].Point, RGB(ListPlosk, P_Pixels[i], Poryadok_raspoloshen, bmp, true)));
                        }
                    }
                }
            }
            return List_Bitmap_Pixel;
        }
        /// <summary>
        /// Blends a over b, with Opacity in percent: each channel is a + (100 − Opacity)·(b −
        /// a)/100 in integer arithmetic. Example: a = (200,0,0), b = (0,0,100), Opacity 75 gives c
        /// = 25 and the result (150,0,25). Opacity must stay within 0..100, or a channel can leave
        /// 0..255, which Color.FromArgb rejects.
        /// </summary>
        private Color RGB1(Color a, Color b, int Opacity)
        {
            int c = 100 - Opacity;
            return Color.FromArgb(c * (b.R - a.R) / 100 + a.R, c * (b.G - a.G) / 100 + a.G, c * (b.B - a.B) / 100 + a.B);
        }
        /// <summary>
        /// Composites the layers of one pixel. ind holds the depth-sorted positions from
        /// mass_poisk, and the caller guarantees that the nearest face is translucent.
        /// </summary>
        private Color RGB(List<Plosk> ListPlosk, P_pixel P_Pixel, int[] ind, Bitmap bmp, bool EdgedFaces)
        {
            int x05 = bmp.Width / 2;
            int y05 = bmp.Height / 2;
            int k = 0;
            List<Color> TemporaryC = new List<Color>();
            // Collects colours from the nearest face backwards for as long as faces are
            // translucent. List position p therefore stands for face ind[p], and k stops at the
            // first opaque face or at the end.
            while (k < ind.Length && ListPlosk[P_Pixel.PloskNumb[ind[k]]].Opacity < 100)
            {
                if (EdgedFaces)
                {
                    if (proverka(P_Pixel.Point.X, P_Pixel.Point.Y, ListPlosk[P_Pixel.PloskNumb[ind[k]]].Point, ListPlosk[P_Pixel.PloskNumb[ind[k]]].Point.Length - 1))
                        TemporaryC.Add(Color.Black);
                    else
                        TemporaryC.Add(ListPlosk[P_Pixel.PloskNumb[ind[k]]].Color);
                }
                else
                {
                    TemporaryC.Add(ListPlosk[P_Pixel.PloskNumb[ind[k]]].Color);
                }
                k++;
            }
            // If every face was translucent, the existing bitmap pixel becomes the backmost layer.
            // Otherwise the first opaque face, at position k, is the backmost layer, and faces
            // behind it are ignored.
            if (TemporaryC.Count == ind.Length)
            {
                TemporaryC.Add(bmp.GetPixel(P_Pixel.Point.X + x05, P_Pixel.Point.Y + y05));
            }
            else
            {
                if (EdgedFaces)
                {
                    if (proverka(P_Pixel.Point.X, P_Pixel.Point.Y, ListPlosk[P_Pixel.PloskNumb[ind[k]]].Point, ListPlosk[P_Pixel.PloskNumb[ind[k]]].Point.Length - 1))
                        TemporaryC.Add(Color.Black);
                    else
                        TemporaryC.Add(ListPlosk[P_Pixel.PloskNumb[ind[k]]].Color);
                }
                else
                {
                    TemporaryC.Add(ListPlosk[P_Pixel.PloskNumb[ind[k]]].Color);
                }
            }
            Color TemporaryC_2 = new Color();
            // Folds from the back. With layers [c0, c1, c2], the first pass blends c1 over c2
            // using the opacity of face ind[1]. The second pass blends c0 over that result using
            // the opacity of face ind[0]. The last value written is the pixel colour.
            for (int i = 0; i < TemporaryC.Count - 1; i++)
            {
                // A black entry replaces the running result rather than blending with it, so an
                // outline shows solid over anything behind it.
                if (TemporaryC[TemporaryC.Count - 2 - i] == Color.Black)
                    TemporaryC_2 = Color.Black;
                else
                    TemporaryC_2 = RGB1(TemporaryC[TemporaryC.Count - 2 - i], TemporaryC[TemporaryC.Count - 1 - i], ListPlosk[P_Pixel.PloskNumb[ind[TemporaryC.Count - 2 - i]]].Opacity);
                TemporaryC[TemporaryC.Count - 2 - i] = TemporaryC_2;
            }
            return TemporaryC_2;
        }
        /// <summary>
        /// Returns the indices of A ordered by ascending value, so the first index names the face
        /// with the smallest depth. Example: A = {3, 1, 2} gives {1, 2, 0}. Equal depths keep their
        /// order in A.
        /// </summary>
        private int[] mass_poisk(double[] A)
        {
            double[] B = new double[A.Length];
            int[] ind = new int[A.Length];
            for (int i = 0; i < A.Length; i++)
            {
                // The depths are copied into B, so the caller's array is not reordered.
                B[i] = A[i];
                ind[i] = i;
            }
            for (int i = 0; i < B.Length; i++)
            {
                for (int j = 0; j < B.Length - i - 1; j++)
                {
                    // ind is swapped together with B, so ind[j] keeps naming the original position
                    // of B[j]. Swapping only on a strict > keeps ties in their original order.
                    if (B[j] > B[j + 1])
                    {
                        double ob = B[j];
                        B[j] = B[j + 1];
                        B[j + 1] = ob;
                        int io = ind[j];
                        ind[j] = ind[j + 1];
                        ind[j + 1] = io;
                    }
                }
            }
            return ind;
        }
        /// <summary>
        /// The plane is A·x + B·y + C·z + D = 0, and the ray runs from the origin through (X, Y,
        /// Distance). The parameter is t = −D / a, and the result is t times that direction.
        /// Example: plane z = 10 (C = 1, D = −10) with Distance 5 gives a = 5 and z = 10.
        /// </summary>
        private Point3D IntersectionLinePlane(Plosk Plosk, Point Point, double Distance)
        {
            double A = Plosk.EquationPlane.A;
            double B = Plosk.EquationPlane.B;
            double C = Plosk.EquationPlane.C;
            double D = Plosk.EquationPlane.D;
            double x, y, z;
            // If the ray runs parallel to the plane, a is 0 and the double division yields an
            // infinite or NaN coordinate rather than an exception.
            double a = A * Point.X + B * Point.Y + C * Distance;
            x = -D * Point.X / a;
            y = -D * Point.Y / a;
            z = -D * Distance / a;

            return new Point3D(x, y, z);

        }
        /// <summary>
        /// Seeds the running minimum with the first vertex of the first face, so the list must not
        /// be empty; Shaded checks this before calling. max_X, min_Y and max_Y follow the same
        /// pattern.
        /// </summary>
        private int min_X(List<Plosk> Plosk)
        {
            int xmin = Plosk[0].Point[0].X;
            for (int i = 0; i < Plosk.Count; i++)
            {
                for (int j = 0; j < Plosk[i].Point.Length; j++)
                {
                    if (xmin > Plosk[i].Point[j].X)
                        xmin = Plosk[i].Point[j].X;
                }
            }
            return xmin;
        }
        private int max_X(List<Plosk> Plosk)
        {
            int xmax = Plosk[0].Point[0].X;
            for (int i = 0; i < Plosk.Count; i++)
            {
                for (int j = 0; j < Plosk[i].Point.Length; j++)
                {
                    if (xmax < Plosk[i].Point[j].X)
                        xmax = Plosk[i].Point[j].X;
                }
            }
            return xmax;
        }
        private int min_Y(List<Plosk> Plosk)
        {
            int ymin = Plosk[0].Point[0].Y;
            for (int i = 0; i < Plosk.Count; i++)
            {
                for (int j = 0; j < Plosk[i].Point.Length; j++)
                {
                    if (ymin > Plosk[i].Point[j].Y)
                        ymin = Plosk[i].Point[j].Y;
                }
            }
            return ymin;
        }
        private int max_Y(List<Plosk> Plosk)
        {
            int ymax = Plosk[0].Point[0].Y;
            for (int i = 0; i < Plosk.Count; i++)
            {
                for (int j = 0; j < Plosk[i].Point.Length; j++)
                {
                    if (ymax < Plosk[i].Point[j].Y)
                        ymax = Plosk[i].Point[j].Y;
                }
            }
            return ymax;
        }
        /// <summary>
        /// Point-in-polygon test. A pixel on the outline counts as inside; otherwise it casts a ray
        /// to the right and checks for an odd number of crossings. Example: square
        /// (0,0),(10,0),(10,10),(0,10) with pixel (5,5) gets one crossing at x = 10 and none at x =
        /// 0, so it is inside.
        /// </summary>
        private bool popal(int x, int y, Point[] Point)
        {
            bool A = false;
            int b;
            int koll = 0;
            int count05 = Point.Length - 1;
            if (proverka(x, y, Point, count05))
            {
                A = true;
            }
            else
            {
                for (int i = 0; i < count05; i++) // по всем сторонам описаного многоугольника
                {
                    // Only edges that strictly straddle y are counted here; a vertex lying exactly
                    // at height y is handled separately below, so it is not counted twice. b is
                    // the edge's x at height y, truncated by integer division.
                    if ((y < Point[i + 1].Y && y > Point[i].Y) || (y > Point[i + 1].Y && y < Point[i].Y))
                    {
                        b = (y - Point[i].Y) * (Point[i + 1].X - Point[i].X) / (Point[i + 1].Y - Point[i].Y) + Point[i].X;
                        if (x < b) koll++;
                    }
                }
                if ((y < Point[0].Y && y > Point[count05].Y) || (y > Point[0].Y && y < Point[count05].Y))
                {
                    b = (y - Point[count05].Y) * (Point[0].X - Point[count05].X) / (Point[0].Y - Point[count05].Y) + Point[count05].X;
                    if (x < b) koll++;
                }
                // A vertex at height y, to the right of the pixel, counts once only if its two
                // neighbours lie on opposite sides of y. A peak or a valley, with both neighbours
                // on the same side, adds nothing and so keeps the parity correct. The first,
                // middle and last vertices are handled separately because their neighbours wrap
                // around.
                if (y == Point[0].Y && x < Point[0].X)
                {
                    if (Point[1].Y < Point[count05].Y)
                    {
                        if (Point[1].Y < y && Point[count05].Y >= y) koll++;
                    }
                    if (Point[1].Y > Point[count05].Y)
                    {
                        if (Point[1].Y >= y && Point[count05].Y < y) koll++;
                    }
                }
                for (int i = 1; i < count05; i++)
                {
                    if (y == Point[i].Y && x < Point[i].X)
                    {
                        if (Point[i + 1].Y < Point[i - 1].Y)
                        {
                            if (Point[i + 1].Y < y && Point[i - 1].Y >= y) koll++;
                        }
                        if (Point[i + 1].Y > Point[i - 1].Y)
                        {
                            if (Point[i + 1].Y >= y && Point[i - 1].Y < y) koll++;
                        }
                    }
                }
                if (y == Point[count05].Y && x < Point[count05].X)
                {
                    if (Point[0].Y < Point[count05 - 1].Y)
                    {
                        if (Point[0].Y < y && Point[count05 - 1].Y >= y) koll++;
                    }
                    if (Point[0].Y > Point[count05 - 1].Y)
                    {
                        if (Point[0].Y >= y && Point[count05 - 1].Y < y) koll++;
                    }
                }
                if (koll % 2 != 0) A = true;
            }
            return A;
        }

       

        /// <summary>
        /// Tests whether the pixel lies on the polygon's outline; count is the index of the last
        /// vertex. For a sloped edge, it matches when x equals the edge's truncated x at height y.
        /// Example: edge (0,0)–(4,8) at y = 4 gives x = 2.
        /// </summary>
        private bool proverka(int x, int y, Point[] Point, int count)
        {
            bool A = false;
            for (int i = 0; i < count; i++)
            {
                if (((Point[i + 1].Y - Point[i].Y) != 0 && (y <= Point[i].Y && y >= Point[i + 1].Y)) || (((Point[i + 1].Y - Point[i].Y) != 0 && (y >= Point[i].Y && y <= Point[i + 1].Y))))
                {
                    if (x == ((y - Point[i].Y) * (Point[i + 1].X - Point[i].X) / (Point[i + 1].Y - Point[i].Y) + Point[i].X))
                    {
                        A = true;
                    }
                }
                else
                {
                    // Reached for horizontal edges, and for sloped edges when y lies outside their
                    // span, where Point[i].Y == y cannot hold. It matches pixels at the edge's
                    // height whose x lies between the endpoints.
                    if ((Point[i].Y == y && (x <= Point[i].X && x >= Point[i + 1].X)) || (Point[i].Y == y && (x >= Point[i].X && x <= Point[i + 1].X)))
                    {
                        A = true;
                    }
                }
            }
            // The closing edge, from the last vertex back to the first, gets the same two tests.
            if (((Point[0].Y - Point[count].Y) != 0 && (y <= Point[count].Y && y >= Point[0].Y)) || (((Point[0].Y - Point[count].Y) != 0 && (y >= Point[count].Y && y <= Point[0].Y))))
            {
                if (x == ((y - Point[count].Y) * (Point[0].X - Point[count].X) / (Point[0].Y - Point[count].Y) + Point[count].X))
                {
                    A = true;
                }
            }
            else
            {
                if ((Point[count].Y == y && (x < Point[count].X && x >= Point[0].X)) ||
                    (Point[count].Y == y && (x >= Point[count].X && x <= Point[0].X)))
                {
                    A = true;
                }
            }
            return A;
        }
    }
}
