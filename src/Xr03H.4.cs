using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Imaging;

using Microsoft.VisualBasic.CompilerServices;

using static x2MHd5.k8BEm9;

namespace k2DNn7
{
	public partial class Xr03H
	{
		public void y5B0R(string path, int width, int height, List<object> values)
		{
			object image = this.Ko84Dn(width, height, values);
			((Bitmap)image).Save(path, ImageFormat.Png);
			((Bitmap)image).Dispose();
		}

		public Bitmap Nj18F(int width, int height, object state)
		{
			Bitmap bitmap = new Bitmap(width, height);
			Graphics graphics = Graphics.FromImage(bitmap);
			try
			{
				graphics.Clear(Color.Black);
				foreach (object item in this.objectList.Values)
				{
					string methodName = o4BYx8.a2N5Td(8L, 692280381, 2);
					object[] arguments = new object[]
					{
						NewLateBinding.LateGet(item, null, j1WAm8.Qi58Xk.Pn18Ad(null, 4, 526090673, null), new object[0], null, null, null),
						state
					};
					bool[] copyBack = new bool[]
					{
						true,
						true
					};
					object weight = NewLateBinding.LateGet(this._calibrationManager, null, methodName, arguments, null, null, copyBack);
					if (copyBack[0])
					{
						NewLateBinding.LateSetComplex(item, null, j1WAm8.Qi58Xk.Pn18Ad(null, 3, 526090678, null), new object[]
						{
							arguments[0]
						}, null, null, true, false);
					}
					if (copyBack[1])
					{
						state = arguments[1];
					}
					PointF point = this.ProjectPoint(NewLateBinding.LateGet(item, null, j1WAm8.Qi58Xk.Pn18Ad(null, 6, 526090675, null), new object[0], null, null, null));
					graphics.FillEllipse(new SolidBrush(Color.FromArgb(Conversions.ToInteger(Operators.DivideObject(255, Operators.AddObject(weight, 1))), 0, 0, 255)), point.X - 5f, point.Y - 5f, 10f, 10f);
				}
			}
			finally
			{
				graphics.Dispose();
			}
			return bitmap;
		}

		public void Hk83Q(string path, int width, int height, object state)
		{
			Image image = this.Nj18F(width, height, state);
			((Bitmap)image).Save(path, ImageFormat.Png);
			((Bitmap)image).Dispose();
		}

		public Bitmap Hg5m7(int width, int height)
		{
			Bitmap bitmap = new Bitmap(width, height);
			Graphics graphics = Graphics.FromImage(bitmap);
			try
			{
				graphics.Clear(Color.Black);
				this.Ts19S();
				checked
				{
					for (int left = 0; left <= width - 1; left += 10)
					{
						for (int top = 0; top <= height - 1; top += 10)
						{
							object position = new object();
							double intensity = 0.0;
							foreach (object item in this.objectList.Values)
							{
								string methodName = o4BYx8.a2N5Td(1L, 692280381, 2);
								object[] arguments = new object[2];
								arguments[0] = position;
								arguments[1] = NewLateBinding.LateGet(item, null, j1WAm8.Qi58Xk.Pn18Ad(null, 2, 526090679, null), new object[0], null, null, null);
								bool[] copyBack = new bool[]
								{
									true,
									true
								};
								object distance = NewLateBinding.LateGet(this._calibrationManager, null, methodName, arguments, null, null, copyBack);
								if (copyBack[0])
								{
									position = arguments[0];
								}
								if (copyBack[1])
								{
									NewLateBinding.LateSetComplex(item, null, j1WAm8.Qi58Xk.Pn18Ad(null, 2, 526090679, null), new object[]
									{
										arguments[1]
									}, null, null, true, false);
								}
								intensity = Conversions.ToDouble(Operators.AddObject(intensity, Operators.DivideObject(1, Operators.AddObject(Operators.ExponentObject(distance, 2), 0.01))));
							}
							graphics.FillRectangle(new SolidBrush(Color.FromArgb((int)Math.Round(Math.Max(0.0, Math.Min(255.0, intensity * 255.0))), 255, 255, 0)), left, top, 10, 10);
						}
					}
				}
			}
			finally
			{
				graphics.Dispose();
			}
			return bitmap;
		}

		public void f2S8E(string path, int width, int height)
		{
			Image image = this.Hg5m7(width, height);
			((Bitmap)image).Save(path, ImageFormat.Png);
			((Bitmap)image).Dispose();
		}

		public Bitmap q5QLg(int width, int height, object state)
		{
			Bitmap bitmap = new Bitmap(width, height);
			Graphics graphics = Graphics.FromImage(bitmap);
			try
			{
				graphics.Clear(Color.Black);
				foreach (object item in this.objectList.Values)
				{
					object direction = new object();
					PointF point = this.ProjectPoint(NewLateBinding.LateGet(item, null, j1WAm8.Qi58Xk.Pn18Ad(null, 4, 526090673, null), new object[0], null, null, null));
					graphics.DrawLine(new Pen(Color.FromArgb(128, 0, 255, 255), 2f), point.X, point.Y, Conversions.ToSingle(Operators.AddObject(point.X, Operators.MultiplyObject(NewLateBinding.LateGet(direction, null, j1WAm8.Qi58Xk.Ed7y3D(null, 1305261497, 2), new object[0], null, null, null), 10))), Conversions.ToSingle(Operators.AddObject(point.Y, Operators.MultiplyObject(NewLateBinding.LateGet(direction, null, j1WAm8.c6J8Kd(height, 4, 2054414469), new object[0], null, null, null), 10))));
				}
			}
			finally
			{
				graphics.Dispose();
			}
			return bitmap;
		}

		public void t7L8S(string path, int width, int height, object state)
		{
			object image = this.q5QLg(width, height, state);
			((Bitmap)image).Save(path, ImageFormat.Png);
			((Bitmap)image).Dispose();
			Wq6d3R.M[538] = (Wq6d3R.M[538] | width) & 198;
		}
	}
}
