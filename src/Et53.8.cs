using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Drawing.Imaging;
using System.Linq;
using System.Runtime.CompilerServices;
using System.Threading.Tasks;
using Microsoft.VisualBasic.CompilerServices;

namespace k2DNn7
{
    public partial class Et53
    {
        internal struct Zn1e8
        {
            public double U;
            public PointF G;
            public float T;
            public float M;
        }

        internal enum Wa26G
        {
            G,
            n,
            k,
            c,
            q
        }

        internal enum w4CGs
        {
            T,
            M,
            h
        }

        private struct Ck3c5
        {
            public PointF F;
            public float R;
            public float A;
        }

        internal struct s4GLy
        {
            public PointF F;
            public PointF A;
            public double ax;
            public double ay;
        }

        private enum Sx51Y
        {
            N,
            C,
            W,
            g
        }

        private enum Nj02A
        {
            R,
            W,
            C
        }

        private enum Ni7c9
        {
            O,
            k,
            f
        }

        internal enum f5H7L
        {
            c,
            j,
            B
        }

        internal enum Rb74M
        {
            G,
            n,
            k,
            c
        }

        internal enum q3ERz
        {
            F,
            A,
            o
        }

        private enum s3E6K
        {
            q,
            n,
            K,
            o
        }

        internal sealed class e4JKt
        {
            public double o;

            internal bool m0QJf(y8MSq b)
            {
                return b.m == Wa26G.n && b.y <= o;
            }
        }

        internal sealed class Jn92L
        {
            public double O;

            internal bool r0NBa(y8MSq b)
            {
                return b.y <= O && b.y + b.g >= O;
            }
        }

        internal sealed class Tk9y8
        {
            public double q;

            internal bool Tj85L(St96T b)
            {
                return b.j <= q && b.j + b.l >= q;
            }
        }

        private enum Ds51X
        {
            D,
            n
        }

        internal delegate TResult x3QN<T, TResult>(T b);

        internal delegate TResult Hd4o<T, TResult>(T b);

        [Serializable]
        internal sealed partial class z3W5R
        {
            public static readonly Et53.z3W5R bl;
            public static Func<object, object> bm;
            public static x3QN<object, object> bo;
            public static Hd4o<object, object> br;
            private static Func<Pn34W, double> bp;
            public static Func<Bitmap, int> bs;
            public static Func<ImageCodecInfo, bool> bt;

            static z3W5R()
            {
                bl = new Et53.z3W5R();
            }

            internal object Jo3t9(object b)
            {
                object d = NewLateBinding.LateGet(b, null, x2MHd5.k8BEm9.j1WAm8.c6J8Kd(11, 0, 2054414722), new object[0], null, null, null);
                return d;
            }

            internal double Ft74Q(y8MSq b)
            {
                double d = b.y;
                return d;
            }

            internal object p6T3C(object b)
            {
                object d = NewLateBinding.LateGet(b, null, x2MHd5.k8BEm9.j1WAm8.Qi58Xk.Pn18Ad(null, 8, 526090415, null), new object[0], null, null, null);
                return d;
            }

            private double k6B3T(Fd5a2 b)
            {
                List<Pn34W> g = b.i;
                if (bp == null)
                {
                    bp = new Func<Pn34W, double>(bl.Np37B);
                }
                double d = System.Linq.Enumerable.Sum<Pn34W>(g, bp);
                return d;
            }

            private double Np37B(Pn34W b)
            {
                double d = b.V;
                return d;
            }

            internal object y9YPd(object b)
            {
                object d = Operators.CompareObjectGreater(NewLateBinding.LateGet(b, null, x2MHd5.Sd06Tp.k8F5Jo(0, 1639069883, 'Ó', typeof(Et53.Pk60R)), new object[0], null, null, null), 0, false);
                return d;
            }

            internal int Aj07R(Bitmap b)
            {
                int d = checked(b.Width * b.Height * 4);
                return d;
            }

            internal bool p2YCg(ImageCodecInfo b)
            {
                bool d = Operators.CompareString(b.MimeType, x2MHd5.Sd06Tp.k8F5Jo(0, 1639069830, 'L', typeof(Na15J.Wm0t3)), false) == 0;
                return d;
            }
        }

        internal enum x5YAd
        {
            s,
            x
        }

