using System;
using System.CodeDom.Compiler;
using System.Collections.Generic;
using System.Diagnostics;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Drawing.Imaging;
using System.Linq;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using System.Runtime.Versioning;
using System.Threading.Tasks;
using System.Windows.Forms;

namespace k2DNn7
{
	public partial class Et53
	{
		[StructLayout(LayoutKind.Auto)]
		[CompilerGenerated]
		private sealed partial class n2LJw
		{
			public n2LJw()
			{
				this.q = new Matrix();
				this.M = new List<k2DNn7.Et53.n2LJw>();
			}
		}

		[StructLayout(LayoutKind.Auto)]
		[CompilerGenerated]
		internal sealed class b8T9C
		{
			public double a;

			public PointF j;

			public float t;

			public float o;
		}

		[StructLayout(LayoutKind.Auto)]
		[CompilerGenerated]
		internal sealed class St96T
		{
			public double j;

			public double l;

			public string t;

			public string o;

			public Color x;

			public PointF an;
		}

		[StructLayout(LayoutKind.Auto)]
		[CompilerGenerated]
		private sealed class i4R9E
		{
			public Ds51X K;

			public PointF g;

			public double O;

			public double T;
		}

		[StructLayout(LayoutKind.Auto)]
		[CompilerGenerated]
		private sealed class Fz3x7
		{
			public Sx51Y x;

			public PointF o;

			public float K;

			public Color g;

			[DebuggerNonUserCode]
			public void Zp70N(Graphics graphics, int width, int height)
			{
				switch (this.x)
				{
				case Sx51Y.C:
				{
					SolidBrush solidBrush = new SolidBrush(Color.FromArgb(checked((int)Math.Round((double)(this.K * 255f))), this.g));
					try
					{
						graphics.FillRectangle(solidBrush, 0, 0, width, height);
					}
					finally
					{
						if (solidBrush != null)
						{
							((IDisposable)solidBrush).Dispose();
						}
					}
					break;
				}
				case Sx51Y.g:
				{
					Point point = new Point(0, 0);
					Point point2 = new Point(width, height);
					LinearGradientBrush gradientBrush = new LinearGradientBrush(point, point2, Color.FromArgb(checked((int)Math.Round((double)(this.K * 255f))), this.g), Color.Transparent);
					try
					{
						graphics.FillRectangle(gradientBrush, 0, 0, width, height);
					}
					finally
					{
						if (gradientBrush != null)
						{
							((IDisposable)gradientBrush).Dispose();
						}
					}
					break;
				}
				}
			}
		}

		[StructLayout(LayoutKind.Auto)]
		[CompilerGenerated]
		private sealed class Si2k7
		{
			public List<k2DNn7.Et53.g0G8T> O;

			public Si2k7()
			{
				this.O = new List<k2DNn7.Et53.g0G8T>();
			}

			public float f7BCi(double time)
			{
				float result;
				if (this.O.Count == 0)
				{
					result = 0f;
				}
				else if (this.O.Count == 1)
				{
					result = this.O[0].v;
				}
				else
				{
					List<k2DNn7.Et53.g0G8T> keyframes = this.O;
					Func<k2DNn7.Et53.g0G8T, double> keySelector;
					if ((keySelector = Et53.Si2k7.p3F2N.ap) == null)
					{
						keySelector = (Et53.Si2k7.p3F2N.ap = new Func<k2DNn7.Et53.g0G8T, double>(Et53.Si2k7.p3F2N.ao.s3PLg));
					}
					List<k2DNn7.Et53.g0G8T> ordered = keyframes.OrderBy(keySelector).ToList<k2DNn7.Et53.g0G8T>();
					if (time <= ordered[0].q)
					{
						result = ordered[0].v;
					}
					else if (time >= ordered[ordered.Count - 1].q)
					{
						result = ordered[ordered.Count - 1].v;
					}
					else
					{
						for (int i = 0; i <= ordered.Count - 2; i++)
						{
							k2DNn7.Et53.g0G8T lower = ordered[i];
							k2DNn7.Et53.g0G8T upper = ordered[i + 1];
							if (time >= lower.q && time <= upper.q)
							{
								double fraction = (time - lower.q) / (upper.q - lower.q);
								result = (float)((double)lower.v + (double)(upper.v - lower.v) * fraction);
								return result;
							}
						}
						result = 0f;
					}
				}
				return result;
			}

