using System;
using System.Collections.Generic;
using System.Drawing;
using System.Runtime.CompilerServices;
using Microsoft.VisualBasic;
using Microsoft.VisualBasic.CompilerServices;

namespace k2DNn7
{
    public partial class Xr03H
    {
        public Bitmap Ag9z6Q(int a, int b, double c)
        {
            Bitmap result = new Bitmap(a, b);
            Graphics graphics = Graphics.FromImage(result);
            try
            {
                graphics.Clear(Color.Transparent);
                using (Dictionary<string, object>.ValueCollection.Enumerator enumerator = objectList.Values.GetEnumerator())
                {
                    while (enumerator.MoveNext())
                    {
                        object value = RuntimeHelpers.GetObjectValue(enumerator.Current);
                        double num = Conversions.ToDouble(Operators.DivideObject(NewLateBinding.LateGet(NewLateBinding.LateGet(value, null, "ExTime", new object[0], null, null, null), null, "Tag2", new object[0], null, null, null), 50));
                        double n = Conversions.ToDouble(Operators.DivideObject(NewLateBinding.LateGet(NewLateBinding.LateGet(value, null, "ExTime", new object[0], null, null, null), null, "Tag3", new object[0], null, null, null), 50));
                        double num2 = y5DCk(num, n, DateTime.Now.Ticks);
                        double num3 = num2 * c * 255.0;
                        PointF pointF = ProjectPoint(RuntimeHelpers.GetObjectValue(NewLateBinding.LateGet(value, null, "Tag", new object[0], null, null, null)));
                        graphics.FillEllipse(new SolidBrush(checked(Color.FromArgb((int)System.Math.Round(num3), 0, (int)System.Math.Round(num3), (int)System.Math.Round(num3)))), pointF.X - 3f, pointF.Y - 3f, 6f, 6f);
                    }
                }
            }
            finally
            {
                if (graphics != null)
                {
                    ((IDisposable)graphics).Dispose();
                }
            }
            return result;
        }

        public void Eo3i4Y(int a, int b, double c)
        {
            object value = Ag9z6Q(a, b, c);
            Graphics graphics = Graphics.FromImage(this._transparentCanvas);
            try
            {
                (graphics as Graphics).DrawImage(value as Bitmap, 0, 0);
            }
            finally
            {
                if (graphics != null)
                {
                    ((IDisposable)(graphics as Graphics)).Dispose();
                }
            }
            (value as Bitmap).Dispose();
        }

        public Bitmap c2B1Ny(int a, int b, int c)
        {
            Bitmap result = new Bitmap(a, b);
            Graphics graphics = Graphics.FromImage(result);
            try
            {
                graphics.Clear(Color.Black);
                int count = checked(c - 1);
                for (int i = 0; i <= count; i++)
                {
                    checked
                    {
                        int num = (int)System.Math.Round((double)(VBMath.Rnd() * a));
                        int num2 = (int)System.Math.Round((double)(VBMath.Rnd() * b));
                        int num3 = (int)System.Math.Round((double)(VBMath.Rnd() * 255f));
                        graphics.FillEllipse(new SolidBrush(Color.FromArgb(num3, 255, 255, 255)), num - 1, num2 - 1, 2, 2);
                    }
                }
            }
            finally
            {
                if (graphics != null)
                {
                    ((IDisposable)(graphics as Graphics)).Dispose();
                }
            }
            return result;
        }

        public void Yo73Ja(int a, int b, int c)
        {
            object value = c2B1Ny(a, b, c);
            Graphics graphics = Graphics.FromImage(this._transparentCanvas);
            try
            {
                (graphics as Graphics).DrawImage(value as Bitmap, 0, 0);
            }
            finally
            {
                if (graphics != null)
                {
                    ((IDisposable)(graphics as Graphics)).Dispose();
                }
            }
            (value as Bitmap).Dispose();
        }

