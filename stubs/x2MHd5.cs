// Stand-in for the program's hidden-string calls (namespace x2MHd5), whose real text is not
// in the source. Each call returns a placeholder: one letter for the call, then the string's
// slot (the key XOR one small argument). Nothing here decodes a string. The static arrays the
// code scribbles on and the types named only in typeof(...) arguments are here too.
namespace x2MHd5
{
    public static partial class k8BEm9
    {
        public static string p0D8Fw(object a, int key, int b, int c) => "p" + (key ^ b);

        public static partial class j1WAm8
        {
            public static string c6J8Kd(int a, int b, int key) => "c" + (key ^ b);

            public static class Qi58Xk
            {
                public static string Pn18Ad(object a, int b, int key, object c) => "n" + (key ^ b);
                public static string Ed7y3D(object a, int key, int b) => "e" + (key ^ b);
            }
        }

        public static class o4BYx8
        {
            public static string a2N5Td(long a, int key, int b) => "a" + (key ^ b);
        }
    }

    public static partial class Sd06Tp
    {
        public static string k8F5Jo(int a, int key, char b, System.Type c) => "k" + (key ^ a);
    }

    public static class Za76Xj
    {
        public class n6S0Mj { }
        public class Jj67Mm { }
    }
}

public static class r4DWz5 { public static char[] r = new char[512]; }
public static class m9Z1Rn { public static char[] C = new char[512]; }
public static class o7LKj3 { public static char[] H = new char[512]; }
public static class Yb54Qm { public static byte[] g = new byte[512]; }
public static class Wq6d3R { public static int[] M = new int[1024]; }

namespace g8EDb9
{
    public static class n5W
    {
        public class d4AR { public class Xd61 { } }
        public class Ms14 { }
        public class Px7o { }
        public class i3HD { }
    }
}

namespace Na15J { public class Wm0t3 { } }
namespace Mb25T { public class Qi2n { } }
public class Zi1q6N { }
public class i0M7Ep { }
public class r5Q6 { }
public class b6GL { }

namespace k2DNn7
{
    public partial class q4SMe { internal class Ji0q3 { } }
    public partial class Xr03H { internal class La98Ak { } }
    public partial class Et53 { internal class a8TLr { } }
}
