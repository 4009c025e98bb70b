using System;
using System.Collections.Generic;
using System.Drawing;
using Microsoft.VisualBasic;

namespace k2DNn7
{
    public partial class Xr03H
    {
        // It draws the input array
        public Bitmap RenderFeatureMap(int a, int b, List<object> c)
        {
            Image g = new Bitmap(a, b);
            Graphics h = Graphics.FromImage(g);
            try
            {
                h.Clear(Color.Black);
                // For each point in the graph
                foreach (object i in objectList.Values)
                {
                    dynamic j = i;
                    // We'll draw the point in the 
                    // highest activation of any 
                    // of the features
                    double k = double.MaxValue;
                    foreach (dynamic o in c)
                    {
                        double p = Math.Sqrt(Math.Pow(j.Cx.Cx - o.Cx, 2) + Math.Pow(j.Cx.Cy - o.Cy, 2) + Math.Pow(j.Cx.Cz - o.Cz, 2));
                        k = Math.Min(k, p);
                    }
                    var l = 255d * Math.Exp(-k);
                    var m = ProjectPoint(j.Cx);
                    h.FillEllipse(new SolidBrush(Color.FromArgb((int)Math.Round(l), (int)Math.Round(l), 0)), (float)(m.X - 3f), (float)(m.Y - 3f), 6f, 6f);
                }
            }
            finally
            {
                if (h is Graphics)
                    h.Dispose();
            }
            Bitmap e = g as Bitmap;
            return e;
        }

        public void DrawFeatureMap(int a, int b, List<object> c)
        {
            var e = RenderFeatureMap(a, b, c);
            var g = Graphics.FromImage(_transparentCanvas);
            try
            {
                g.DrawImage(e as Bitmap, 0, 0);
            }
            finally
            {
                if (g is Graphics)
                    g.Dispose();
            }
            e.Dispose();
        }

        public Bitmap RenderFog(int a, int b, double c)
        {
            Image g = new Bitmap(a, b);
            Graphics h = Graphics.FromImage(g as Bitmap);
            try
            {
                h.Clear(Color.Transparent);
                // For each pixel
                for (int i = 0, i_ = checked(a - 1); i <= i_; i++)
                {
                    for (int l = 0, l_ = checked(b - 1); l <= l_; l++)
                    {
                        var m = y5DCk(i / 30d, l / 30d, DateTime.Now.Ticks) * c * 255d;
                        if (m > 50)
                            h.FillRectangle(new SolidBrush(Color.FromArgb(checked((int)Math.Round(m)), 100, 100, 100)), i, l, 1, 1);
                    }
                }
            }
            finally
            {
                if (h is Graphics)
                    h.Dispose();
            }
            Bitmap result;
            result = g as Bitmap;
            return result;
        }

        public void DrawFog(int a, int b, double c)
        {
            var e = RenderFog(a, b, c);
            var g = Graphics.FromImage(_transparentCanvas);
            try
            {
                g.DrawImage(e as Bitmap, 0, 0);
            }
            finally
            {
                if (g is Graphics)
                    g.Dispose();
            }
            ((Bitmap)(e)).Dispose();
        }

        public void FadeNodes(object a, double b)
        {
            // lower the alpha of every node that is not bypassed
            foreach (dynamic h in objectList.Values)
            {
                if (h.Bypass != true)
                {
                    dynamic j = h.color.A - checked((int)Math.Round(b * 10d));
                    if (j < 0)
                        j = 0;
                    h.color = Color.FromArgb((int)j, (int)h.color.R, (int)h.color.G, (int)h.color.B);
                    h.ilO = new object();
                }
            }
            RenderObjects();
        }

        public Bitmap RenderNodes(int a, int b, object c, double e)
        {
            Image g = new Bitmap(a, b);
            Graphics h = Graphics.FromImage(g as Bitmap);
            try
            {
                h.Clear(Color.Transparent);
                // For each point in the graph
                foreach (object i in objectList.Values)
                {
                    dynamic j = i;
                    PointF k = ProjectPoint(j.Cx);
                    int m = (int)j.color.A;
                    h.FillEllipse(new SolidBrush(Color.FromArgb(m, 100, 100, 100)), k.X - 3f, k.Y - 3f, 6f, 6f);
                    object o = new object();
                    PointF p = ProjectPoint(o);
                    h.DrawLine(new Pen(Color.FromArgb(m, 100, 100, 100)), k.X, k.Y, p.X, p.Y);
                }
            }
            finally
            {
                if (h is Graphics)
                    h.Dispose();
            }
            return (Bitmap)(g);
        }

        public void DrawNodes(int a, int b, object c, double e)
        {
            Image g = RenderNodes(a, b, c, e);
            Graphics h = Graphics.FromImage(_transparentCanvas);
            try
            {
                h.DrawImage(g as Bitmap, 0, 0);
            }
            finally
            {
                if (h is Graphics)
                    h.Dispose();
            }
            (g as Bitmap).Dispose();
        }

        public Bitmap RenderStreak(int a, int b, double c)
        {
            Image g = new Bitmap(a, b);
            Graphics h = Graphics.FromImage(g as Bitmap);
            try
            {
                h.Clear(Color.Transparent);
                var i = checked((int)Math.Round(VBMath.Rnd() * a));
                var j = 0;
                var k = b;
                var l = i;
                var m = j;
                while ((m < k))
                {
                    checked
                    {
                        h.FillEllipse(new SolidBrush(Color.FromArgb((int)Math.Round(c * 255d), 255, 255, 255)), l - 2, m - 2, 4, 4);
                    }
                    l = checked(l + (int)Math.Round((VBMath.Rnd() - 0.5) * 20d));
                    m = checked(m + (int)Math.Round(VBMath.Rnd() * 20f));
                }
            }
            finally
            {
                if (h is Graphics)
                    h.Dispose();
            }
            Image r;
            r = g as Bitmap;
            return (Bitmap)r;
        }
    }
}
