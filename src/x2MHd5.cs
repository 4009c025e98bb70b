using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Imaging;
using System.Text;
using System.Threading;

namespace x2MHd5
{
    public static partial class Sd06Tp
    {
        internal sealed class Lk18Tg
        {
            public double F;
            public double s;
            public int i;
            public List<Tuple<double, double, double>> X;
            public Queue<string> E;
            public bool q;
        }

        internal sealed class Hy1b9P
        {
            public int c;
        }
    }

    public static partial class k8BEm9
    {
        internal sealed class w5W2Mp
        {
            public int R;
            public int m;
            public int a;
            public bool V;
            public bool g;
            public bool P;
            public Dictionary<string, string> c;
            public ImageFormat S;
            public double y;
            public CancellationTokenSource B;
            public Dictionary<string, Image> E;
        }

        internal sealed class c3ASk5
        {
            public Dictionary<string, double> l;
            public string M;
            public StringBuilder K;
            public List<string> u;
            public Dictionary<string, List<string>> c;
            public double F;
            public object g;
            public bool Y;
        }

        public static partial class j1WAm8
        {
            internal struct f0XRe5
            {
                public Dictionary<string, Image> V;
            }
        }
    }
}
