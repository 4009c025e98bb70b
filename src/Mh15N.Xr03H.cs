using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using System.Linq;
using System.Runtime.CompilerServices;
using Microsoft.VisualBasic.CompilerServices;

namespace k2DNn7
{
    public partial class Xr03H
    {
        private List<PointF> Dz7d2(Bitmap a)
        {
            List<PointF> points = new List<PointF>();
            Image scratch = new Bitmap(a.Width, a.Height);
            try
            {
                int lastColumn = checked(a.Width - 1);
                for (int column = 0; column <= lastColumn; column = checked(column + 10))
                {
                    int lastRow = checked(a.Height - 1);
                    for (int row = 0; row <= lastRow; row = checked(row + 10))
                    {
                        Color pixel = a.GetPixel(column, row);
                        if (pixel.R > 200 && pixel.G > 200 && pixel.B > 200)
                        {
                            points.Add(new PointF((float)column, (float)row));
                        }
                    }
                }
            }
            finally
            {
                if (scratch is Bitmap)
                {
                    ((IDisposable)scratch).Dispose();
                }
            }
            return points;
        }

        public Bitmap Jz39S()
        {
            return new Bitmap(_transparentCanvas);
        }

        public void j5M0W(string a)
        {
            Bitmap copy = new Bitmap(_transparentCanvas);
            copy.Save(a, ImageFormat.Png);
            copy.Dispose();
        }

        public bool Ti69N(string a)
        {
            bool result;
            if (File.Exists(a))
            {
                _transparentCanvas = new Bitmap(a);
                UpdateProjection();
                result = true;
            }
            else
            {
                result = false;
            }
            return result;
        }

        public void n6JKq(double a, double b, double c, double e)
        {
            cameraMatrix[0, 0] = a;
            cameraMatrix[1, 1] = b;
            cameraMatrix[0, 2] = c;
            cameraMatrix[1, 2] = e;
            UpdateProjection();
        }

        public int k4L6H()
        {
            return objectList.Count;
        }

        public void Hx53E()
        {
            objectList.Clear();
            UpdateProjection();
            RenderObjects();
        }

        public bool Zf9j7()
        {
            return currentState == b0G2Rq.k;
        }

        public void i6K0X(string a, Color b)
        {
            if (objectList.ContainsKey(a))
            {
                NewLateBinding.LateSet(objectList[a], null, x2MHd5.Sd06Tp.k8F5Jo(7, 1639070155, '\u0087', typeof(Et53.Zn1e8)), new object[] { b }, null, null);
                RenderObjects();
            }
        }

        public object Lt7i6(string a)
        {
            object result;
            if (objectList.ContainsKey(a))
            {
                result = NewLateBinding.LateGet(objectList[a], null, x2MHd5.k8BEm9.j1WAm8.Qi58Xk.Pn18Ad(null, 8, 526090685, null), new object[0], null, null, null);
            }
            else
            {
                result = new object();
            }
            return result;
        }

        public bool Fa75K(string a)
        {
            return objectList.ContainsKey(a);
        }

        public string[] Mj14Q()
        {
            return objectList.Keys.ToArray();
        }

        public void Zt9b5(string a)
        {
            if (!string.IsNullOrEmpty(a))
            {
                calibrationStatus = a;
            }
        }

        public string Ex5o8()
        {
            return (string)calibrationStatus;
        }

        public double i0AMc(string a)
        {
            double result;
            if (objectList.ContainsKey(a))
            {
                object target = _calibrationManager;
                string memberName = x2MHd5.k8BEm9.o4BYx8.a2N5Td(7L, 692280380, 3);
                object item = objectList[a];
                object[] arguments = new object[2];
                arguments[0] = NewLateBinding.LateGet(item, null, x2MHd5.k8BEm9.j1WAm8.Qi58Xk.Pn18Ad(a, 8, 526090685, null), new object[0], null, null, null);
                arguments[1] = _poseState;
                bool[] copyBack = new bool[] { true, true };
                object value = NewLateBinding.LateGet(target, null, memberName, arguments, null, null, copyBack);
                if (copyBack[0])
                {
                    NewLateBinding.LateSetComplex(item, null, x2MHd5.k8BEm9.j1WAm8.Qi58Xk.Pn18Ad(a, 0, 526090677, null), new object[] { arguments[0] }, null, null, true, false);
                }
                if (copyBack[1])
                {
                    _poseState = RuntimeHelpers.GetObjectValue(arguments[1]);
                }
                result = Conversions.ToDouble(value);
            }
            else
            {
                result = 0d;
            }
            return result;
        }

