using System;
using System.Collections.Generic;
using Microsoft.VisualBasic;
using System.Drawing;
using System.Runtime.CompilerServices;
using Microsoft.VisualBasic.CompilerServices;

namespace k2DNn7
{
    public partial class Xr03H
    {
        public void Jd23W(object source, double first, double second)
        {
            foreach (object value in objectList.Values)
            {
                object node = RuntimeHelpers.GetObjectValue(value);
                bool flag = Conversions.ToBoolean(Operators.NotObject(NewLateBinding.LateGet(node, null, x2MHd5.k8BEm9.j1WAm8.Qi58Xk.Ed7y3D(null, 1305261406, 6), new object[0], null, null, null)));
                if (!flag) continue;
                NewLateBinding.LateSet(node, null, x2MHd5.Sd06Tp.k8F5Jo(3, 1639071109, 'a', typeof(i0M7Ep)), new object[1] { new object() }, null, null);
                NewLateBinding.LateSet(node, null, x2MHd5.k8BEm9.j1WAm8.Qi58Xk.Pn18Ad(null, 3, 526090678, null), new object[1] { new object() }, null, null);
                object inner = NewLateBinding.LateGet(node, null, x2MHd5.k8BEm9.j1WAm8.Qi58Xk.Pn18Ad(null, 5, 526090672, null), new object[0], null, null, null);
                if (Operators.ConditionalCompareObjectLess(NewLateBinding.LateGet(inner, null, x2MHd5.k8BEm9.j1WAm8.Qi58Xk.Pn18Ad(null, 4, 526090677, null), new object[0], null, null, null), 0, false))
                {
                    NewLateBinding.LateSetComplex(NewLateBinding.LateGet(node, null, x2MHd5.k8BEm9.j1WAm8.Qi58Xk.Pn18Ad(null, 2, 526090679, null), new object[0], null, null, null), null, x2MHd5.k8BEm9.j1WAm8.Qi58Xk.Pn18Ad(null, 2, 526090675, null), new object[1] { 0 }, null, null, false, true);
                }
            }
            RenderObjects();
        }

        public Bitmap Bg96Jo(int width, int height, object target)
        {
            Image image = new Bitmap(width, height);
            Graphics graphics = Graphics.FromImage((Bitmap)image);
            try
            {
                graphics.Clear(Color.Black);
                foreach (object value in objectList.Values)
                {
                    object node = RuntimeHelpers.GetObjectValue(value);
                    PointF position = ProjectPoint(RuntimeHelpers.GetObjectValue(NewLateBinding.LateGet(node, null, x2MHd5.k8BEm9.j1WAm8.Qi58Xk.Pn18Ad(null, 7, 526090674, null), new object[0], null, null, null)));
                    object link = RuntimeHelpers.GetObjectValue(new object());
                    graphics.DrawLine(new Pen(Color.FromArgb(128, 0, 255, 255), 2f), position.X, position.Y, Conversions.ToSingle(NewLateBinding.LateGet(link, null, x2MHd5.k8BEm9.j1WAm8.Qi58Xk.Ed7y3D(null, 1305261499, 0), new object[0], null, null, null)), Conversions.ToSingle(NewLateBinding.LateGet(link, null, x2MHd5.k8BEm9.j1WAm8.c6J8Kd(7, 5, 2054414468), new object[0], null, null, null)));
                    object colorValue = NewLateBinding.LateGet(node, null, x2MHd5.Sd06Tp.k8F5Jo(4, 1639070152, 'Á', typeof(Xr03H.f4AXx8)), new object[0], null, null, null);
                    Color color = (colorValue == null) ? default(Color) : (Color)colorValue;
                    graphics.FillEllipse(new SolidBrush(color), position.X - 3f, position.Y - 3f, 6f, 6f);
                }
            }
            finally
            {
                if (graphics != null)
                {
                    ((IDisposable)graphics).Dispose();
                }
            }
            return image as Bitmap;
        }

