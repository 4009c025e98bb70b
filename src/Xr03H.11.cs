using System;
using System.Drawing;
using System.Runtime.CompilerServices;
using Microsoft.VisualBasic;
using Microsoft.VisualBasic.CompilerServices;

namespace k2DNn7
{
	public partial class Xr03H
	{
		public void Mo7n1G(int a, int b, double c)
		{
			object image = this.Fe9y8(a, b, c);
			Graphics graphics = Graphics.FromImage((Image)this._transparentCanvas);
			try
			{
				graphics.DrawImage(image as Bitmap, 0, 0);
			}
			finally
			{
				if (graphics != null)
				{
					((IDisposable)graphics).Dispose();
				}
			}
			((Bitmap)image).Dispose();
		}

		public void o8XDi6(object a, double b)
		{
			foreach (object obj in this.objectList.Values)
			{
				if (Conversions.ToBoolean(Operators.NotObject(NewLateBinding.LateGet(obj, null, x2MHd5.k8BEm9.j1WAm8.Qi58Xk.Ed7y3D(null, 1305261401, 1), new object[0], null, null, null))))
				{
					NewLateBinding.LateSet(obj, null, x2MHd5.Sd06Tp.k8F5Jo(7, 1639071105, 'É', typeof(Xr03H.Ci93Ka)), new object[]
					{
						new object()
					}, null, null);
					NewLateBinding.LateSet(obj, null, x2MHd5.k8BEm9.j1WAm8.Qi58Xk.Pn18Ad(null, 4, 526090673, null), new object[]
					{
						new object()
					}, null, null);
					if (Operators.ConditionalCompareObjectLess(NewLateBinding.LateGet(NewLateBinding.LateGet(obj, null, x2MHd5.k8BEm9.j1WAm8.Qi58Xk.Pn18Ad(null, 8, 526090685, null), new object[0], null, null, null), null, x2MHd5.k8BEm9.j1WAm8.Qi58Xk.Pn18Ad(null, 2, 526090675, null), new object[0], null, null, null), 0, false))
					{
						NewLateBinding.LateSetComplex(NewLateBinding.LateGet(obj, null, x2MHd5.k8BEm9.j1WAm8.Qi58Xk.Pn18Ad(null, 7, 526090674, null), new object[0], null, null, null), null, x2MHd5.k8BEm9.j1WAm8.Qi58Xk.Pn18Ad(null, 2, 526090675, null), new object[]
						{
							0
						}, null, null, false, true);
					}
				}
			}
			this.RenderObjects();
		}

		public Bitmap t0P7Bz(int a, int b, object c, double e)
		{
			object result;
			checked
			{
				Image image = new Bitmap(a, b);
				Graphics graphics = Graphics.FromImage((Bitmap)image);
				try
				{
					graphics.Clear(Color.Transparent);
					for (int px = 0; px <= a - 1; px += 20)
					{
						for (int py = 0; py <= b - 1; py += 20)
						{
							object p = RuntimeHelpers.GetObjectValue(this.Lw47Y(px, py, 0.0));
							object q = RuntimeHelpers.GetObjectValue(new object());
							PointF pointF = ProjectPoint(RuntimeHelpers.GetObjectValue(p));
							PointF pointF2 = ProjectPoint(RuntimeHelpers.GetObjectValue(q));
							graphics.DrawLine(new Pen(Color.FromArgb(128, 200, 200, 200), 1f), pointF.X, pointF.Y, pointF2.X, pointF2.Y);
						}
					}
				}
				finally
				{
					if (graphics != null)
					{
						((IDisposable)graphics).Dispose();
					}
				}
				result = image;
			}
			return result as Bitmap;
		}

		public void He4r8A(int a, int b, object c, double e)
		{
			Image image = this.t0P7Bz(a, b, RuntimeHelpers.GetObjectValue(c), e);
			Graphics graphics = Graphics.FromImage((Image)this._transparentCanvas);
			try
			{
				graphics.DrawImage(image, 0, 0);
			}
			finally
			{
				if (graphics != null)
				{
					((IDisposable)graphics).Dispose();
				}
			}
			image.Dispose();
		}

		public Bitmap Ez2a3C(int a, int b, double c)
		{
			object result;
			checked
			{
				Image image = new Bitmap(a, b);
				Graphics graphics = Graphics.FromImage(image as Bitmap);
				try
				{
					graphics.Clear(Color.Transparent);
					for (int px = 0; px <= a - 1; px++)
					{
						for (int py = 0; py <= b - 1; py++)
						{
							if (VBMath.Rnd() < c)
							{
								double green = y5DCk((double)px / 50.0, (double)py / 50.0, 0.0) * 255.0;
								graphics.FillEllipse(new SolidBrush(Color.FromArgb(0, (int)Math.Round(green), 0)), px - 2, py - 2, 4, 4);
							}
						}
					}
				}
				finally
				{
					if (graphics != null)
					{
						((IDisposable)graphics).Dispose();
					}
				}
				result = image;
			}
			return result as Bitmap;
		}

		public void Pq50Mx(int a, int b, double c)
		{
			Image image = this.Ez2a3C(a, b, c);
			Graphics graphics = Graphics.FromImage((Image)this._transparentCanvas);
			try
			{
				graphics.DrawImage(image, 0, 0);
			}
			finally
			{
				if (graphics != null)
				{
					((IDisposable)graphics).Dispose();
				}
			}
			image.Dispose();
		}

