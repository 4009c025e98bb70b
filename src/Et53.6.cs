namespace k2DNn7
{
    using System;
    using Microsoft.VisualBasic.CompilerServices;
    using System.Collections.Generic;
    using System.Drawing;
    using System.Drawing.Drawing2D;
    using System.Runtime.CompilerServices;
    using System.Text;
    using System.IO;

    public partial class Et53
    {
        public List<object> Wi6d(object range, object curve)
        {
            List<Et53.d4XBm> points = new List<Et53.d4XBm>();
            double step = Conversions.ToDouble(Operators.DivideObject(NewLateBinding.LateGet(range, null, x2MHd5.k8BEm9.p0D8Fw(null, 387588692, 7, 24), new object[0], null, null, null), (object) 20));
            double limit = Conversions.ToDouble(NewLateBinding.LateGet(range, null, x2MHd5.k8BEm9.p0D8Fw(null, 387588690, 1, 15), new object[0], null, null, null));
            bool ascending = step >= 0.0;
            double position = 0.0;

            while (ascending ? position <= limit : position >= limit)
            {
                object[] arguments = new object[1] { position };
                bool[] copyBack = new bool[1] { true };
                object result = NewLateBinding.LateGet(curve, null, x2MHd5.k8BEm9.o4BYx8.a2N5Td(2L, 692279846, 6), arguments, null, null, copyBack);
                if (copyBack[0])
                    position = (double) Conversions.ChangeType(RuntimeHelpers.GetObjectValue(arguments[0]), typeof (double));

                object value = RuntimeHelpers.GetObjectValue(result);
                Et53.d4XBm point = new Et53.d4XBm();
                point.G = position;
                point.n = Conversions.ToDouble(Operators.AddObject((object) 200, Operators.MultiplyObject(value, (object) 800)));
                point.D = Conversions.ToSingle(Operators.MultiplyObject(value, (object) 0.5f));
                point.k = Conversions.ToDouble(Operators.AddObject((object) 0.2, Operators.MultiplyObject(value, (object) 0.3)));
                points.Add(point);
                position += step;
            }

            Log(string.Format(x2MHd5.k8BEm9.j1WAm8.Qi58Xk.Ed7y3D(null, 1305260138, 1), (object) points.Count));

            return new List<object>(points);
        }

        public void n2T8J(Bitmap bitmap, PointF center, object effect)
        {
            using (Graphics graphics = Graphics.FromImage(bitmap))
            {
                graphics.CompositingMode = CompositingMode.SourceOver;
                int count = Conversions.ToInteger(NewLateBinding.LateGet(effect, null, x2MHd5.k8BEm9.o4BYx8.a2N5Td(11L, 692279852, 3), new object[0], null, null, null));
                int last = checked (count - 1);
                int index = 0;

                while (index <= last)
                {
                    object radius = Operators.MultiplyObject((object) index, NewLateBinding.LateGet(effect, null, x2MHd5.Sd06Tp.k8F5Jo(0, 1639071724, 'Û', typeof (Et53.Zy5d9)), new object[0], null, null, null));
                    object size = Operators.MultiplyObject(NewLateBinding.LateGet(effect, null, x2MHd5.k8BEm9.j1WAm8.c6J8Kd(1, 3, 2054416007), new object[0], null, null, null), (object) (1.0 - index / (double) count));
                    int alpha = Conversions.ToInteger(Operators.MultiplyObject(Operators.MultiplyObject(NewLateBinding.LateGet(effect, null, x2MHd5.k8BEm9.o4BYx8.a2N5Td(12L, 692279921, 6), new object[0], null, null, null), (object) byte.MaxValue), (object) (1.0 - index / (double) count)));
                    object colorValue = NewLateBinding.LateGet(effect, null, x2MHd5.Sd06Tp.k8F5Jo(8, 1639070148, '\u0007', typeof (Et53.Ag4z7)), new object[0], null, null, null);
                    Color color = colorValue == null ? default (Color) : (Color) colorValue;

                    using (SolidBrush brush = new SolidBrush(Color.FromArgb(alpha, color)))
                    {
                        object x = Operators.AddObject((object) center.X, Operators.MultiplyObject(radius, (object) Math.Cos(Conversions.ToDouble(NewLateBinding.LateGet(effect, null, x2MHd5.k8BEm9.j1WAm8.Qi58Xk.Pn18Ad(null, 1, 526092245, null), new object[0], null, null, null)))));
                        object y = Operators.AddObject((object) center.Y, Operators.MultiplyObject(radius, (object) Math.Sin(Conversions.ToDouble(NewLateBinding.LateGet(effect, null, x2MHd5.k8BEm9.j1WAm8.Qi58Xk.Pn18Ad(null, 2, 526092246, null), new object[0], null, null, null)))));
                        object[] arguments = new object[5]
                        {
                            brush,
                            Operators.SubtractObject(x, Operators.DivideObject(size, (object) 2)),
                            Operators.SubtractObject(y, Operators.DivideObject(size, (object) 2)),
                            size,
                            size
                        };
                        bool[] copyBack = new bool[5] { false, false, false, true, true };
                        NewLateBinding.LateCall(graphics, null, x2MHd5.k8BEm9.j1WAm8.Qi58Xk.Ed7y3D(null, 1305261467, 1), arguments, null, null, copyBack, true);
                        if (copyBack[3])
                            size = RuntimeHelpers.GetObjectValue(arguments[3]);
                        if (copyBack[4])
                            size = RuntimeHelpers.GetObjectValue(arguments[4]);
                    }

                    index = checked (index + 1);
                }
            }
        }

        public void Jf59E(string path, object tree)
        {
            StringBuilder text = new StringBuilder();
            text.AppendLine(x2MHd5.k8BEm9.j1WAm8.Qi58Xk.Pn18Ad(path, 8, 526092175, null));
            text.AppendLine(x2MHd5.k8BEm9.j1WAm8.Qi58Xk.Ed7y3D(null, 1305260929, 0));
            AppendNode(text, (Et53.My60L) NewLateBinding.LateGet(tree, null, x2MHd5.k8BEm9.j1WAm8.Qi58Xk.Ed7y3D(null, 1305261046, 4), new object[0], null, null, null), 1);
            text.AppendLine(x2MHd5.Sd06Tp.k8F5Jo(8, 1639071710, '±', typeof (Et53.n2LJw)));
            text.AppendLine(x2MHd5.k8BEm9.j1WAm8.Qi58Xk.Pn18Ad(null, 4, 526092244, null));
            File.WriteAllText(path, text.ToString());
            Log(string.Format(x2MHd5.k8BEm9.j1WAm8.c6J8Kd(9, 6, 2054416019), (object) path));
        }

        private void AppendNode(StringBuilder builder, Et53.My60L node, int depth)
        {
            string indent = new string(' ', checked (depth * 2));
            builder.AppendLine(string.Format(x2MHd5.Sd06Tp.k8F5Jo(5, 1639071709, '·', typeof (Et53.n8EZb)), (object) indent));
            builder.AppendLine(string.Format(x2MHd5.Sd06Tp.k8F5Jo(3, 1639071523, 'K', typeof (Et53.Pn34W)), (object) indent, (object) node.C));
            builder.AppendLine(string.Format(x2MHd5.k8BEm9.j1WAm8.Qi58Xk.Pn18Ad(null, 3, 526092232, null), (object) indent));
            builder.AppendLine(string.Format(x2MHd5.k8BEm9.j1WAm8.Qi58Xk.Pn18Ad(null, 0, 526092078, null), (object) indent, (object) node.bb.X));
            builder.AppendLine(string.Format(x2MHd5.k8BEm9.o4BYx8.a2N5Td(8L, 692279873, 5), (object) indent, (object) node.bb.Y));
            builder.AppendLine(string.Format(x2MHd5.k8BEm9.j1WAm8.Qi58Xk.Ed7y3D(null, 1305261039, 4), (object) indent));
            builder.AppendLine(string.Format(x2MHd5.k8BEm9.j1WAm8.Qi58Xk.Ed7y3D(null, 1305261030, 6), (object) indent));

            checked
            {
                int last = node.T.Count - 1;
                for (int index = 0; index <= last; index++)
                {
                    AppendNode(builder, node.T[index], depth + 1);
                    if (index < node.T.Count - 1)
                        builder.AppendLine(x2MHd5.k8BEm9.j1WAm8.c6J8Kd(depth, 8, 2054416025));
                }
            }

            builder.AppendLine(string.Format(x2MHd5.k8BEm9.o4BYx8.a2N5Td(6L, 692279896, 1), (object) indent));
            builder.AppendLine(string.Format(x2MHd5.k8BEm9.o4BYx8.a2N5Td(5L, 692279969, 3), (object) indent));
        }

        private void Log(string message)
        {
            if (state.g)
            {
                IConvertible line = string.Format(x2MHd5.k8BEm9.j1WAm8.c6J8Kd(2, 4, 2054416055), (object) DateTime.Now, (object) message, (object) Environment.NewLine);
            }
        }

        private sealed class Sg29H
        {
            public float R;
            public Et53.f5H7L T;
            public Et53.q3ERz L;
            public float A;
        }

        private sealed class Ag4z7
        {
            public Et53.w4CGs q;
            public double V;
            public Et53.Rb74M U;
        }

        internal sealed class d3K6Z
        {
            public int g;
            public double c;
        }

        private sealed class o5S1Q
        {
            public Et53.y8MSq Parse(string line)
            {
                string[] parts = line.Split(new char[1]
                {
                 '|'
                });

                if (parts.Length < 3)
                    return null;

                Et53.y8MSq entry = new Et53.y8MSq();
                entry.y = double.Parse(parts[0]);
                entry.g = double.Parse(parts[1]);
                entry.m = (Et53.Wa26G) Enum.Parse(typeof (Et53.Wa26G), parts[2]);

                if (parts.Length > 3)
                    entry.s = parts[3];

                if (parts.Length > 4)
                    entry.x = parts[4];

                if (parts.Length > 5)
                    entry.W = parts[5];

                if (parts.Length > 6)
                    entry.Q = parts[6];

                if (parts.Length > 7)
                    entry.v = parts[7];

                if (parts.Length > 8)
                {
                    string[] first = parts[8].Split(new char[1]
                    {
                 ','
                    });

                    entry.C = new PointF(float.Parse(first[0]), float.Parse(first[1]));
                }

                if (parts.Length > 9)
                {
                    string[] second = parts[9].Split(new char[1]
                    {
                 ','
                    });

                    entry.G = new PointF(float.Parse(second[0]), float.Parse(second[1]));
                }

                if (parts.Length > 10)
                    entry.T = float.Parse(parts[10]);

                if (parts.Length > 11)
                    entry.e = float.Parse(parts[11]);

                if (parts.Length > 12)
                    entry.L = float.Parse(parts[12]);

                if (parts.Length > 13)
                    entry.U = float.Parse(parts[13]);

                if (parts.Length > 14)
                    entry.D = (Et53.Rb74M) Enum.Parse(typeof (Et53.Rb74M), parts[14]);

                return entry;
            }

            public o5S1Q()
            {
            }
        }

        internal sealed class y8MSq
        {
            public double y;
            public double g;
            public Et53.Wa26G m;
            public string s;
            public string x;
            public string W;
            public string Q;
            public string v;
            public PointF C;
            public PointF G;
            public float T;
            public float e;
            public float L;
            public float U;
            public Et53.Rb74M D;
        }

        internal sealed class x5Y7D
        {
            private x2MHd5.k8BEm9.j1WAm8.f0XRe5 t;
            public x5Y7D()
            {
                Dictionary<string, Image> dictionary = new Dictionary<string, Image>();
                this.t.V = dictionary;
            }

            public void Add(string key, Image image)
            {
                this.t.V.Add(key, image);
            }

            public Image Find(string key)
            {
                ICloneable image;
                
                if (t.V.ContainsKey(key))
                    image = t.V[key];
                else
                    image = (Image) null;
                
                return (object) image as Image;
            }
        }

        internal abstract class Dx5o6
        {
            public abstract void V(Graphics p0, double p1);
        }

        private sealed class d3EXc : Dx5o6
        {
            private readonly Et53.x5YAd kind;

            public d3EXc(Et53.x5YAd kind)
            {
                this.kind = kind;
            }

            public override void V(Graphics graphics, double time)
            {
                float progress = (float) (time - Math.Floor(time));
                RectangleF bounds = graphics.VisibleClipBounds;
                if (this.kind == Et53.x5YAd.s)
                {
                    using (SolidBrush brush = new SolidBrush(Color.FromArgb(checked((int) Math.Round(progress * 255f)), Color.Black)))
                        graphics.FillRectangle(brush, bounds);
                }
                else
                {
                    graphics.FillRectangle(Brushes.Black, bounds.X, bounds.Y, bounds.Width * progress, bounds.Height);
                }
            }
        }

        private sealed class Ys8f7 : Dx5o6
        {
            private readonly Et53.Ds51X kind;

            public Ys8f7(Et53.Ds51X kind)
            {
                this.kind = kind;
            }

            public override void V(Graphics graphics, double time)
            {
                float progress = (float) (time - Math.Floor(time));
                RectangleF bounds = graphics.VisibleClipBounds;
                if (this.kind == Et53.Ds51X.D)
                {
                    graphics.FillRectangle(Brushes.Black, bounds.X, bounds.Y, bounds.Width, bounds.Height * progress);
                }
                else
                {
                    using (GraphicsPath path = new GraphicsPath())
                    {
                        float radius = (1f - progress) * (float) Math.Sqrt(bounds.Width * bounds.Width + bounds.Height * bounds.Height) / 2f;
                        path.AddRectangle(bounds);
                        path.AddEllipse(bounds.X + bounds.Width / 2f - radius, bounds.Y + bounds.Height / 2f - radius, radius * 2f, radius * 2f);
                        graphics.FillPath(Brushes.Black, path);
                    }
                }
            }
        }

        private sealed class Wa6q8
        {
            public PointF q;
            public PointF t;
            public double M;
            
            public void Advance(double elapsed)
            {
                PointF position = new PointF(this.q.X + this.t.X * (float) elapsed, this.q.Y + this.t.Y * (float) elapsed);
                
                this.q = position;
                
                this.M = this.M - elapsed;
            }
        }

        private sealed partial class n2LJw
        {
            public Matrix q;
            public List<Et53.n2LJw> M;
            public object a;
        }

    }
}
