using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Xml.Linq;
using Microsoft.VisualBasic.CompilerServices;

namespace k2DNn7
{
    public partial class Et53
    {
        public void Qt28(string path, object source)
        {
            XDocument document = new XDocument(
                new XElement(x2MHd5.k8BEm9.j1WAm8.Qi58Xk.Ed7y3D(null, 1305262019, 3),
                    new XAttribute(x2MHd5.k8BEm9.j1WAm8.c6J8Kd(7, 5, 2054414931),
                        NewLateBinding.LateGet(source, null, x2MHd5.k8BEm9.j1WAm8.c6J8Kd(13, 2, 2054414932), new object[0], null, null, null)),
                    new XAttribute(x2MHd5.k8BEm9.p0D8Fw(null, 387588367, 2, 4),
                        NewLateBinding.LateGet(source, null, x2MHd5.k8BEm9.p0D8Fw(null, 387588361, 4, 0), new object[0], null, null, null)),
                    new XAttribute(x2MHd5.k8BEm9.p0D8Fw(null, 387588694, 5, 11),
                        NewLateBinding.LateGet(source, null, x2MHd5.k8BEm9.p0D8Fw(null, 387588695, 4, 31), new object[0], null, null, null)),
                    new XElement(x2MHd5.k8BEm9.o4BYx8.a2N5Td(12L, 692281067, 3),
                        new XAttribute(x2MHd5.k8BEm9.p0D8Fw(null, 387588421, 6, 0),
                            NewLateBinding.LateGet(
                                NewLateBinding.LateGet(source, null, x2MHd5.k8BEm9.o4BYx8.a2N5Td(4L, 692281067, 3), new object[0], null, null, null),
                                null, x2MHd5.k8BEm9.p0D8Fw(null, 387588418, 1, 29), new object[0], null, null, null)),
                        new XAttribute(x2MHd5.k8BEm9.j1WAm8.c6J8Kd(12, 4, 2054415290),
                            NewLateBinding.LateGet(
                                NewLateBinding.LateGet(source, null, x2MHd5.k8BEm9.o4BYx8.a2N5Td(1L, 692281070, 6), new object[0], null, null, null),
                                null, x2MHd5.k8BEm9.j1WAm8.Qi58Xk.Ed7y3D(null, 1305261961, 8), new object[0], null, null, null)))));
            document.Save(path);
            Gm67(string.Format(x2MHd5.k8BEm9.j1WAm8.Qi58Xk.Ed7y3D(null, 1305261903, 2), path));
        }

        private void Gm67(string message)
        {
            if (state.g)
            {
                string line = string.Format(x2MHd5.k8BEm9.j1WAm8.c6J8Kd(12, 4, 2054415351), DateTime.Now, message);
            }
        }

        public List<object> Ne14(object shape, object settings)
        {
            List<object> points = new List<object>();
            double step = Conversions.ToDouble(Operators.DivideObject(
                NewLateBinding.LateGet(shape, null, x2MHd5.k8BEm9.p0D8Fw(null, 387588694, 5, 6), new object[0], null, null, null),
                NewLateBinding.LateGet(settings, null, x2MHd5.k8BEm9.o4BYx8.a2N5Td(13L, 692281180, 0), new object[0], null, null, null)));
            int last = Conversions.ToInteger(Operators.SubtractObject(
                NewLateBinding.LateGet(settings, null, x2MHd5.k8BEm9.o4BYx8.a2N5Td(0L, 692281182, 2), new object[0], null, null, null),
                1));
            for (int index = 0; index <= last; index = checked(index + 1))
            {
                double position = index * step;
                object[] arguments = new object[] { position };
                bool[] copyBack = new bool[] { true };
                object value = NewLateBinding.LateGet(shape, null, x2MHd5.k8BEm9.p0D8Fw(null, 387588245, 1, 2), arguments, null, null, copyBack);
                if (copyBack[0])
                {
                    position = (double)Conversions.ChangeType(arguments[0], typeof(double));
                }
                points.Add(new object());
            }
            return points;
        }

        private List<object> Rn1d(float factor, object settings, object shape)
        {
            List<object> points = new List<object>();
            double step = Conversions.ToDouble(NewLateBinding.LateGet(settings, null, x2MHd5.k8BEm9.j1WAm8.c6J8Kd(14, 4, 2054415115), new object[0], null, null, null));
            float scale = Conversions.ToSingle(Operators.MultiplyObject(
                NewLateBinding.LateGet(settings, null, x2MHd5.k8BEm9.p0D8Fw(null, 387588196, 4, 0), new object[0], null, null, null),
                factor));
            bool ascending = step >= 0d;
            double position = 0d;
            while (ascending ? position <= 1d : position >= 1d)
            {
                object x = Operators.MultiplyObject(
                    NewLateBinding.LateGet(shape, null, x2MHd5.k8BEm9.j1WAm8.Qi58Xk.Pn18Ad(null, 2, 526090794, null),
                        new object[]
                        {
                            Operators.MultiplyObject(position, NewLateBinding.LateGet(settings, null, x2MHd5.k8BEm9.p0D8Fw(null, 387588177, 0, 5), new object[0], null, null, null)),
                            0
                        }, null, null, null),
                    scale);
                object y = Operators.MultiplyObject(
                    NewLateBinding.LateGet(shape, null, x2MHd5.k8BEm9.j1WAm8.Qi58Xk.Pn18Ad(null, 8, 526090784, null),
                        new object[]
                        {
                            0,
                            Operators.MultiplyObject(position, NewLateBinding.LateGet(settings, null, x2MHd5.k8BEm9.p0D8Fw(null, 387588178, 3, 2), new object[0], null, null, null))
                        }, null, null, null),
                    scale);
                points.Add(new object());
                position += step;
            }
            return points;
        }