        public void Hn6t3N(List<object> inputs, List<double> weights)
        {
            int passes = 50;
            while (passes > 0)
            {
                foreach (object value in objectList.Values)
                {
                    object node = RuntimeHelpers.GetObjectValue(value);
                    bool flag = Conversions.ToBoolean(Operators.NotObject(NewLateBinding.LateGet(node, null, x2MHd5.k8BEm9.j1WAm8.Qi58Xk.Ed7y3D(null, 1305261403, 3), new object[0], null, null, null)));
                    if (!flag) continue;
                    double sum = 0.0;
                    object shift = RuntimeHelpers.GetObjectValue(new object());
                    int last = checked(inputs.Count - 1);
                    for (int i = 0; i <= last; i++)
                    {
                        double response = e8WMi(RuntimeHelpers.GetObjectValue(NewLateBinding.LateGet(node, null, x2MHd5.k8BEm9.j1WAm8.Qi58Xk.Pn18Ad(null, 7, 526090674, null), new object[0], null, null, null)), RuntimeHelpers.GetObjectValue(inputs[i]));
                        sum += weights[i] * response;
                        object offset = RuntimeHelpers.GetObjectValue(new object());
                        double distance = Math.Sqrt(Conversions.ToDouble(Operators.AddObject(Operators.AddObject(
                            Operators.ExponentObject(NewLateBinding.LateGet(offset, null, x2MHd5.k8BEm9.j1WAm8.Qi58Xk.Ed7y3D(null, 1305261503, 4), new object[0], null, null, null), 2),
                            Operators.ExponentObject(NewLateBinding.LateGet(offset, null, x2MHd5.k8BEm9.j1WAm8.c6J8Kd(13, 8, 2054414473), new object[0], null, null, null), 2)),
                            Operators.ExponentObject(NewLateBinding.LateGet(offset, null, x2MHd5.k8BEm9.j1WAm8.Qi58Xk.Pn18Ad(null, 2, 526090675, null), new object[0], null, null, null), 2))));
                        NewLateBinding.LateSet(shift, null, x2MHd5.k8BEm9.j1WAm8.Qi58Xk.Ed7y3D(null, 1305261499, 0), new object[1] { Operators.AddObject(NewLateBinding.LateGet(shift, null, x2MHd5.k8BEm9.j1WAm8.Qi58Xk.Ed7y3D(null, 1305261503, 4), new object[0], null, null, null), Operators.DivideObject(Operators.MultiplyObject(weights[i], NewLateBinding.LateGet(offset, null, x2MHd5.k8BEm9.j1WAm8.Qi58Xk.Ed7y3D(null, 1305261500, 7), new object[0], null, null, null)), Math.Pow(distance, 3.0))) }, null, null);
                        NewLateBinding.LateSet(shift, null, x2MHd5.k8BEm9.j1WAm8.c6J8Kd(11, 1, 2054414464), new object[1] { Operators.AddObject(NewLateBinding.LateGet(shift, null, x2MHd5.k8BEm9.j1WAm8.c6J8Kd(2, 5, 2054414468), new object[0], null, null, null), Operators.DivideObject(Operators.MultiplyObject(weights[i], NewLateBinding.LateGet(offset, null, x2MHd5.k8BEm9.j1WAm8.c6J8Kd(15, 5, 2054414468), new object[0], null, null, null)), Math.Pow(distance, 3.0))) }, null, null);
                        NewLateBinding.LateSet(shift, null, x2MHd5.k8BEm9.j1WAm8.Qi58Xk.Pn18Ad(null, 5, 526090676, null), new object[1] { Operators.AddObject(NewLateBinding.LateGet(shift, null, x2MHd5.k8BEm9.j1WAm8.Qi58Xk.Pn18Ad(null, 1, 526090672, null), new object[0], null, null, null), Operators.DivideObject(Operators.MultiplyObject(weights[i], NewLateBinding.LateGet(offset, null, x2MHd5.k8BEm9.j1WAm8.Qi58Xk.Pn18Ad(null, 3, 526090674, null), new object[0], null, null, null)), Math.Pow(distance, 3.0))) }, null, null);
                    }
                    NewLateBinding.LateSet(node, null, x2MHd5.k8BEm9.j1WAm8.Qi58Xk.Pn18Ad(null, 0, 526090677, null), new object[1] { new object() }, null, null);
                }
                passes = checked(passes - 1);
                RenderObjects();
            }
        }

        public Bitmap Ko84Dn(int width, int height, List<object> inputs)
        {
            Image image = new Bitmap(width, height);
            Graphics graphics = Graphics.FromImage((Bitmap)image);
            try
            {
                graphics.Clear(Color.Black);
                foreach (object value in objectList.Values)
                {
                    object node = RuntimeHelpers.GetObjectValue(value);
                    double activation = 0.0;
                    foreach (object item in inputs)
                    {
                        object input = RuntimeHelpers.GetObjectValue(item);
                        activation += e8WMi(RuntimeHelpers.GetObjectValue(NewLateBinding.LateGet(node, null, x2MHd5.k8BEm9.j1WAm8.Qi58Xk.Pn18Ad(null, 8, 526090685, null), new object[0], null, null, null)), RuntimeHelpers.GetObjectValue(input));
                    }
                    PointF position = ProjectPoint(RuntimeHelpers.GetObjectValue(NewLateBinding.LateGet(node, null, x2MHd5.k8BEm9.j1WAm8.Qi58Xk.Pn18Ad(null, 0, 526090677, null), new object[0], null, null, null)));
                    graphics.FillEllipse(new SolidBrush(Color.FromArgb(checked((int)Math.Round(activation * 255.0)), 0, 255, 0)), position.X - 5f, position.Y - 5f, 10f, 10f);
                }
            }
            finally
            {
                if (graphics != null)
                {
                    ((IDisposable)graphics).Dispose();
                }
            }
            return image as Bitmap;
        }
    }
}