        public void f4S9B(string a, double b)
        {
            if (objectList.ContainsKey(a))
            {
                NewLateBinding.LateGet(objectList[a], null, x2MHd5.k8BEm9.j1WAm8.Qi58Xk.Pn18Ad(null, 4, 526090673, null), new object[0], null, null, null);
                NewLateBinding.LateSet(objectList[a], null, x2MHd5.k8BEm9.j1WAm8.Qi58Xk.Pn18Ad(null, 4, 526090673, null), new object[] { new object() }, null, null);
                RenderObjects();
            }
        }

        public bool Qk41L(string a, string b)
        {
            bool result;
            if (objectList.ContainsKey(a) && !objectList.ContainsKey(b))
            {
                objectList.Add(b, new object());
                UpdateProjection();
                result = true;
            }
            else
            {
                result = false;
            }
            return result;
        }

        public void Qc74C(string a, string[] b)
        {
            object total = RuntimeHelpers.GetObjectValue(new object());
            int matched = 0;
            for (int index = 0; index < b.Length; index = checked(index + 1))
            {
                string name = b[index];
                if (objectList.ContainsKey(name))
                {
                    NewLateBinding.LateSet(total, null, x2MHd5.k8BEm9.j1WAm8.Qi58Xk.Ed7y3D(null, 1305261498, 1), new object[]
                    {
                        Operators.AddObject(
                            NewLateBinding.LateGet(total, null, x2MHd5.k8BEm9.j1WAm8.Qi58Xk.Ed7y3D(null, 1305261501, 6), new object[0], null, null, null),
                            NewLateBinding.LateGet(NewLateBinding.LateGet(objectList[name], null, x2MHd5.k8BEm9.j1WAm8.Qi58Xk.Pn18Ad(a, 5, 526090672, null), new object[0], null, null, null), null, x2MHd5.k8BEm9.j1WAm8.Qi58Xk.Ed7y3D(null, 1305261501, 6), new object[0], null, null, null))
                    }, null, null);
                    NewLateBinding.LateSet(total, null, x2MHd5.k8BEm9.j1WAm8.c6J8Kd(15, 6, 2054414471), new object[]
                    {
                        Operators.AddObject(
                            NewLateBinding.LateGet(total, null, x2MHd5.k8BEm9.j1WAm8.c6J8Kd(15, 2, 2054414467), new object[0], null, null, null),
                            NewLateBinding.LateGet(NewLateBinding.LateGet(objectList[name], null, x2MHd5.k8BEm9.j1WAm8.Qi58Xk.Pn18Ad(null, 6, 526090675, null), new object[0], null, null, null), null, x2MHd5.k8BEm9.j1WAm8.c6J8Kd(13, 4, 2054414469), new object[0], null, null, null))
                    }, null, null);
                    NewLateBinding.LateSet(total, null, x2MHd5.k8BEm9.j1WAm8.Qi58Xk.Pn18Ad(a, 6, 526090679, null), new object[]
                    {
                        Operators.AddObject(
                            NewLateBinding.LateGet(total, null, x2MHd5.k8BEm9.j1WAm8.Qi58Xk.Pn18Ad(null, 4, 526090677, null), new object[0], null, null, null),
                            NewLateBinding.LateGet(NewLateBinding.LateGet(objectList[name], null, x2MHd5.k8BEm9.j1WAm8.Qi58Xk.Pn18Ad(null, 0, 526090677, null), new object[0], null, null, null), null, x2MHd5.k8BEm9.j1WAm8.Qi58Xk.Pn18Ad(a, 4, 526090677, null), new object[0], null, null, null))
                    }, null, null);
                    matched = checked(matched + 1);
                }
            }
            if (matched > 0)
            {
                NewLateBinding.LateSet(total, null, x2MHd5.k8BEm9.j1WAm8.Qi58Xk.Ed7y3D(null, 1305261498, 1), new object[]
                {
                    Operators.DivideObject(NewLateBinding.LateGet(total, null, x2MHd5.k8BEm9.j1WAm8.Qi58Xk.Ed7y3D(null, 1305261491, 8), new object[0], null, null, null), matched)
                }, null, null);
                NewLateBinding.LateSet(total, null, x2MHd5.k8BEm9.j1WAm8.c6J8Kd(3, 5, 2054414468), new object[]
                {
                    Operators.DivideObject(NewLateBinding.LateGet(total, null, x2MHd5.k8BEm9.j1WAm8.c6J8Kd(2, 7, 2054414470), new object[0], null, null, null), matched)
                }, null, null);
                NewLateBinding.LateSet(total, null, x2MHd5.k8BEm9.j1WAm8.Qi58Xk.Pn18Ad(a, 8, 526090681, null), new object[]
                {
                    Operators.DivideObject(NewLateBinding.LateGet(total, null, x2MHd5.k8BEm9.j1WAm8.Qi58Xk.Pn18Ad(null, 2, 526090675, null), new object[0], null, null, null), matched)
                }, null, null);
                At85F(a, RuntimeHelpers.GetObjectValue(total), new Yx40Qf() { f = 1d });
            }
        }