			[CompilerGenerated]
			[Serializable]
			internal sealed class p3F2N
			{
				public static readonly Et53.Si2k7.p3F2N ao;

				public static Func<k2DNn7.Et53.g0G8T, double> ap;

				public p3F2N()
				{
				}

				static p3F2N()
				{
					ao = new Et53.Si2k7.p3F2N();
				}

				internal double s3PLg(k2DNn7.Et53.g0G8T keyframe)
				{
					return keyframe.q;
				}
			}
		}

		[StructLayout(LayoutKind.Auto)]
		[CompilerGenerated]
		private sealed class g0G8T
		{
			public double q;

			public float v;

			public Rb74M d;
		}

		[StructLayout(LayoutKind.Auto)]
		[CompilerGenerated]
		private sealed class Wd3e0
		{
			public int N;

			public object q;

			public Matrix v;
		}

		[StructLayout(LayoutKind.Auto)]
		[CompilerGenerated]
		private sealed class k2S3B
		{
			public double F;

			public Ly2r7 c;

			public int w;

			public double s;
		}

		[StructLayout(LayoutKind.Auto)]
		[CompilerGenerated]
		internal sealed class Ly2r7
		{
			public float d;

			public float F;

			public float A;

			public float t;
		}

		[StructLayout(LayoutKind.Auto)]
		[CompilerGenerated]
		internal sealed class z6D8B
		{
			public PointF R;

			public float V;

			public float O;
		}

		[StructLayout(LayoutKind.Auto)]
		[CompilerGenerated]
		private sealed class a7G6A
		{
			public float F;

			public Nj02A c;

			public Image w;

			public GraphicsPath R;

			public Color V;

			public float s;

			public string aq;

			public Font l;

			public Color O;

			public PointF B;
		}

		[StructLayout(LayoutKind.Auto)]
		[CompilerGenerated]
		private sealed class d5P2Q
		{
			public List<k2DNn7.Et53.Fd5a2> l;

			public a4T7M B;

			public d5P2Q()
			{
				this.l = new List<k2DNn7.Et53.Fd5a2>();
			}
		}

		[StructLayout(LayoutKind.Auto)]
		[CompilerGenerated]
		private sealed class Fd5a2
		{
			public string h;

			public List<k2DNn7.Et53.Pn34W> i;

			public Fd5a2()
			{
				this.i = new List<k2DNn7.Et53.Pn34W>();
			}
		}

		[StructLayout(LayoutKind.Auto)]
		[CompilerGenerated]
		private sealed class Pn34W
		{
			public k2S3B i;

			public double V;
		}

		[StructLayout(LayoutKind.Auto)]
		[CompilerGenerated]
		private sealed class a4T7M
		{
			public double J;

			public int I;

			public double Y;
		}

		[StructLayout(LayoutKind.Auto)]
		[CompilerGenerated]
		internal sealed class Rj9f6
		{
			public double d;

			public float f;

			public double c;

			public double X;
		}

		[StructLayout(LayoutKind.Auto)]
		[CompilerGenerated]
		private sealed class Zy5d9
		{
			public float f;

			public float o;

			public float x;
		}

		[StructLayout(LayoutKind.Auto)]
		[CompilerGenerated]
		private sealed class Dj4i0
		{
			public double f;

			public double o;

			public Ni7c9 ar;

			public d6EFw O;
		}

		[StructLayout(LayoutKind.Auto)]
		[CompilerGenerated]
		private sealed class d6EFw
		{
			public Color O;

			public float v;
		}

		[CompilerGenerated]
		private sealed class Me8n1
		{
			[DebuggerNonUserCode]
			public List<double> Yn20A()
			{
				return new List<double>
				{
					0.5,
					1.0,
					1.5,
					2.0
				};
			}

