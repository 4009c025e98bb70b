using System;
using System.Drawing;
using System.Runtime.CompilerServices;
using Microsoft.VisualBasic;
using Microsoft.VisualBasic.CompilerServices;

namespace k2DNn7
{
    public partial class Xr03H
    {
        public Bitmap Px80M(int a, int b, int c)
        {
            Bitmap bitmap = new Bitmap(a, b);
            using (Graphics graphics = Graphics.FromImage(bitmap))
            {
                graphics.Clear(Color.White);
                foreach (object node in objectList.Values)
                {
                    object current = RuntimeHelpers.GetObjectValue(node);
                    PointF position = ProjectPoint(RuntimeHelpers.GetObjectValue(NewLateBinding.LateGet(current, null, x2MHd5.k8BEm9.j1WAm8.Qi58Xk.Pn18Ad(null, 0, 526090677, null), new object[0], null, null, null)));
                    double hits = 0d;
                    int last = checked(c - 1);
                    for (int sample = 0; sample <= last; sample = checked(sample + 1))
                    {
                        double firstAngle = VBMath.Rnd() * 2f * Math.PI;
                        double secondAngle = VBMath.Rnd() * Math.PI;
                        object probe = RuntimeHelpers.GetObjectValue(new object());
                        bool blocked = false;
                        foreach (object item in objectList.Values)
                        {
                            object other = RuntimeHelpers.GetObjectValue(item);
                            bool different = Operators.ConditionalCompareObjectNotEqual(
                                NewLateBinding.LateGet(current, null, x2MHd5.k8BEm9.o4BYx8.a2N5Td(11L, 692280424, 4), new object[0], null, null, null),
                                NewLateBinding.LateGet(other, null, x2MHd5.k8BEm9.o4BYx8.a2N5Td(9L, 692280427, 7), new object[0], null, null, null),
                                false);
                            if (!different)
                            {
                                continue;
                            }
                            if (SolveContactTime(
                                    RuntimeHelpers.GetObjectValue(NewLateBinding.LateGet(other, null, x2MHd5.k8BEm9.j1WAm8.Qi58Xk.Pn18Ad(null, 6, 526090675, null), new object[0], null, null, null)),
                                    0.1,
                                    RuntimeHelpers.GetObjectValue(NewLateBinding.LateGet(current, null, x2MHd5.k8BEm9.j1WAm8.Qi58Xk.Pn18Ad(null, 1, 526090676, null), new object[0], null, null, null)),
                                    RuntimeHelpers.GetObjectValue(probe)) > 0d)
                            {
                                blocked = true;
                                break;
                            }
                        }
                        if (blocked)
                        {
                            hits++;
                        }
                    }
                    double shade = 1d - hits / c;
                    int level = checked((int)Math.Round(shade * 255d));
                    graphics.FillEllipse(new SolidBrush(Color.FromArgb(level, level, level)), position.X - 5f, position.Y - 5f, 10f, 10f);
                }
            }
            return bitmap;
        }

