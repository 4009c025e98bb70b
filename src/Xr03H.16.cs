using System.Drawing;

namespace k2DNn7
{
    public partial class Xr03H
    {
        internal partial struct Yx40Qf
        {
            public double f;
            public double o;
            public double x;
            public double c;

            public static Xr03H.Yx40Qf g8PNx1(object position, double scale)
            {
                return new Xr03H.Yx40Qf { f = scale };
            }

            public static Xr03H.Yx40Qf Tg0d6W(Xr03H.Yx40Qf left, Xr03H.Yx40Qf right)
            {
                return new Xr03H.Yx40Qf
                {
                    f = checked(left.f * right.f - left.o * right.o - left.x * right.x - left.c * right.c),
                    o = checked(left.f * right.o + left.o * right.f + left.x * right.c - left.c * right.x),
                    x = checked(left.f * right.x - left.o * right.c + left.x * right.f + left.c * right.o),
                    c = checked(left.f * right.c + left.o * right.x - left.x * right.o + left.c * right.f)
                };
            }
        }

        private struct Ci93Ka
        {
            public object L;

            public object m;

            public double R;
        }

        private struct Hy54Fn
        {
            public object a;

            public double T;
        }

        internal enum b0G2Rq
        {
            a,
            k
        }

        private enum f4AXx8
        {
            F,
            A
        }

        internal struct t9BTm7
        {
            public string O;

            public object cl;

            public Xr03H.Yx40Qf t;

            public object k;
        }

        private struct t0XHo6
        {
            public double f;

            public double o;

            public double x;

            public double c;

            public double w;

            public double r;
        }

        internal struct w2SQb3
        {
            public object v;

            public Color cm;

            public double t;
        }

        private struct Sn60Pg
        {
            public Xr03H.f4AXx8 t;

            public object T;

            public object r;

            public double a;

            public double k;
        }

        private struct g3JTc2
        {
            public double R;

            public double A;

            public double s;

            public double L;

            public g3JTc2(double first, double second, double third, double fourth)
            {
                this.R = first;
                this.A = second;
                this.s = third;
                this.L = fourth;
            }
        }

        private struct Qr4m0A
        {
            public object R;

            public double v;
        }
    }
}
