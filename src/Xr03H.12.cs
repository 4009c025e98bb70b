using System;
using System.Collections.Generic;
using Microsoft.VisualBasic;
using Microsoft.VisualBasic.CompilerServices;

namespace k2DNn7
{
    public partial class Xr03H
    {
        public System.Drawing.Bitmap o7DNz9(int width, int height, double scale)
        {
            System.Drawing.Bitmap bitmap = new System.Drawing.Bitmap(width, height);
            using (System.Drawing.Graphics graphics = System.Drawing.Graphics.FromImage(bitmap))
            {
                graphics.Clear(System.Drawing.Color.FromArgb(50, 0, 0, 200));
                int lastX = width - 1;
                int px;
                int lastY = height - 1;
                int py;
                double value;
                for (px = 0; px <= lastX; px += 1)
                {
                    for (py = 0; py <= lastY; py += 1)
                    {
                        double sx = px / scale;
                        double sy = py / scale;
                        DateTime now = DateTime.Now;
                        value = y5DCk(sx, sy, now.Ticks) * 50;
                        graphics.FillRectangle(new System.Drawing.SolidBrush(System.Drawing.Color.FromArgb(Convert.ToInt32(Math.Round(value)), 0, 0, 255)), px, py, 1, 1);
                    }
                }
            }
            return bitmap;
        }

        public void At10Pj(int width, int height, double scale)
        {
            System.Drawing.Bitmap layer = o7DNz9(width, height, scale);
            using (System.Drawing.Graphics graphics = System.Drawing.Graphics.FromImage((System.Drawing.Image)_transparentCanvas))
            {
                graphics.DrawImage(layer, 0, 0);
            }
            layer.Dispose();
        }

        public void k9WHt0(object context, double delta)
        {
            foreach (var particle in objectList.Values)
            {
                if (Conversions.ToBoolean(Operators.NotObject(NewLateBinding.LateGet(particle, null, "aZ", new object[] { }, null, null, null))))
                {
                    if (Conversions.ToBoolean(Operators.ConditionalCompareObjectLess(NewLateBinding.LateGet(NewLateBinding.LateGet(particle, null, "cN", new object[] { }, null, null, null), null, "x", new object[] { }, null, null, null), 0.1, false)))
                    {
                        NewLateBinding.LateSet(particle, null, "cN", new object[] { new object() }, null, null);
                    }
                }
            }
            RenderObjects();
        }

        public System.Drawing.Bitmap z7WFd3(int width, int height, object field, double time)
        {
            System.Drawing.Bitmap bitmap = new System.Drawing.Bitmap(width, height);
            using (System.Drawing.Graphics graphics = System.Drawing.Graphics.FromImage(bitmap))
            {
                graphics.Clear(System.Drawing.Color.Transparent);
                int lastX = width - 1;
                int lastY = height - 1;
                for (int px = 0; px <= lastX; px += 20)
                {
                    int py;
                    py = 0;
                    while (py <= lastY)
                    {
                        object start;
                        object end;
                        start = System.Runtime.CompilerServices.RuntimeHelpers.GetObjectValue(Lw47Y(px, py, 0d));
                        end = System.Runtime.CompilerServices.RuntimeHelpers.GetObjectValue(new object());
                        System.Drawing.PointF from;
                        System.Drawing.PointF to;
                        from = ProjectPoint(System.Runtime.CompilerServices.RuntimeHelpers.GetObjectValue(start));
                        to = ProjectPoint(System.Runtime.CompilerServices.RuntimeHelpers.GetObjectValue(end));
                        graphics.DrawLine(new System.Drawing.Pen(System.Drawing.Color.FromArgb(128, 0, 0, 255), 1), from.X, from.Y, to.X, to.Y);
                        py += 20;
                    }
                }
            }
            return bitmap;
        }

        public void Jj25Qw(int width, int height, object field, double time)
        {
            System.Drawing.Bitmap layer;
            layer = z7WFd3(width, height, System.Runtime.CompilerServices.RuntimeHelpers.GetObjectValue(field), time);
            using (System.Drawing.Graphics graphics = System.Drawing.Graphics.FromImage((System.Drawing.Image)_transparentCanvas))
            {
                graphics.DrawImage(layer, 0, 0);
            }
            layer.Dispose();
        }