        public void Wx8f(Bitmap bitmap, object settings, List<object> items)
        {
            using (Graphics graphics = Graphics.FromImage(bitmap))
            {
                graphics.CompositingMode = CompositingMode.SourceOver;
                float[,] grid = new float[frameWidth, state.R];
                foreach (object item in items)
                {
                    Matrix transform = g0MZ(item, settings);
                    Ps9r(grid, item, transform);
                }
                n0AG(graphics, grid, Conversions.ToSingle(NewLateBinding.LateGet(settings, null, x2MHd5.k8BEm9.j1WAm8.Qi58Xk.Ed7y3D(null, 1305261802, 8), new object[0], null, null, null)));
            }
        }

        private Matrix g0MZ(object item, object settings)
        {
            Matrix transform = new Matrix();
            transform.Translate(
                Conversions.ToSingle(NewLateBinding.LateGet(
                    NewLateBinding.LateGet(item, null, x2MHd5.k8BEm9.j1WAm8.Qi58Xk.Pn18Ad(null, 3, 526090678, null), new object[0], null, null, null),
                    null, x2MHd5.k8BEm9.j1WAm8.Qi58Xk.Ed7y3D(null, 1305261491, 8), new object[0], null, null, null)),
                Conversions.ToSingle(NewLateBinding.LateGet(
                    NewLateBinding.LateGet(item, null, x2MHd5.k8BEm9.j1WAm8.Qi58Xk.Pn18Ad(null, 6, 526090675, null), new object[0], null, null, null),
                    null, x2MHd5.k8BEm9.j1WAm8.c6J8Kd(7, 7, 2054414470), new object[0], null, null, null)));
            transform.Rotate(Conversions.ToSingle(NewLateBinding.LateGet(item, null, x2MHd5.k8BEm9.j1WAm8.Qi58Xk.Ed7y3D(null, 1305261616, 7), new object[0], null, null, null)));
            transform.Scale(
                Conversions.ToSingle(Operators.MultiplyObject(
                    NewLateBinding.LateGet(item, null, x2MHd5.Sd06Tp.k8F5Jo(5, 1639070415, 'ä', typeof(x2MHd5.Za76Xj.Jj67Mm)), new object[0], null, null, null),
                    NewLateBinding.LateGet(settings, null, x2MHd5.k8BEm9.o4BYx8.a2N5Td(2L, 692279326, 6), new object[0], null, null, null))),
                Conversions.ToSingle(Operators.MultiplyObject(
                    NewLateBinding.LateGet(item, null, x2MHd5.Sd06Tp.k8F5Jo(7, 1639070413, '÷', typeof(Et53.w6NHd)), new object[0], null, null, null),
                    NewLateBinding.LateGet(settings, null, x2MHd5.k8BEm9.o4BYx8.a2N5Td(6L, 692279326, 6), new object[0], null, null, null))));
            return transform;
        }

        private void Ps9r(float[,] grid, object item, Matrix transform)
        {
            float falloff = Conversions.ToSingle(NewLateBinding.LateGet(item, null, x2MHd5.k8BEm9.j1WAm8.c6J8Kd(4, 4, 2054415161), new object[0], null, null, null));
            int lastX = checked(frameWidth - 1);
            for (int x = 0; x <= lastX; x = checked(x + 1))
            {
                int lastY = checked(state.R - 1);
                for (int y = 0; y <= lastY; y = checked(y + 1))
                {
                    PointF local = k4NP(new PointF(x, y), transform);
                    double distance = Math.Sqrt(local.X * local.X + local.Y * local.Y);
                    object weight = Operators.DivideObject(
                        NewLateBinding.LateGet(item, null, x2MHd5.Sd06Tp.k8F5Jo(6, 1639070412, '¦', typeof(Et53.Fd5a2)), new object[0], null, null, null),
                        1d + distance * falloff);
                    grid[x, y] = Conversions.ToSingle(Operators.AddObject(grid[x, y], weight));
                }
            }
        }

        private void n0AG(Graphics graphics, float[,] grid, float intensity)
        {
            using (Bitmap image = new Bitmap(frameWidth, state.R))
            {
                int lastX = checked(frameWidth - 1);
                for (int x = 0; x <= lastX; x = checked(x + 1))
                {
                    int lastY = checked(state.R - 1);
                    for (int y = 0; y <= lastY; y = checked(y + 1))
                    {
                        int alpha = checked((int)Math.Round((double)Math.Min(255f, grid[x, y] * intensity * 255f)));
                        image.SetPixel(x, y, Color.FromArgb(alpha, Color.White));
                    }
                }
                graphics.DrawImage(image, 0, 0);
            }
        }

        private PointF k4NP(PointF point, Matrix transform)
        {
            PointF[] points = new PointF[] { point };
            transform.TransformPoints(points);
            return points[0];
        }
    }
}