			public Me8n1()
			{
			}

			public float Wi8w6(double time)
			{
				return (float)Math.Sin(time * 3.141592653589793);
			}
		}

		[StructLayout(LayoutKind.Auto)]
		[CompilerGenerated]
		private sealed class Go47E
		{
			public string t;

			public int v;

			public double at;

			public Ly2r7 a;

			public r0J4M R;
		}

		[StructLayout(LayoutKind.Auto)]
		[CompilerGenerated]
		internal sealed class r0J4M
		{
			public double a;

			public List<y8MSq> v;

			public List<b8T9C> T;
		}

		[StructLayout(LayoutKind.Auto)]
		[CompilerGenerated]
		private sealed class Wq1z5
		{
			private Dictionary<double, float> t;

			public Wq1z5(Dictionary<double, float> points)
			{
				this.t = points;
			}

			[DebuggerNonUserCode]
			public float b0QSa(double time)
			{
				Func<KeyValuePair<double, float>, double> keySelector;
				if ((keySelector = k2DNn7.Et53.Wq1z5.y0S5Q.av) == null)
				{
					keySelector = (k2DNn7.Et53.Wq1z5.y0S5Q.av = new Func<KeyValuePair<double, float>, double>(k2DNn7.Et53.Wq1z5.y0S5Q.au.z2ZRa));
				}
				List<KeyValuePair<double, float>> ordered = this.t.OrderBy(keySelector).ToList<KeyValuePair<double, float>>();
				if (time <= ordered[0].Key)
				{
					return ordered[0].Value;
				}
				if (time >= ordered[ordered.Count - 1].Key)
				{
					return ordered[ordered.Count - 1].Value;
				}
				for (int i = 0; i <= ordered.Count - 2; i++)
				{
					KeyValuePair<double, float> lower = ordered[i];
					KeyValuePair<double, float> upper = ordered[i + 1];
					if (time >= lower.Key && time <= upper.Key)
					{
						double fraction = (time - lower.Key) / (upper.Key - lower.Key);
						return lower.Value + (upper.Value - lower.Value) * (float)fraction;
					}
				}
				return 0f;
			}

			[CompilerGenerated]
			[Serializable]
			internal sealed class y0S5Q
			{
				public static readonly Et53.Wq1z5.y0S5Q au;

				public static Func<KeyValuePair<double, float>, double> av;

				public y0S5Q()
				{
				}

				static y0S5Q()
				{
					au = new Et53.Wq1z5.y0S5Q();
				}

				internal double z2ZRa(KeyValuePair<double, float> point)
				{
					return point.Key;
				}
			}
		}

		[StructLayout(LayoutKind.Auto)]
		[CompilerGenerated]
		private sealed class n8EZb
		{
			private x2MHd5.Sd06Tp.Hy1b9P w = new x2MHd5.Sd06Tp.Hy1b9P();

			public n8EZb(int seed)
			{
				this.w.c = seed;
			}

			[DebuggerNonUserCode]
			public float s7P9X(double x, double y)
			{
				return (float)new Random(checked(this.w.c ^ (int)Math.Round(x * 1000.0) ^ (int)Math.Round(y * 1000.0))).NextDouble();
			}
		}

		[StructLayout(LayoutKind.Auto)]
		[CompilerGenerated]
		private sealed class Qm8e6
		{
			public double L;

			public double m;

			public List<Ck3c5> q;
		}

		[StructLayout(LayoutKind.Auto)]
		[CompilerGenerated]
		private sealed class Pk60R
		{
			public int T;

			public float L;

			public double aw;

			public double M;

			public float m;
		}

		[StructLayout(LayoutKind.Auto)]
		[CompilerGenerated]
		internal sealed class a5FPk
		{
			public PointF L;

			public float U;

			public float s;

			public float b;
		}

		[StructLayout(LayoutKind.Auto)]
		[CompilerGenerated]
		private sealed class Dp64K
		{
			public float g;

			public float M;
		}

		internal struct k6J1Q
		{
			private Qr94P[,] q;

