using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Runtime.CompilerServices;
using System.Media;
using System.Net.Sockets;
using System.Windows.Forms;
using Microsoft.VisualBasic;
using Microsoft.VisualBasic.CompilerServices;

namespace k2DNn7
{
	public partial class Xr03H
	{
		public void Gp5b9E(int a, int b, double c)
		{
			Image image = this.RenderStreak(a, b, c);
			checked
			{
				Graphics graphics = Graphics.FromImage((Image)this._transparentCanvas);
				try
				{
					graphics.DrawImage((Image)((Bitmap)((object)image)), 0, 0);
				}
				finally
				{
					if (graphics != null)
					{
						graphics.Dispose();
					}
				}
				((Bitmap)((object)image)).Dispose();
			}
		}

		public void x6D5Tr(object a, double b)
		{
			Dictionary<string, object>.ValueCollection.Enumerator enumerator = this.objectList.Values.GetEnumerator();
			checked
			{
				try
				{
					while (enumerator.MoveNext())
					{
						object expression = RuntimeHelpers.GetObjectValue(enumerator.Current);
						bool flag = Conversions.ToBoolean(Operators.NotObject(NewLateBinding.LateGet(expression, null, "NB", new object[0], null, null, null)));
						if (flag)
						{
							double num = Math.Sqrt(Conversions.ToDouble(Operators.AddObject(Operators.AddObject(Operators.ExponentObject(Operators.SubtractObject(NewLateBinding.LateGet(NewLateBinding.LateGet(expression, null, "Position", new object[0], null, null, null), null, "X", new object[0], null, null, null), NewLateBinding.LateGet(a, null, "X", new object[0], null, null, null)), 2), Operators.ExponentObject(Operators.SubtractObject(NewLateBinding.LateGet(NewLateBinding.LateGet(expression, null, "Position", new object[0], null, null, null), null, "Y", new object[0], null, null, null), NewLateBinding.LateGet(a, null, "Y", new object[0], null, null, null)), 2)), Operators.ExponentObject(Operators.SubtractObject(NewLateBinding.LateGet(NewLateBinding.LateGet(expression, null, "Position", new object[0], null, null, null), null, "Z", new object[0], null, null, null), NewLateBinding.LateGet(a, null, "Z", new object[0], null, null, null)), 2))));
							bool flag2 = num < 1.0;
							if (flag2)
							{
								NewLateBinding.LateSet(expression, null, "__Sc__topC", new object[]
								{
									Color.FromArgb(Conversions.ToInteger(NewLateBinding.LateGet(null, typeof(Math), "Min", new object[]
									{
										255,
										Operators.AddObject(NewLateBinding.LateGet(NewLateBinding.LateGet(expression, null, "__Sc__topC", new object[0], null, null, null), null, "R", new object[0], null, null, null), (int)Math.Round(b * 50.0))
									}, null, null, null)), Conversions.ToInteger(NewLateBinding.LateGet(null, typeof(Math), "Min", new object[]
									{
										255,
										Operators.AddObject(NewLateBinding.LateGet(NewLateBinding.LateGet(expression, null, "__Sc__topC", new object[0], null, null, null), null, "G", new object[0], null, null, null), (int)Math.Round(b * 50.0))
									}, null, null, null)), Conversions.ToInteger(NewLateBinding.LateGet(null, typeof(Math), "Min", new object[]
									{
										255,
										Operators.AddObject(NewLateBinding.LateGet(NewLateBinding.LateGet(expression, null, "__Sc__topC", new object[0], null, null, null), null, "B", new object[0], null, null, null), (int)Math.Round(b * 50.0))
									}, null, null, null)))
								}, null, null);
								object expression2 = NewLateBinding.LateGet(expression, null, "Velocity", new object[0], null, null, null);
								NewLateBinding.LateSetComplex(expression2, null, "X", new object[]
								{
									Operators.AddObject(NewLateBinding.LateGet(expression2, null, "X", new object[0], null, null, null), b * 0.1)
								}, null, null, false, true);
							}
						}
					}
				}
				finally
				{
					enumerator.Dispose();
				}
				RenderObjects();
			}
		}