        public void y3R6Y(double a, double b)
        {
            Bitmap layer = new Bitmap(_transparentCanvas.Width, _transparentCanvas.Height);
            try
            {
                using (Graphics graphics = Graphics.FromImage(layer))
                {
                    graphics.Clear(Color.Transparent);
                    foreach (object node in objectList.Values)
                    {
                        object current = RuntimeHelpers.GetObjectValue(node);
                        object wave = RuntimeHelpers.GetObjectValue(NewLateBinding.LateGet(null, typeof(Math), x2MHd5.k8BEm9.j1WAm8.Qi58Xk.Ed7y3D(null, 1305260727, 0), new object[]
                        {
                            Operators.SubtractObject(
                                NewLateBinding.LateGet(
                                    NewLateBinding.LateGet(current, null, x2MHd5.k8BEm9.j1WAm8.Qi58Xk.Pn18Ad(null, 4, 526090673, null), new object[0], null, null, null),
                                    null, x2MHd5.k8BEm9.j1WAm8.Qi58Xk.Pn18Ad(null, 3, 526090674, null), new object[0], null, null, null),
                                a)
                        }, null, null, null));
                        int radius = Conversions.ToInteger(Operators.MultiplyObject(b, wave));
                        PointF position = ProjectPoint(RuntimeHelpers.GetObjectValue(NewLateBinding.LateGet(current, null, x2MHd5.k8BEm9.j1WAm8.Qi58Xk.Pn18Ad(null, 0, 526090677, null), new object[0], null, null, null)));
                        if (radius > 0)
                        {
                            for (int dx = checked(0 - radius); dx <= radius; dx = checked(dx + 1))
                            {
                                for (int dy = checked(0 - radius); dy <= radius; dy = checked(dy + 1))
                                {
                                    if (checked(dx * dx + dy * dy <= radius * radius))
                                    {
                                        int alpha = Conversions.ToInteger(Operators.DivideObject(255, Operators.AddObject(wave, 1)));
                                        object colorValue = NewLateBinding.LateGet(current, null, x2MHd5.Sd06Tp.k8F5Jo(6, 1639070154, 'Ù', typeof(Xr03H.La98Ak)), new object[0], null, null, null);
                                        Color color = colorValue == null ? default(Color) : (Color)colorValue;
                                        graphics.FillEllipse(new SolidBrush(Color.FromArgb(alpha, color)), position.X + dx - 2f, position.Y + dy - 2f, 4f, 4f);
                                    }
                                }
                            }
                        }
                        else
                        {
                            object colorValue = NewLateBinding.LateGet(current, null, x2MHd5.Sd06Tp.k8F5Jo(2, 1639070158, 'O', typeof(g8EDb9.n5W.d4AR)), new object[0], null, null, null);
                            Color color = colorValue == null ? default(Color) : (Color)colorValue;
                            graphics.FillEllipse(new SolidBrush(color), position.X - 5f, position.Y - 5f, 10f, 10f);
                        }
                    }
                }
                using (Graphics target = Graphics.FromImage(_transparentCanvas))
                {
                    target.DrawImage(layer, 0, 0);
                }
            }
            finally
            {
                layer.Dispose();
            }
        }

        public Bitmap Fe9y8(int a, int b, double c)
        {
            Bitmap bitmap = new Bitmap(a, b);
            using (Graphics graphics = Graphics.FromImage(bitmap))
            {
                graphics.Clear(Color.Black);
                foreach (object node in objectList.Values)
                {
                    object current = RuntimeHelpers.GetObjectValue(node);
                    PointF position = ProjectPoint(RuntimeHelpers.GetObjectValue(NewLateBinding.LateGet(current, null, x2MHd5.k8BEm9.j1WAm8.Qi58Xk.Pn18Ad(null, 4, 526090673, null), new object[0], null, null, null)));
                    foreach (object item in objectList.Values)
                    {
                        object other = RuntimeHelpers.GetObjectValue(item);
                        bool different = Operators.ConditionalCompareObjectNotEqual(
                            NewLateBinding.LateGet(current, null, x2MHd5.k8BEm9.o4BYx8.a2N5Td(12L, 692280431, 3), new object[0], null, null, null),
                            NewLateBinding.LateGet(other, null, x2MHd5.k8BEm9.o4BYx8.a2N5Td(5L, 692280425, 5), new object[0], null, null, null),
                            false);
                        if (!different)
                        {
                            continue;
                        }
                        object anchor = RuntimeHelpers.GetObjectValue(new object());
                        PointF point = ProjectPoint(RuntimeHelpers.GetObjectValue(anchor));
                        int alpha = checked((int)Math.Round(255d * c));
                        object linkColorValue = NewLateBinding.LateGet(other, null, x2MHd5.Sd06Tp.k8F5Jo(8, 1639070148, '\u0095', typeof(Et53.d3K6Z)), new object[0], null, null, null);
                        Color linkColor = linkColorValue == null ? default(Color) : (Color)linkColorValue;
                        graphics.FillEllipse(new SolidBrush(Color.FromArgb(alpha, linkColor)), point.X - 3f, point.Y - 3f, 6f, 6f);
                    }
                    object colorValue = NewLateBinding.LateGet(current, null, x2MHd5.Sd06Tp.k8F5Jo(5, 1639070153, '\u0002', typeof(g8EDb9.n5W.Px7o)), new object[0], null, null, null);
                    Color color = colorValue == null ? default(Color) : (Color)colorValue;
                    graphics.FillEllipse(new SolidBrush(color), position.X - 5f, position.Y - 5f, 10f, 10f);
                }
            }
            return bitmap;
        }
    }
}