			public k6J1Q(int rows, int columns)
			{
				this.q = checked(new Qr94P[rows, columns]);
			}

			public Qr94P Xy2i0(int row, int column)
			{
				return this.q[row, column];
			}
		}

		internal struct Qr94P
		{
			public float c;

			public float j;

			public float O
			{
				get
				{
					return (float)Math.Sqrt((double)(this.c * this.c + this.j * this.j));
				}
			}
		}

		[StructLayout(LayoutKind.Auto)]
		[CompilerGenerated]
		private sealed class Zy94A
		{
			public double V;

			public double N;

			public string U;

			public Font G;

			public Color m;

			public PointF s;

			public PointF x;

			public float y;

			public float g;

			public float i;

			public float M;

			public s3E6K az;
		}

		[StructLayout(LayoutKind.Auto)]
		[CompilerGenerated]
		private sealed class Ly1a3
		{
			public List<Zn1e8> V;

			public Ly1a3()
			{
				this.V = new List<Zn1e8>();
			}
		}

		[StructLayout(LayoutKind.Auto)]
		[CompilerGenerated]
		private sealed class Ez83M
		{
			public string T;

			public Image g;

			public Ez83M()
			{
			}
		}

		[StructLayout(LayoutKind.Auto)]
		[CompilerGenerated]
		private sealed class k0SWd
		{
			private x2MHd5.Sd06Tp.Hy1b9P R = new x2MHd5.Sd06Tp.Hy1b9P();

			public k0SWd(int seed)
			{
				this.R.c = seed;
			}

			[DebuggerNonUserCode]
			public double q4SZy(double x, double y)
			{
				return Math.Sin(x) * Math.Cos(y) * new Random(checked(this.R.c ^ (int)Math.Round(x * 1000.0) ^ (int)Math.Round(y * 1000.0))).NextDouble();
			}
		}

		[StructLayout(LayoutKind.Auto)]
		[CompilerGenerated]
		private sealed class i5AXj
		{
			public List<Hj40W> y;
		}

		[StructLayout(LayoutKind.Auto)]
		[CompilerGenerated]
		private sealed class Hj40W
		{
			public PointF[] g;
		}

		[StructLayout(LayoutKind.Auto)]
		[CompilerGenerated]
		internal sealed class m0A9B
		{
			public PointF c;

			public float m;
		}

		[StructLayout(LayoutKind.Auto)]
		[CompilerGenerated]
		private sealed class w6NHd
		{
			public double y;
		}

		[CompilerGenerated]
		internal sealed class y2D0G
		{
			public y2D0G()
			{
			}

			[DebuggerNonUserCode]
			public float m2RPc(double time)
			{
				return (float)(Math.Cos(time * 0.3) * 0.5 + 0.5);
			}
		}

		[StructLayout(LayoutKind.Auto)]
		[CompilerGenerated]
		internal sealed class d4XBm
		{
			public double G;

			public double n;

			public float D;

			public double k;
		}

		[StructLayout(LayoutKind.Auto)]
		[CompilerGenerated]
		private sealed class Es80A
		{
			public int s;

			public float C;

			public float G;

			public float r;

			public Color ba;

			public float f;
		}

		[StructLayout(LayoutKind.Auto)]
		[CompilerGenerated]
		private sealed class k2L0D
		{
			public My60L T;
		}

		[StructLayout(LayoutKind.Auto)]
		[CompilerGenerated]
		private sealed class My60L
		{
			public string C;

			public PointF bb;

			public List<My60L> T;
		}

		[StructLayout(LayoutKind.Auto)]
		[CompilerGenerated]
		private sealed partial class Hi60F
		{
			public int T;

			public AsyncTaskMethodBuilder<object> D;

			internal List<object> q;

			internal Et53 bc;

			internal d5P2Q a;

			internal int e;

			internal List<Task<Fd5a2>> bd;

			internal int L;

			internal int U;

			internal int N;

			internal List<object> t;

			internal Fd5a2[] x;

			internal TaskAwaiter<Fd5a2[]> be;
		}
	}
}