        public void Yx41Ta(double a)
        {
            using (Dictionary<string, object>.ValueCollection.Enumerator enumerator = this.objectList.Values.GetEnumerator())
            {
                while (enumerator.MoveNext())
                {
                    object value = RuntimeHelpers.GetObjectValue(enumerator.Current);
                    if (Conversions.ToBoolean(Operators.NotObject(NewLateBinding.LateGet(value, null, "Active", new object[0], null, null, null))))
                    {
                        double num = Conversions.ToDouble(Operators.DivideObject(NewLateBinding.LateGet(NewLateBinding.LateGet(value, null, "ExTime", new object[0], null, null, null), null, "Tag2", new object[0], null, null, null), 100));
                        double n = Conversions.ToDouble(Operators.DivideObject(NewLateBinding.LateGet(NewLateBinding.LateGet(value, null, "ExTime", new object[0], null, null, null), null, "Tag3", new object[0], null, null, null), 100));
                        double num2 = y5DCk(num, n, DateTime.Now.Ticks);
                        object level = Operators.AddObject(NewLateBinding.LateGet(NewLateBinding.LateGet(value, null, "GraphObjectA", new object[0], null, null, null), null, "ColorA", new object[0], null, null, null), checked((int)System.Math.Round(num2 * a * 50.0)));
                        object[] lowerArgs = new object[] { 0, level };
                        bool[] copyBack = new bool[] { false, true };
                        object lower = NewLateBinding.LateGet(null, typeof(System.Math), "Max", lowerArgs, null, null, copyBack);
                        if (copyBack[1])
                        {
                            level = RuntimeHelpers.GetObjectValue(lowerArgs[1]);
                        }
                        level = RuntimeHelpers.GetObjectValue(NewLateBinding.LateGet(null, typeof(System.Math), "Max", new object[]
                        {
                            255,
                            lower
                        }, null, null, null));
                        NewLateBinding.LateSet(value, null, "ColorA", new object[]
                        {
                            Color.FromArgb(Conversions.ToInteger(level), Conversions.ToInteger(level), Conversions.ToInteger(level))
                        }, null, null);
                    }
                }
            }
            this.RenderObjects();
        }

        public Bitmap Yn10Tq(int a, int b, double c)
        {
            Bitmap result = new Bitmap(a, b);
            Graphics graphics = Graphics.FromImage(result);
            checked
            {
                try
                {
                    graphics.Clear(Color.Black);
                    using (Dictionary<string, object>.ValueCollection.Enumerator enumerator = this.objectList.Values.GetEnumerator())
                    {
                        while (enumerator.MoveNext())
                        {
                            object value = RuntimeHelpers.GetObjectValue(enumerator.Current);
                            double num = Conversions.ToDouble(Operators.DivideObject(NewLateBinding.LateGet(NewLateBinding.LateGet(value, null, "ExTime", new object[0], null, null, null), null, "Tag2", new object[0], null, null, null), 100));
                            double n = Conversions.ToDouble(Operators.DivideObject(NewLateBinding.LateGet(NewLateBinding.LateGet(value, null, "ExTime", new object[0], null, null, null), null, "Tag3", new object[0], null, null, null), 100));
                            double num2 = y5DCk(num, n, DateTime.Now.Ticks);
                            int num3 = (int)System.Math.Round(num2 * c * 255.0);
                            PointF pointF = ProjectPoint(RuntimeHelpers.GetObjectValue(NewLateBinding.LateGet(value, null, "Tag", new object[0], null, null, null)));
                            graphics.FillEllipse(new SolidBrush(Color.FromArgb(num3, 255, 255, 255)), pointF.X - 2f, pointF.Y - 2f, 4f, 4f);
                        }
                    }
                }
                finally
                {
                    if (graphics != null)
                    {
                        ((IDisposable)(graphics as Graphics)).Dispose();
                    }
                }
                return result;
            }
        }

        public void Qj18Hd(int a, int b, double c)
        {
            object obj = Yn10Tq(a, b, c);
            Graphics graphics = Graphics.FromImage(this._transparentCanvas);
            try
            {
                graphics.DrawImage(obj as Bitmap, 0, 0);
            }
            finally
            {
                if (graphics != null)
                {
                    ((IDisposable)(graphics as Graphics)).Dispose();
                }
            }
            (obj as Bitmap).Dispose();
        }

        public Bitmap Sj2e3W(int a, int b, double c)
        {
            Bitmap result = new Bitmap(a, b);
            Graphics graphics = Graphics.FromImage(result);
            checked
            {
                try
                {
                    graphics.Clear(Color.Black);
                    int num = a - 1;
                    for (int i = 0; i <= num; i++)
                    {
                        int num2 = b - 1;
                        for (int j = 0; j <= num2; j++)
                        {
                            DateTime now = DateTime.Now;
                            double num3 = y5DCk((double)i / 50.0, (double)j / 50.0, now.Ticks) * c * 255.0;
                            double num4 = num3;
                            if (num4 > 50.0)
                            {
                                graphics.FillRectangle(new SolidBrush(Color.FromArgb((int)System.Math.Round(num4), (int)System.Math.Round(num4 / 2.0), (int)System.Math.Round(num4))), i, j, 1, 1);
                            }
                        }
                    }
                }
                finally
                {
                    if (graphics != null)
                    {
                        ((IDisposable)(graphics as Graphics)).Dispose();
                    }
                }
                return result;
            }
        }

        public void Za71Jn(int a, int b, double c)
        {
            object value = this.Sj2e3W(a, b, c);
            Graphics graphics = Graphics.FromImage(this._transparentCanvas);
            try
            {
                (graphics as Graphics).DrawImage(value as Bitmap, 0, 0);
            }
            finally
            {
                if (graphics != null)
                {
                    ((IDisposable)(graphics as Graphics)).Dispose();
                }
            }
            (value as Bitmap).Dispose();
        }
    }
}