        public Task<Bitmap> DrawFrameAsync(double time)
        {
            p8D1J machine = new p8D1J();
            machine.j = this;
            machine.K = time;
            machine.o = AsyncTaskMethodBuilder<Bitmap>.Create();
            machine.t = -1;
            machine.o.Start(ref machine);
            return machine.o.Task;
        }

        public async Task RenderAsync()
        {
            for (this.frameIndex = 0; this.frameIndex < this.state.a && !this.state.B.IsCancellationRequested; this.frameIndex++)
            {
                while (this.state.P && !this.state.B.IsCancellationRequested)
                {
                    await Task.Delay(50);
                }
                if (this.state.B.IsCancellationRequested)
                {
                    break;
                }
                Bitmap frame = await this.DrawFrameAsync((double)this.frameIndex / this.framesPerSecond);
                this.m4G1(frame);
                this.q8GZ(this.frameIndex, frame);
            }
        }

        internal sealed partial class p8D1J : IAsyncStateMachine
        {
            public int t;
            public AsyncTaskMethodBuilder<Bitmap> o;
            internal Et53 j;
            internal double K;
            internal Bitmap O;
            internal Graphics g;
            internal Image N;
            internal List<y8MSq> v;
            internal List<y8MSq>.Enumerator q;
            internal y8MSq d;
            internal Image C;
            internal Matrix bi;
            internal List<Dx5o6>.Enumerator F;
            internal Dx5o6 bj;
            internal List<St96T>.Enumerator c;
            internal St96T w;
            internal Font R;
            internal SolidBrush bk;

            internal void o2X3J()
            {
                Image result = null;
                int state = t;
                try
                {
                    O = new Bitmap(j.frameWidth, j.state.R);
                    g = Graphics.FromImage(O);
                    try
                    {
                        g.Clear(j.palette[1]);
                        g.SmoothingMode = SmoothingMode.AntiAlias;
                        g.InterpolationMode = InterpolationMode.HighQualityBicubic;
                        N = j.GetImageAt(K);
                        if (N != null)
                        {
                            g.DrawImage(N, 0, 0, j.frameWidth, j.state.R);
                        }

                        v = j.GetEntriesAt(K);
                        q = v.GetEnumerator();
                        try
                        {
                            while (q.MoveNext())
                            {
                                d = q.Current;
                                if (d.m == Wa26G.G)
                                {
                                    C = j.Ly19(d.x, d.W);
                                    if (C != null)
                                    {
                                        bi = j.w7Q5(d, K);
                                        g.Transform = bi;
                                        g.DrawImage(C, d.C.X, d.C.Y);
                                        g.ResetTransform();
                                    }
                                }
                            }
                        }
                        finally
                        {
                            if (state < 0)
                            {
                                q.Dispose();
                            }
                        }

                        F = j.Jk92(K).GetEnumerator();
                        try
                        {
                            while (F.MoveNext())
                            {
                                bj = F.Current;
                                bj.V(g, K);
                            }
                        }
                        finally
                        {
                            if (state < 0)
                            {
                                F.Dispose();
                            }
                        }

                        c = j.y5L1(K).GetEnumerator();
                        try
                        {
                            while (c.MoveNext())
                            {
                                w = c.Current;
                                R = j.fonts[w.o];
                                bk = new SolidBrush(w.x);
                                g.DrawString(w.t, R, bk, w.an);
                            }
                        }
                        finally
                        {
                            if (state < 0)
                            {
                                c.Dispose();
                            }
                        }

                        j.activeProfile.Zp70N(g, j.frameWidth, j.state.R);
                        using (Graphics canvasGraphics = Graphics.FromImage(j.canvas))
                        {
                            canvasGraphics.DrawImage(O, 0, 0, j.frameWidth, j.state.R);
                        }
                        j.Ef74(g, j.currentStyle);
                    }
                    finally
                    {
                        if (state < 0 && g != null)
                        {
                            ((IDisposable)g).Dispose();
                        }
                    }

                    result = O;
                }
                catch (Exception ex)
                {
                    ProjectData.SetProjectError(ex);
                    t = -2;
                    o.SetException(ex);
                    ProjectData.ClearProjectError();
                    return;
                }

                t = -2;
                o.SetResult(result as Bitmap);
            }

            void IAsyncStateMachine.MoveNext()
            {
                this.o2X3J();
            }

            [DebuggerNonUserCode]
            void IAsyncStateMachine.SetStateMachine(IAsyncStateMachine b)
            {
            }
        }
    }
}
