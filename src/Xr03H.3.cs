namespace k2DNn7
{
    using System;
    using System.Collections.Generic;
    using System.Drawing;
    using System.IO;
    using System.Runtime.CompilerServices;
    using System.Text;
    using Microsoft.VisualBasic.CompilerServices;
    using x2MHd5;

    public partial class Xr03H
    {
        public string n1ASj()
        {
            StringBuilder builder = new StringBuilder();
            builder.AppendLine(Sd06Tp.k8F5Jo(1, 1639071129, '\u00CA', typeof(g8EDb9.n5W.Px7o)));
            builder.AppendLine(string.Format(k8BEm9.j1WAm8.Qi58Xk.Pn18Ad(null, 7, 526091557, null), calibrationStatus));
            builder.AppendLine(string.Format(k8BEm9.p0D8Fw(null, 387589801, 2, 29), DateTime.Now));
            builder.AppendLine();
            builder.AppendLine(Sd06Tp.k8F5Jo(0, 1639071227, 'T', typeof(Et53.w4CGs)));
            foreach (KeyValuePair<string, double> current in Hk5c6())
            {
                builder.AppendLine(string.Format(k8BEm9.j1WAm8.Qi58Xk.Pn18Ad(null, 6, 526091539, null), current.Key, current.Value));
            }
            builder.AppendLine();
            builder.AppendLine(k8BEm9.j1WAm8.Qi58Xk.Ed7y3D(null, 1305260430, 6));
            foreach (object value in objectList.Values)
            {
                object objectValue = RuntimeHelpers.GetObjectValue(value);
                builder.AppendLine(string.Format(Sd06Tp.k8F5Jo(1, 1639071011, '\u00BF', typeof(g8EDb9.n5W.i3HD)), RuntimeHelpers.GetObjectValue(NewLateBinding.LateGet(objectValue, null, k8BEm9.o4BYx8.a2N5Td(6L, 692280424, 4), new object[0], null, null, null))));
                builder.AppendLine(string.Format(k8BEm9.j1WAm8.Qi58Xk.Ed7y3D(null, 1305260542, 5), RuntimeHelpers.GetObjectValue(NewLateBinding.LateGet(objectValue, null, k8BEm9.j1WAm8.Qi58Xk.Pn18Ad(null, 4, 526090673, null), new object[0], null, null, null))));
                builder.AppendLine(string.Format(k8BEm9.o4BYx8.a2N5Td(13L, 692279363, 2), RuntimeHelpers.GetObjectValue(NewLateBinding.LateGet(objectValue, null, k8BEm9.j1WAm8.c6J8Kd(2, 2, 2054415144), new object[0], null, null, null))));
            }
            return builder.ToString();
        }

        public void Fs1d9(string a)
        {
            File.WriteAllText(a, this.n1ASj());
        }

        public string x6KEr()
        {
            string str = Conversions.ToString(string.Format(k8BEm9.j1WAm8.c6J8Kd(0, 4, 2054415550), calibrationStatus, objectList.Count, Wo1g5()));
            return str;
        }

        public void Kt34C(string a, string b)
        {
            if (!_calibrationState.ContainsKey(a))
            {
                _calibrationState.Add(a, b);

            }
            else
            {
                _calibrationState[a] = b;

            }
        }

        public string i2GWf(string a)
        {
            return Conversions.ToString((_calibrationState.ContainsKey(a) ? _calibrationState[a] : string.Empty));
        }

        public void r6E5C()
        {
            _calibrationState.Clear();
        }

        public void p4H6Y(string a, int b, int c)
        {
            int capacity = Conversions.ToInteger(Operators.MultiplyObject(b, c));
            object obj2 = this.Jb1r0(capacity, c);
            object obj3 = new object();
            try
            {
                object[] args = new object[] { a };
                bool[] copyBack = new bool[] { true };
                NewLateBinding.LateCall(obj3, null, Sd06Tp.k8F5Jo(5, 1639071156, 'X', typeof(Et53.k6J1Q)), args, null, null, copyBack, true);
                if (copyBack[0])
                {
                    a = (string)Conversions.ChangeType(RuntimeHelpers.GetObjectValue(args[0]), typeof(string));
                }
                args = new object[] { c };
                copyBack = new bool[] { true };
                NewLateBinding.LateCall(obj3, null, k8BEm9.j1WAm8.Qi58Xk.Pn18Ad(a, 8, 526091725, null), args, null, null, copyBack, true);
                if (copyBack[0])
                {
                    c = (int)Conversions.ChangeType(RuntimeHelpers.GetObjectValue(args[0]), typeof(int));
                }
                foreach (Bitmap current in (List<Bitmap>)obj2)
                {
                    NewLateBinding.LateCall(obj3, null, k8BEm9.j1WAm8.c6J8Kd(0, 7, 2054415492), new object[] { current }, null, null, new bool[] { true }, true);
                }
                NewLateBinding.LateCall(obj3, null, k8BEm9.j1WAm8.c6J8Kd(c, 3, 2054415503), new object[0], null, null, null, true);
            }
            finally
            {
                if (obj3 != null)
                {
                    ((IDisposable)obj3).Dispose();
                }
            }
            foreach (Bitmap bitmap2 in (List<Bitmap>)obj2)
            {
                bitmap2.Dispose();
            }
        }

        private double Wo1g5()
        {
            RectangleF bounds = this.Ts19S();
            return bounds.Width * bounds.Height;
        }

        private Dictionary<string, double> Hk5c6()
        {
            return new Dictionary<string, double>
            {
                { "Objects", this.objectList.Count },
                { "Density", this.Aq7x8() },
                { "Zoom", this._zoomFactor }
            };
        }

        private List<Bitmap> Jb1r0(int capacity, int count)
        {
            List<Bitmap> frames = new List<Bitmap>(capacity);
            for (int index = 0; index < count; index = checked(index + 1))
            {
                frames.Add(new Bitmap(this._transparentCanvas));
            }
            return frames;
        }

        private bool i9Z1T()
        {
            return !this.Zf9j7();
        }

        public double Aq7x8()
        {
            double num;

            if (this.objectList.Count == 0)
            {
                num = 0.0;

            }
            else
            {
                double num3 = this.Wo1g5();
                double num2 = (num3 <= 0.0) ? 0.0 : (Conversions.ToDouble(this.objectList.Count) / num3);

                num = num2;
            }
            return num;
        }

        public void k6X0K(double a)
        {
            double val1 = this.Aq7x8();
            if (val1 != 0.0)
            {
                double num2 = Math.Pow(a / val1, 0.3333333333333333);
                this.f8BJk(num2);

            }
        }

        public string Zb14M()
        {
            StringBuilder builder = new StringBuilder();
            builder.AppendLine(k8BEm9.j1WAm8.Qi58Xk.Pn18Ad(null, 1, 526091631, null));
            foreach (object outer in this.objectList.Values)
            {
                object current = RuntimeHelpers.GetObjectValue(outer);
                foreach (object inner in this.objectList.Values)
                {
                    object other = RuntimeHelpers.GetObjectValue(inner);
                    if (!Operators.ConditionalCompareObjectLess(NewLateBinding.LateGet(current, null, k8BEm9.o4BYx8.a2N5Td(7L, 692280420, 8), new object[0], null, null, null), NewLateBinding.LateGet(other, null, k8BEm9.o4BYx8.a2N5Td(11L, 692280426, 6), new object[0], null, null, null), false))
                    {
                        continue;
                    }
                    object[] args = new object[2];
                    args[0] = NewLateBinding.LateGet(current, null, k8BEm9.j1WAm8.Qi58Xk.Pn18Ad(null, 2, 526090679, null), new object[0], null, null, null);
                    args[1] = NewLateBinding.LateGet(other, null, k8BEm9.j1WAm8.Qi58Xk.Pn18Ad(null, 4, 526090673, null), new object[0], null, null, null);
                    bool[] copyBack = new bool[] { true, true };
                    object distance = NewLateBinding.LateGet(_calibrationManager, null, k8BEm9.o4BYx8.a2N5Td(15L, 692280383, 0), args, null, null, copyBack);
                    if (copyBack[0])
                    {
                        NewLateBinding.LateSetComplex(current, null, k8BEm9.j1WAm8.Qi58Xk.Pn18Ad(null, 6, 526090675, null), new object[] { args[0] }, null, null, true, false);
                    }
                    if (copyBack[1])
                    {
                        NewLateBinding.LateSetComplex(other, null, k8BEm9.j1WAm8.Qi58Xk.Pn18Ad(null, 5, 526090672, null), new object[] { args[1] }, null, null, true, false);
                    }
                    object firstSize = NewLateBinding.LateGet(NewLateBinding.LateGet(current, null, k8BEm9.j1WAm8.c6J8Kd(1, 1, 2054415147), new object[0], null, null, null), null, k8BEm9.j1WAm8.Qi58Xk.Ed7y3D(null, 1305261500, 7), new object[0], null, null, null);
                    object secondSize = NewLateBinding.LateGet(NewLateBinding.LateGet(other, null, k8BEm9.j1WAm8.c6J8Kd(0, 2, 2054415144), new object[0], null, null, null), null, k8BEm9.j1WAm8.Qi58Xk.Ed7y3D(null, 1305261498, 1), new object[0], null, null, null);
                    if (Operators.ConditionalCompareObjectLess(distance, Operators.DivideObject(Operators.AddObject(firstSize, secondSize), 2), false))
                    {
                        builder.AppendLine(string.Format(k8BEm9.o4BYx8.a2N5Td(7L, 692279376, 0), RuntimeHelpers.GetObjectValue(NewLateBinding.LateGet(current, null, k8BEm9.o4BYx8.a2N5Td(8L, 692280420, 8), new object[0], null, null, null)), RuntimeHelpers.GetObjectValue(NewLateBinding.LateGet(other, null, k8BEm9.o4BYx8.a2N5Td(4L, 692280428, 0), new object[0], null, null, null))));
                    }
                }
            }
            return builder.ToString();
        }

        public void Ps3k9(string a)
        {
            File.WriteAllText(a, this.Zb14M());
        }

        public string Pb92D()
        {
            StringBuilder builder = new StringBuilder();
            if (objectList.Count > 50)
            {
                builder.AppendLine(k8BEm9.j1WAm8.Qi58Xk.Pn18Ad(null, 0, 526091498, null));
            }
            if (this.Aq7x8() > 1.0)
            {
                builder.AppendLine(k8BEm9.j1WAm8.Qi58Xk.Ed7y3D(null, 1305260200, 1));
            }
            if (this.i9Z1T())
            {
                builder.AppendLine(k8BEm9.p0D8Fw(null, 387589722, 8, 12));
            }
            return builder.ToString();
        }

    }
}
