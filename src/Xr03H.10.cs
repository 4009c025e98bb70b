using System;
using System.Collections.Generic;
using System.Drawing;
using System.Runtime.CompilerServices;
using System.Threading;
using x2MHd5;
using Microsoft.VisualBasic.CompilerServices;

namespace k2DNn7
{
    public partial class Xr03H
    {
        public void Jx5y0Y(double a)
        {
            Bitmap bitmap = new Bitmap(_transparentCanvas.Width, _transparentCanvas.Height);
            try
            {
                using (Graphics graphics = Graphics.FromImage(bitmap))
                {
                    graphics.Clear(Color.Transparent);
                    foreach (object item in objectList.Values)
                    {
                        object entry = item;
                        PointF point = ProjectPoint(RuntimeHelpers.GetObjectValue(NewLateBinding.LateGet(entry, null, k8BEm9.j1WAm8.Qi58Xk.Pn18Ad(null, 3, 526090678, null), new object[0], null, null, null)));
                        graphics.FillEllipse(new SolidBrush(Color.FromArgb(Conversions.ToInteger(NewLateBinding.LateGet(NewLateBinding.LateGet(entry, null, Sd06Tp.k8F5Jo(2, 1639070158, 'Q', typeof(k8BEm9)), new object[0], null, null, null), null, k8BEm9.o4BYx8.a2N5Td(3L, 692280024, 8), new object[0], null, null, null)), 255, 0, 0)), (float)(point.X - a - 5), point.Y - 5, 10, 10);
                        graphics.FillEllipse(new SolidBrush(Color.FromArgb(Conversions.ToInteger(NewLateBinding.LateGet(NewLateBinding.LateGet(entry, null, Sd06Tp.k8F5Jo(4, 1639070152, 'Ì', typeof(Sd06Tp)), new object[0], null, null, null), null, Sd06Tp.k8F5Jo(1, 1639071403, 'Í', typeof(Et53.y8MSq)), new object[0], null, null, null)), 0, 255, 0)), point.X - 5, point.Y - 5, 10, 10);
                        graphics.FillEllipse(new SolidBrush(Color.FromArgb(Conversions.ToInteger(NewLateBinding.LateGet(NewLateBinding.LateGet(entry, null, Sd06Tp.k8F5Jo(6, 1639070154, 'É', typeof(q4SMe.Ji0q3)), new object[0], null, null, null), null, k8BEm9.p0D8Fw(null, 387589242, 4, 4), new object[0], null, null, null)), 0, 0, 255)), (float)(point.X + a - 5), point.Y - 5, 10, 10);
                    }
                }

                using (Graphics graphics = Graphics.FromImage(_transparentCanvas))
                {
                    graphics.DrawImage(bitmap, 0, 0);
                }
            }
            finally
            {
                if (bitmap != null)
                    bitmap.Dispose();
            }
        }

        public Bitmap Rn3w0X(int a, int b, object c)
        {
            Bitmap bitmap = new Bitmap(a, b);
            using (Graphics g = Graphics.FromImage(bitmap))
            {
                g.Clear(Color.Transparent);
                PointF point = ProjectPoint(RuntimeHelpers.GetObjectValue(c));

                if (point.X >= 0 && point.X < a && point.Y >= 0 && point.Y < b)
                {
                    g.FillEllipse(new SolidBrush(Color.FromArgb(128, 255, 255, 255)), point.X - 20, point.Y - 20, 40, 40);

                    for (int i = 1; i <= 5; i++)
                    {
                        int j = i * 50;
                        g.FillEllipse(new SolidBrush(Color.FromArgb(64, 255, 255 - i * 20, 255 - i * 20)), point.X - j - 10, point.Y - 10, 20, 20);
                        g.FillEllipse(new SolidBrush(Color.FromArgb(64, 255 - i * 20, 255, 255 - i * 20)), point.X + j - 10, point.Y - 10, 20, 20);
                    }
                }
            }
            return bitmap;
        }