		public Bitmap Pq4g5A(int a, int b, object c)
		{
			Bitmap result;
			checked
			{
				object obj = new Bitmap(a, b);
				IDisposable disposable = Graphics.FromImage((Bitmap)obj);
				try
				{
					((Graphics)((object)disposable)).Clear(Color.Transparent);
					Dictionary<string, object>.ValueCollection.Enumerator enumerator = this.objectList.Values.GetEnumerator();
					try
					{
						while (enumerator.MoveNext())
						{
							object expression = RuntimeHelpers.GetObjectValue(enumerator.Current);
							double num = Math.Sqrt(Conversions.ToDouble(Operators.AddObject(Operators.AddObject(Operators.ExponentObject(Operators.SubtractObject(NewLateBinding.LateGet(NewLateBinding.LateGet(expression, null, "Position", new object[0], null, null, null), null, "X", new object[0], null, null, null), NewLateBinding.LateGet(c, null, "X", new object[0], null, null, null)), 2), Operators.ExponentObject(Operators.SubtractObject(NewLateBinding.LateGet(NewLateBinding.LateGet(expression, null, "Position", new object[0], null, null, null), null, "Y", new object[0], null, null, null), NewLateBinding.LateGet(c, null, "Y", new object[0], null, null, null)), 2)), Operators.ExponentObject(Operators.SubtractObject(NewLateBinding.LateGet(NewLateBinding.LateGet(expression, null, "Position", new object[0], null, null, null), null, "Z", new object[0], null, null, null), NewLateBinding.LateGet(c, null, "Z", new object[0], null, null, null)), 2))));
							double value = 255.0 * Math.Exp(-num * 2.0);
							PointF pointF = this.ProjectPoint(RuntimeHelpers.GetObjectValue(NewLateBinding.LateGet(expression, null, "Position", new object[0], null, null, null)));
							((Graphics)((object)disposable)).FillEllipse(new SolidBrush(Color.FromArgb((int)Math.Round(value), 255, 255, 255)), pointF.X - 3f, pointF.Y - 3f, 6f, 6f);
						}
					}
					finally
					{
						enumerator.Dispose();
					}
					PointF pointF2 = this.ProjectPoint(RuntimeHelpers.GetObjectValue(c));
					((Graphics)((object)disposable)).FillEllipse(new SolidBrush(Color.White), pointF2.X - 5f, pointF2.Y - 5f, 10f, 10f);
				}
				finally
				{
					if (disposable != null)
					{
						disposable.Dispose();
					}
				}
				result = (Bitmap)obj;
			}
			return result;
		}

		public void n3G0By(int a, int b, object c)
		{
			Bitmap image = this.Pq4g5A(a, b, RuntimeHelpers.GetObjectValue(c));
			checked
			{
				Graphics graphics = Graphics.FromImage((Image)this._transparentCanvas);
				try
				{
					graphics.DrawImage((Image)image, 0, 0);
				}
				finally
				{
					if (graphics != null)
					{
						graphics.Dispose();
					}
				}
				((Image)image).Dispose();
			}
		}

		public Bitmap f5P6Gg(int a, int b, double c)
		{
			Image expression = checked(new Bitmap(a, b));
			Graphics graphics = Graphics.FromImage((Image)((Bitmap)((object)expression)));
			checked
			{
				Bitmap result;
				try
				{
					((Graphics)((object)graphics)).Clear(Color.Transparent);
					int num = a - 1;
					for (int i = 0; i <= num; i++)
					{
						int num2 = b - 1;
						for (int j = 0; j <= num2; j++)
						{
							double num3 = (double)i / 50.0;
							double num4 = (double)j / 50.0;
							long ticks = DateTime.Now.Ticks;
							double num5 = this.y5DCk(num3, num4, ticks) * c * 255.0;
							bool flag = num5 > 100.0;
							if (flag)
							{
								((Graphics)((object)graphics)).FillRectangle(new SolidBrush(Color.FromArgb((int)Math.Round(num5), 0, (int)Math.Round(num5), (int)Math.Round(num5))), i, j, 1, 1);
							}
						}
					}
				}
				finally
				{
					if (graphics != null)
					{
						graphics.Dispose();
					}
				}
				result = (Bitmap)((object)expression);
				return result;
			}
		}

		public void Zr5f8P(int a, int b, double c)
		{
			Image image = this.f5P6Gg(a, b, c);
			checked
			{
				Graphics graphics = Graphics.FromImage((Image)this._transparentCanvas);
				try
				{
					graphics.DrawImage((Image)((Bitmap)((object)image)), 0, 0);
				}
				finally
				{
					if (graphics != null)
					{
						graphics.Dispose();
					}
				}
				((Bitmap)((object)image)).Dispose();
			}
		}

		public void Wm90Zi(double a)
		{
			Dictionary<string, object>.ValueCollection.Enumerator enumerator = this.objectList.Values.GetEnumerator();
			checked
			{
				try
				{
					while (enumerator.MoveNext())
					{
						object obj = RuntimeHelpers.GetObjectValue(enumerator.Current);
						bool flag = Conversions.ToBoolean(Operators.NotObject(NewLateBinding.LateGet(obj, null, "Deform", new object[0], null, null, null)));
						if (flag)
						{
							double p = Conversions.ToDouble(Operators.DivideObject(NewLateBinding.LateGet(NewLateBinding.LateGet(obj, null, "Position", new object[0], null, null, null), null, "X", new object[0], null, null, null), 50));
							double q = Conversions.ToDouble(Operators.DivideObject(NewLateBinding.LateGet(NewLateBinding.LateGet(obj, null, "Position", new object[0], null, null, null), null, "Z", new object[0], null, null, null), 50));
							DateTime now = DateTime.Now;
							double num = this.y5DCk(p, q, now.Ticks);
							NewLateBinding.LateSet(obj, null, "__Sc__DeformOffset", new object[]
							{
								new object()
							}, null, null);
						}
					}
				}
				finally
				{
					enumerator.Dispose();
				}
				RenderObjects();
			}
		}
	}
}