		public void Ra2w1L(double a)
		{
			foreach (object obj in this.objectList.Values)
			{
				if (Conversions.ToBoolean(Operators.NotObject(NewLateBinding.LateGet(obj, null, x2MHd5.k8BEm9.j1WAm8.Qi58Xk.Ed7y3D(null, 1305261407, 7), new object[0], null, null, null))))
				{
					double noiseX = Conversions.ToDouble(NewLateBinding.LateGet(NewLateBinding.LateGet(obj, null, x2MHd5.k8BEm9.j1WAm8.Qi58Xk.Pn18Ad(null, 7, 526090674, null), new object[0], null, null, null), null, x2MHd5.k8BEm9.j1WAm8.Qi58Xk.Ed7y3D(null, 1305261502, 5), new object[0], null, null, null));
					double noiseY = Conversions.ToDouble(NewLateBinding.LateGet(NewLateBinding.LateGet(obj, null, x2MHd5.k8BEm9.j1WAm8.Qi58Xk.Pn18Ad(null, 4, 526090673, null), new object[0], null, null, null), null, x2MHd5.k8BEm9.j1WAm8.c6J8Kd(1, 4, 2054414469), new object[0], null, null, null));
					DateTime now = DateTime.Now;
					double noise = y5DCk(noiseX, noiseY, now.Ticks);
					object target = NewLateBinding.LateGet(obj, null, x2MHd5.k8BEm9.j1WAm8.Qi58Xk.Pn18Ad(null, 1, 526090676, null), new object[0], null, null, null);
					NewLateBinding.LateSetComplex(target, null, x2MHd5.k8BEm9.j1WAm8.Qi58Xk.Pn18Ad(null, 2, 526090675, null), new object[]
					{
						Operators.SubtractObject(NewLateBinding.LateGet(target, null, x2MHd5.k8BEm9.j1WAm8.Qi58Xk.Pn18Ad(null, 7, 526090678, null), new object[0], null, null, null), noise * a * 0.01)
					}, null, null, false, true);
					if (Operators.ConditionalCompareObjectLess(NewLateBinding.LateGet(NewLateBinding.LateGet(obj, null, x2MHd5.k8BEm9.j1WAm8.Qi58Xk.Pn18Ad(null, 6, 526090675, null), new object[0], null, null, null), null, x2MHd5.k8BEm9.j1WAm8.Qi58Xk.Pn18Ad(null, 5, 526090676, null), new object[0], null, null, null), 0, false))
					{
						NewLateBinding.LateSetComplex(NewLateBinding.LateGet(obj, null, x2MHd5.k8BEm9.j1WAm8.Qi58Xk.Pn18Ad(null, 0, 526090677, null), new object[0], null, null, null), null, x2MHd5.k8BEm9.j1WAm8.Qi58Xk.Pn18Ad(null, 8, 526090681, null), new object[]
						{
							0
						}, null, null, false, true);
					}
				}
			}
			this.RenderObjects();
		}

		public Bitmap s8F2Tn(int a, int b, double c)
		{
			object result;
			checked
			{
				Image image = new Bitmap(a, b);
				IDisposable disposable = Graphics.FromImage(image as Bitmap);
				try
				{
					((Graphics)disposable).Clear(Color.Black);
					foreach (object obj in this.objectList.Values)
					{
						double x = Conversions.ToDouble(NewLateBinding.LateGet(NewLateBinding.LateGet(obj, null, x2MHd5.k8BEm9.j1WAm8.Qi58Xk.Pn18Ad(null, 0, 526090677, null), new object[0], null, null, null), null, x2MHd5.k8BEm9.j1WAm8.Qi58Xk.Ed7y3D(null, 1305261500, 7), new object[0], null, null, null));
						double y = Conversions.ToDouble(NewLateBinding.LateGet(NewLateBinding.LateGet(obj, null, x2MHd5.k8BEm9.j1WAm8.Qi58Xk.Pn18Ad(null, 4, 526090673, null), new object[0], null, null, null), null, x2MHd5.k8BEm9.j1WAm8.c6J8Kd(15, 7, 2054414470), new object[0], null, null, null));
						DateTime now = DateTime.Now;
						double noise = y5DCk(x, y, now.Ticks);
						double red = noise * c * 255.0;
						PointF pointF = ProjectPoint(RuntimeHelpers.GetObjectValue(NewLateBinding.LateGet(obj, null, x2MHd5.k8BEm9.j1WAm8.Qi58Xk.Pn18Ad(null, 3, 526090678, null), new object[0], null, null, null)));
						((Graphics)disposable).FillEllipse(new SolidBrush(Color.FromArgb((int)Math.Round(red), 100, 100)), (float)(pointF.X - 3f), (float)(pointF.Y - 3f), 6f, 6f);
					}
				}
				finally
				{
					if (disposable != null)
					{
						disposable.Dispose();
					}
				}
				result = image;
			}
			return result as Bitmap;
		}

		public void Cz90Sc(int a, int b, double c)
		{
			Image image = this.s8F2Tn(a, b, c);
			Graphics graphics = Graphics.FromImage((Image)this._transparentCanvas);
			try
			{
				graphics.DrawImage(image, 0, 0);
			}
			finally
			{
				if (graphics != null)
				{
					((IDisposable)graphics).Dispose();
				}
			}
			image.Dispose();
		}
	}
}
