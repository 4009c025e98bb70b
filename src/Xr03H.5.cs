using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using System.Text;
using Microsoft.VisualBasic.CompilerServices;
namespace k2DNn7
{
	public partial class Xr03H
	{
		public Bitmap g3F0N(int width, int height, double threshold)
		{
			Bitmap bitmap = new Bitmap(width, height);
			Graphics graphics = Graphics.FromImage(bitmap);
			try
			{
				graphics.Clear(Color.Black);
				foreach (object node in this.objectList.Values)
				{
					PointF from = this.ProjectPoint(NewLateBinding.LateGet(node, null, x2MHd5.k8BEm9.j1WAm8.Qi58Xk.Pn18Ad(null, 7, 526090674, null), new object[0], null, null, null));
					foreach (object other in this.objectList.Values)
					{
						if (!Operators.ConditionalCompareObjectLess(NewLateBinding.LateGet(node, null, x2MHd5.k8BEm9.o4BYx8.a2N5Td(2L, 692280426, 6), new object[0], null, null, null), NewLateBinding.LateGet(other, null, x2MHd5.k8BEm9.o4BYx8.a2N5Td(10L, 692280424, 4), new object[0], null, null, null), false))
						{
							continue;
						}
						object[] args = new object[]
						{
							NewLateBinding.LateGet(node, null, x2MHd5.k8BEm9.j1WAm8.Qi58Xk.Pn18Ad(null, 3, 526090678, null), new object[0], null, null, null),
							NewLateBinding.LateGet(other, null, x2MHd5.k8BEm9.j1WAm8.Qi58Xk.Pn18Ad(null, 6, 526090675, null), new object[0], null, null, null)
						};
						bool[] copyBack = new bool[] { true, true };
						object distance = NewLateBinding.LateGet(this._calibrationManager, null, x2MHd5.k8BEm9.o4BYx8.a2N5Td(3L, 692280382, 1), args, null, null, copyBack);
						if (copyBack[0])
						{
							NewLateBinding.LateSetComplex(node, null, x2MHd5.k8BEm9.j1WAm8.Qi58Xk.Pn18Ad(null, 0, 526090677, null), new object[] { args[0] }, null, null, true, false);
						}
						if (copyBack[1])
						{
							NewLateBinding.LateSetComplex(other, null, x2MHd5.k8BEm9.j1WAm8.Qi58Xk.Pn18Ad(null, 7, 526090674, null), new object[] { args[1] }, null, null, true, false);
						}
						if (Operators.ConditionalCompareObjectLess(distance, threshold, false))
						{
							PointF to = this.ProjectPoint(NewLateBinding.LateGet(other, null, x2MHd5.k8BEm9.j1WAm8.Qi58Xk.Pn18Ad(null, 3, 526090678, null), new object[0], null, null, null));
							graphics.DrawLine(Pens.Cyan, from.X, from.Y, to.X, to.Y);
						}
					}
					object colorValue = NewLateBinding.LateGet(node, null, x2MHd5.Sd06Tp.k8F5Jo(3, 1639070159, '\u001A', typeof(Et53.z3W5R)), new object[0], null, null, null);
					Color color = colorValue == null ? default(Color) : (Color)colorValue;
					graphics.FillEllipse(new SolidBrush(color), from.X - 3f, from.Y - 3f, 6f, 6f);
				}
			}
			finally
			{
				if (graphics != null)
				{
					((IDisposable)graphics).Dispose();
				}
			}
			return bitmap;
		}
		public void Pb89G(string path, int width, int height, double threshold)
		{
			Bitmap bitmap = this.g3F0N(width, height, threshold);
			bitmap.Save(path, ImageFormat.Png);
			bitmap.Dispose();
		}
		public double e9T3N(double threshold)
		{
			checked
			{
				int num = 0;
				foreach (object current in this.objectList.Values)
				{
					foreach (object current2 in this.objectList.Values)
					{
						if (!Operators.ConditionalCompareObjectLess(NewLateBinding.LateGet(current, null, x2MHd5.k8BEm9.o4BYx8.a2N5Td(15L, 692280427, 7), new object[0], null, null, null), NewLateBinding.LateGet(current2, null, x2MHd5.k8BEm9.o4BYx8.a2N5Td(2L, 692280428, 0), new object[0], null, null, null), false))
						{
							continue;
						}
						object[] args = new object[]
						{
							NewLateBinding.LateGet(current, null, x2MHd5.k8BEm9.j1WAm8.Qi58Xk.Pn18Ad(null, 1, 526090676, null), new object[0], null, null, null),
							NewLateBinding.LateGet(current2, null, x2MHd5.k8BEm9.j1WAm8.Qi58Xk.Pn18Ad(null, 8, 526090685, null), new object[0], null, null, null)
						};
						bool[] copyBack = new bool[] { true, true };
						object distance = NewLateBinding.LateGet(this._calibrationManager, null, x2MHd5.k8BEm9.o4BYx8.a2N5Td(3L, 692280382, 1), args, null, null, copyBack);
						if (copyBack[0])
						{
							NewLateBinding.LateSetComplex(current, null, x2MHd5.k8BEm9.j1WAm8.Qi58Xk.Pn18Ad(null, 2, 526090679, null), new object[] { args[0] }, null, null, true, false);
						}
						if (copyBack[1])
						{
							NewLateBinding.LateSetComplex(current2, null, x2MHd5.k8BEm9.j1WAm8.Qi58Xk.Pn18Ad(null, 0, 526090677, null), new object[] { args[1] }, null, null, true, false);
						}
						if (Operators.ConditionalCompareObjectLess(distance, threshold, false))
						{
							num++;
						}
					}
				}
				return num / ((this.objectList.Count * (this.objectList.Count - 1)) / 2d);
			}
		}
		public void Ez36M(double threshold, double target)
		{
			this.e9T3N(threshold);
			foreach (object current in this.objectList.Values)
			{
				if (Conversions.ToBoolean(Operators.NotObject(NewLateBinding.LateGet(current, null, x2MHd5.k8BEm9.j1WAm8.Qi58Xk.Ed7y3D(null, 1305261404, 4), new object[0], null, null, null))))
				{
					this.q6JTw();
					NewLateBinding.LateSet(current, null, x2MHd5.k8BEm9.j1WAm8.Qi58Xk.Pn18Ad(null, 8, 526090685, null), new object[]
					{
						new object()
					}, null, null);
				}
			}
			this.RenderObjects();
		}
		public string q3F0Y(double threshold)
		{
			StringBuilder obj = new StringBuilder();
			obj.AppendLine(x2MHd5.k8BEm9.j1WAm8.c6J8Kd(4, 6, 2054415964));
			obj.AppendLine(string.Format(x2MHd5.k8BEm9.o4BYx8.a2N5Td(12L, 692280061, 4), threshold));
			obj.AppendLine(string.Format(x2MHd5.k8BEm9.j1WAm8.Qi58Xk.Pn18Ad(null, 6, 526091776, null), this.e9T3N(threshold)));
			return obj.ToString();
		}
		public void e6T4J(string path, double threshold)
		{
			File.WriteAllText(path, this.q3F0Y(threshold));
		}
		public Dictionary<string, int> w7TGx(int clusterCount)
		{
			checked
			{
				Dictionary<string, int> dictionary = new Dictionary<string, int>();
				List<object> centers = new List<object>();
				int num = clusterCount - 1;
				for (int num2 = 0; num2 <= num; num2++)
				{
					centers.Add(2546);
				}
				foreach (object current in this.objectList.Values)
				{
					double num3 = double.MaxValue;
					int value = 0;
					int last = centers.Count - 1;
					for (int i = 0; i <= last; i++)
					{
						object[] args = new object[]
						{
							NewLateBinding.LateGet(current, null, x2MHd5.k8BEm9.j1WAm8.Qi58Xk.Pn18Ad(null, 6, 526090675, null), new object[0], null, null, null),
							centers[i]
						};
						bool[] copyBack = new bool[] { true, true };
						object distance = NewLateBinding.LateGet(this._calibrationManager, null, x2MHd5.k8BEm9.o4BYx8.a2N5Td(10L, 692280378, 5), args, null, null, copyBack);
						if (copyBack[0])
						{
							NewLateBinding.LateSetComplex(current, null, x2MHd5.k8BEm9.j1WAm8.Qi58Xk.Pn18Ad(null, 4, 526090673, null), new object[] { args[0] }, null, null, true, false);
						}
						if (copyBack[1])
						{
							centers[i] = args[1];
						}
						if (Operators.ConditionalCompareObjectLess(distance, num3, false))
						{
							num3 = Conversions.ToDouble(distance);
							value = i;
						}
					}
					dictionary.Add(Conversions.ToString(NewLateBinding.LateGet(current, null, x2MHd5.k8BEm9.o4BYx8.a2N5Td(4L, 692280431, 3), new object[0], null, null, null)), value);
				}
				return dictionary;
			}
		}
	}
}