        public void i4MQj2(double a, int b)
        {
            Bitmap bitmap = new Bitmap(_transparentCanvas.Width, _transparentCanvas.Height);
            try
            {
                using (Graphics graphics = Graphics.FromImage(bitmap))
                {
                    graphics.Clear(Color.Transparent);
                    foreach (object item in objectList.Values)
                    {
                        object entry = item;
                        object value = Operators.DivideObject(Operators.AddObject(Operators.AddObject(NewLateBinding.LateGet(NewLateBinding.LateGet(entry, null, Sd06Tp.k8F5Jo(7, 1639070155, '3', typeof(Et53.Ly2r7)), new object[0], null, null, null), null, k8BEm9.o4BYx8.a2N5Td(9L, 692280020, 4), new object[0], null, null, null), NewLateBinding.LateGet(NewLateBinding.LateGet(entry, null, Sd06Tp.k8F5Jo(4, 1639070152, '×', typeof(Et53.a8TLr)), new object[0], null, null, null), null, Sd06Tp.k8F5Jo(1, 1639071403, '*', typeof(Mb25T.Qi2n)), new object[0], null, null, null)), NewLateBinding.LateGet(NewLateBinding.LateGet(entry, null, Sd06Tp.k8F5Jo(8, 1639070148, 'ª', typeof(g8EDb9.n5W.i3HD)), new object[0], null, null, null), null, k8BEm9.p0D8Fw(null, 387589245, 3, 24), new object[0], null, null, null)), 3);
                        if (Operators.ConditionalCompareObjectGreater(value, a * 255, false))
                        {
                            PointF center = ProjectPoint(RuntimeHelpers.GetObjectValue(NewLateBinding.LateGet(entry, null, k8BEm9.j1WAm8.Qi58Xk.Pn18Ad(null, 6, 526090675, null), new object[0], null, null, null)));
                            for (int dx = -b; dx <= b; dx++)
                            {
                                for (int dy = -b; dy <= b; dy++)
                                {
                                    if (dx * dx + dy * dy <= b * b)
                                    {
                                        int alpha = (int)Math.Round(255.0 * (1.0 - Math.Sqrt((double)(dx * dx + dy * dy)) / b));
                                        graphics.FillEllipse(new SolidBrush(Color.FromArgb(alpha, (Color)(NewLateBinding.LateGet(entry, null, Sd06Tp.k8F5Jo(0, 1639070156, '¡', typeof(Et53.w4CGs)), new object[0], null, null, null) ?? default(Color)))), center.X + dx - 2, center.Y + dy - 2, 4, 4);
                                    }
                                }
                            }
                        }
                    }
                }
                using (Graphics graphics = Graphics.FromImage(_transparentCanvas))
                {
                    graphics.DrawImage(bitmap, 0, 0);
                }
            }
            finally
            {
                if (bitmap != null)
                    bitmap.Dispose();
            }
        }

        public void Yy82Ki(string a, int b, double c)
        {
            if (!objectList.ContainsKey(a)) return;
            object id = RuntimeHelpers.GetObjectValue(objectList[a]);
            List<Ci93Ka> list = new List<Ci93Ka>();
            for (int i = 0; i <= b - 1; i++)
            {
                list.Add(new Ci93Ka { L = RuntimeHelpers.GetObjectValue(new object()), m = RuntimeHelpers.GetObjectValue(new object()), R = c });
            }
            double elapsed = 0.0;
            while (elapsed < c)
            {
                using (Graphics graphics = Graphics.FromImage(_transparentCanvas))
                {
                    using (List<Ci93Ka>.Enumerator enumerator = list.GetEnumerator())
                    {
                        while (enumerator.MoveNext())
                        {
                            Ci93Ka particle = enumerator.Current;
                            if (particle.R <= 0.0) continue;
                            particle.L = RuntimeHelpers.GetObjectValue(new object());
                            particle.R -= 0.016;
                            PointF pointF = ProjectPoint(RuntimeHelpers.GetObjectValue(particle.L));
                            int alpha = (int)Math.Round(255.0 * particle.R / c);
                            graphics.FillEllipse(new SolidBrush(Color.FromArgb(alpha, (Color)(NewLateBinding.LateGet(id, null, Sd06Tp.k8F5Jo(8, 1639070148, '×', typeof(r5Q6)), new object[0], null, null, null) ?? default(Color)))), pointF.X - 2, pointF.Y - 2, 4f, 4f);
                        }
                    }
                }
                elapsed += 0.016;
                Thread.Sleep(16);
            }
        }
    }
}