        public System.Drawing.Bitmap Wn4d0B(int width, int height, double intensity)
        {
            System.Drawing.Bitmap bitmap = new System.Drawing.Bitmap(width, height);
            using (System.Drawing.Graphics graphics = System.Drawing.Graphics.FromImage(bitmap))
            {
                graphics.Clear(System.Drawing.Color.Transparent);
                int lastX = width - 1;
                int px;
                int lastY = height - 1;
                int py;
                double value;
                for (px = 0; px <= lastX; px += 1)
                {
                    for (py = 0; py <= lastY; py += 1)
                    {
                        double sx = px / 20d;
                        double sy = py / 20d;
                        DateTime now = DateTime.Now;
                        value = y5DCk(sx, sy, now.Ticks) * intensity * 255;
                        if (value > 100)
                        {
                            graphics.FillRectangle(new System.Drawing.SolidBrush(System.Drawing.Color.FromArgb(Convert.ToInt32(Math.Round(value)), Convert.ToInt32(Math.Round(value)), 0)), px, py, 1, 1);
                        }
                    }
                }
            }
            return bitmap;
        }

        public void a5D3Zt(int width, int height, double intensity)
        {
            System.Drawing.Bitmap layer = Wn4d0B(width, height, intensity);
            using (System.Drawing.Graphics graphics = System.Drawing.Graphics.FromImage((System.Drawing.Image)_transparentCanvas))
            {
                graphics.DrawImage(layer, 0, 0);
            }
            layer.Dispose();
        }

        public void f1W7Kq(List<object> points, double delta)
        {
            foreach (var particle in objectList.Values)
            {
                if (Conversions.ToBoolean(Operators.NotObject(NewLateBinding.LateGet(particle, null, "EQ", new object[] { }, null, null, null))))
                {
                    double nearest;
                    nearest = double.MaxValue;
                    foreach (var point in points)
                    {
                        double distance;
                        distance = Math.Sqrt(Conversions.ToDouble(Operators.AddObject(Operators.AddObject(Operators.ExponentObject(Operators.SubtractObject(NewLateBinding.LateGet(NewLateBinding.LateGet(particle, null, "cN", new object[] { }, null, null, null), null, "x", new object[] { }, null, null, null), NewLateBinding.LateGet(point, null, "x", new object[] { }, null, null, null)), 2), Operators.ExponentObject(Operators.SubtractObject(NewLateBinding.LateGet(NewLateBinding.LateGet(particle, null, "cN", new object[] { }, null, null, null), null, "y", new object[] { }, null, null, null), NewLateBinding.LateGet(point, null, "y", new object[] { }, null, null, null)), 2)), Operators.ExponentObject(Operators.SubtractObject(NewLateBinding.LateGet(NewLateBinding.LateGet(particle, null, "cN", new object[] { }, null, null, null), null, "z", new object[] { }, null, null, null), NewLateBinding.LateGet(point, null, "z", new object[] { }, null, null, null)), 2))));
                        nearest = Math.Min(nearest, distance);
                    }
                    if (nearest < 1)
                    {
                        NewLateBinding.LateSet(particle, null, "Color", new object[] { System.Drawing.Color.FromArgb(Conversions.ToInteger(NewLateBinding.LateGet(null, typeof(Math), "Min", new object[] { 255, Operators.AddObject(NewLateBinding.LateGet(NewLateBinding.LateGet(particle, null, "Color", new object[] { }, null, null, null), null, "R", new object[] { }, null, null, null), Convert.ToInt32(Math.Round(delta * 10))) }, null, null, null)), Conversions.ToInteger(NewLateBinding.LateGet(null, typeof(Math), "Min", new object[] { 255, Operators.AddObject(NewLateBinding.LateGet(NewLateBinding.LateGet(particle, null, "Color", new object[] { }, null, null, null), null, "G", new object[] { }, null, null, null), Convert.ToInt32(Math.Round(delta * 5))) }, null, null, null)), Conversions.ToInteger(NewLateBinding.LateGet(NewLateBinding.LateGet(particle, null, "Color", new object[] { }, null, null, null), null, "B", new object[] { }, null, null, null))) }, null, null);
                    }
                }
            }
            RenderObjects();
        }

    }
}