        public void Jy25N(string a)
        {
            if (objectList.ContainsKey(a))
            {
                objectList.Remove(a);
                UpdateProjection();
                RenderObjects();
            }
        }

        public void c7GTk(string a)
        {
            if (objectList.ContainsKey(a))
            {
                NewLateBinding.LateSet(objectList[a], null, x2MHd5.k8BEm9.j1WAm8.Qi58Xk.Ed7y3D(null, 1305261407, 7), new object[] { true }, null, null);
            }
        }

        public void f1AEk(string a)
        {
            if (objectList.ContainsKey(a))
            {
                NewLateBinding.LateSet(objectList[a], null, x2MHd5.k8BEm9.j1WAm8.Qi58Xk.Ed7y3D(null, 1305261407, 7), new object[] { false }, null, null);
            }
        }

        public bool d6XNs(string a)
        {
            bool result;
            if (objectList.ContainsKey(a))
            {
                result = Conversions.ToBoolean(NewLateBinding.LateGet(objectList[a], null, x2MHd5.k8BEm9.j1WAm8.Qi58Xk.Ed7y3D(null, 1305261402, 2), new object[0], null, null, null));
            }
            else
            {
                result = false;
            }
            return result;
        }

        public void Ka2r0(string a, bool b)
        {
            if (objectList.ContainsKey(a))
            {
                NewLateBinding.LateSet(objectList[a], null, x2MHd5.k8BEm9.p0D8Fw(null, 387588712, 7, 21), new object[] { b }, null, null);
                RenderObjects();
            }
        }

        public bool Ge2r8(string a)
        {
            bool result;
            if (objectList.ContainsKey(a))
            {
                result = Conversions.ToBoolean(NewLateBinding.LateGet(objectList[a], null, x2MHd5.k8BEm9.p0D8Fw(null, 387588719, 0, 11), new object[0], null, null, null));
            }
            else
            {
                result = false;
            }
            return result;
        }

        public void z8QJo(string a, string b)
        {
            if (objectList.ContainsKey(a))
            {
                NewLateBinding.LateSet(objectList[a], null, x2MHd5.k8BEm9.o4BYx8.a2N5Td(14L, 692280654, 0), new object[] { b }, null, null);
            }
        }
    }
}
