using System;
using System.Collections;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.IO;
using System.Text;
using Microsoft.VisualBasic.CompilerServices;
namespace k2DNn7
{
	public partial class Et53
	{
		public void j1BK(string path)
		{
			StringBuilder stringBuilder = new StringBuilder();
			stringBuilder.AppendLine(string.Format(x2MHd5.k8BEm9.p0D8Fw(null, 387588621, 6, 31), outputName));
			stringBuilder.AppendLine(string.Format(x2MHd5.k8BEm9.j1WAm8.c6J8Kd(6, 6, 2054415029), state.a));
			stringBuilder.AppendLine(string.Format(x2MHd5.k8BEm9.j1WAm8.Qi58Xk.Ed7y3D(null, 1305261074, 7), state.y));
			stringBuilder.AppendLine(string.Format(x2MHd5.k8BEm9.j1WAm8.Qi58Xk.Pn18Ad(path, 4, 526090311, null), currentStyle));
			stringBuilder.AppendLine();
			stringBuilder.AppendLine(x2MHd5.Sd06Tp.k8F5Jo(7, 1639069790, '/', typeof(q4SMe.Ji0q3)));
			foreach (y8MSq entry in timelineEntries)
			{
				stringBuilder.AppendLine(string.Format(x2MHd5.k8BEm9.j1WAm8.Qi58Xk.Pn18Ad(path, 8, 526090310, null), entry.y, entry.m, entry.s));
			}
			System.IO.File.WriteAllText(path, stringBuilder.ToString());
			Lr8z(string.Format(x2MHd5.k8BEm9.o4BYx8.a2N5Td(13L, 692280889, 2), path));
		}

		public int Te4s()
		{
			return frameIndex;
		}

		public string Ri50()
		{
			return lastError;
		}

		private void Lr8z(string message)
		{
			if (state.g)
			{
				string entry = string.Format(x2MHd5.k8BEm9.p0D8Fw(null, 387588582, 3, 6), System.DateTime.Now, message, System.Environment.NewLine);
			}
		}

		public object p8XN(object source, Dictionary<double, float> curve)
		{
			List<k2S3B> list = new List<k2S3B>();
			double step = Conversions.ToDouble(Operators.DivideObject(1.0, NewLateBinding.LateGet(source, null, x2MHd5.k8BEm9.j1WAm8.Qi58Xk.Pn18Ad(null, 8, 526091181, null), new object[0], null, null, null)));
			Wq1z5 interpolator = new Wq1z5(curve);
			double end = Conversions.ToDouble(NewLateBinding.LateGet(source, null, x2MHd5.k8BEm9.p0D8Fw(null, 387588689, 2, 16), new object[0], null, null, null));
			bool ascending = step >= 0.0;
			for (double time = 0.0; ascending ? time <= end : time >= end; time += step)
			{
				float intensity = interpolator.b0QSa(time);
				Ly2r7 style = z8F0(intensity);
				k2S3B frame = new k2S3B();
				frame.F = time;
				frame.c = style;
				frame.w = checked((int)Math.Round((double)Math.Max(2f, intensity * 5f)));
				frame.s = Math.Min(1.0, intensity * 1.2);
				list.Add(frame);
				Gm67(string.Format(x2MHd5.k8BEm9.j1WAm8.Qi58Xk.Ed7y3D(null, 1305261128, 2), time, intensity));
			}
			return list;
		}

		private Ly2r7 z8F0(float intensity)
		{
			double hue = Math.Sin(intensity * System.Math.PI) * 30.0;
			double saturation = Math.Max(0.3, Math.Min(1.0, intensity * 0.8));
			Ly2r7 style = new Ly2r7();
			style.d = (float)((hue + 360.0) % 360.0);
			style.F = (float)saturation;
			style.A = 1f + intensity * 0.5f;
			style.t = (float)Math.Pow(intensity, 0.7);
			return style;
		}

		public void z8XC(Bitmap target, object camera, object scene)
		{
			using (Graphics graphics = Graphics.FromImage(target))
			{
				graphics.CompositingQuality = CompositingQuality.HighQuality;
				Matrix cameraMatrix = a2LJ((z6D8B)camera);
				IEnumerable layers = (IEnumerable)NewLateBinding.LateGet(scene, null, x2MHd5.k8BEm9.j1WAm8.Qi58Xk.Pn18Ad(null, 7, 526091158, null), new object[1] { new x3QN<object, object>(z3W5R.bl.p6T3C) }, null, null, null);
				foreach (object layer in layers)
				{
					float depth = Conversions.ToSingle(NewLateBinding.LateGet(layer, null, x2MHd5.k8BEm9.j1WAm8.Qi58Xk.Pn18Ad(null, 8, 526090415, null), new object[0], null, null, null));
					object position = NewLateBinding.LateGet(camera, null, x2MHd5.k8BEm9.o4BYx8.a2N5Td(15L, 692280862, 7), new object[0], null, null, null);
					PointF offset = Mt93(depth, position == null ? default(PointF) : (PointF)position);
					using (Matrix matrix = new Matrix())
					{
						matrix.Translate(offset.X, offset.Y);
						matrix.Multiply(cameraMatrix);
						graphics.Transform = matrix;
						Bx97(graphics, (a7G6A)layer);
					}
				}
			}
			Gm67(string.Format(x2MHd5.Sd06Tp.k8F5Jo(3, 1639070639, '\r', typeof(w4CGs)), NewLateBinding.LateGet(scene, null, x2MHd5.k8BEm9.o4BYx8.a2N5Td(12L, 692280904, 3), new object[0], null, null, null)));
		}

		private Matrix a2LJ(z6D8B camera)
		{
			Matrix matrix = new Matrix();
			matrix.Rotate(camera.V);
			matrix.Scale(camera.O, camera.O);
			matrix.Translate(0f - camera.R.X, 0f - camera.R.Y);
			return matrix;
		}

		private PointF Mt93(float depth, PointF position)
		{
			float factor = 1f / (1f + depth * 0.5f);
			return new PointF(position.X * factor, position.Y * factor);
		}

		private void Bx97(Graphics graphics, a7G6A layer)
		{
			if (layer.c == Nj02A.R)
			{
				graphics.DrawImage(layer.w, 0, 0);
			}
			else if (layer.c == Nj02A.W)
			{
				using (Pen pen = new Pen(layer.V, layer.s))
				{
					graphics.DrawPath(pen, layer.R);
				}
			}
			else if (layer.c == Nj02A.C)
			{
				using (SolidBrush brush = new SolidBrush(layer.O))
				{
					graphics.DrawString(layer.aq, layer.l, brush, layer.B);
				}
			}
		}

		public Bitmap Ms6i(int seed, object palette)
		{
			Bitmap bitmap = new Bitmap(frameWidth, state.R);
			Random random = new Random(seed);
			using (Graphics graphics = Graphics.FromImage(bitmap))
			{
				Color background = m8C0(Conversions.ToSingle(NewLateBinding.LateGet(palette, null, x2MHd5.k8BEm9.p0D8Fw(null, 387588420, 7, 19), new object[0], null, null, null)), Conversions.ToSingle(NewLateBinding.LateGet(palette, null, x2MHd5.k8BEm9.j1WAm8.Qi58Xk.Ed7y3D(null, 1305261955, 2), new object[0], null, null, null)), 0.5f);
				graphics.Clear(background);
				for (int octave = 0; octave <= 3; octave++)
				{
					int scale = checked(50 * (octave + 1));
					float alpha = 0.1f / checked(octave + 1);
					float[,] noise = g6LG(frameWidth, state.R, scale, random.Next());
					n1R8(graphics, noise, Color.FromArgb(checked((int)Math.Round((double)(alpha * 255f))), Color.White));
				}
			}
			Gm67(string.Format(x2MHd5.Sd06Tp.k8F5Jo(6, 1639070618, '\u0015', typeof(b6GL)), seed));
			return bitmap;
		}

		private float[,] g6LG(int width, int height, int scale, int seed)
		{
			float[,] values = new float[width, height];
			Random random = new Random(seed);
			int lastX = checked(width - 1);
			for (int x = 0; x <= lastX; x++)
			{
				int lastY = checked(height - 1);
				for (int y = 0; y <= lastY; y++)
				{
					double sampleX = (double)x / (double)scale;
					double sampleY = (double)y / (double)scale;
					values[x, y] = (float)Dc1q(sampleX, sampleY, random);
				}
			}
			return values;
		}

		private double Dc1q(double x, double y, Random random)
		{
			return (1.0 + Math.Sin(x) * Math.Cos(y)) / 2.0 * random.NextDouble();
		}

		private Color m8C0(float hue, float saturation, float lightness)
		{
			float chroma = (1f - Math.Abs(2f * lightness - 1f)) * saturation;
			float sector = (hue % 360f + 360f) % 360f / 60f;
			float second = chroma * (1f - Math.Abs(sector % 2f - 1f));
			float[] rgb = sector < 1f ? new float[] { chroma, second, 0f } : sector < 2f ? new float[] { second, chroma, 0f } : sector < 3f ? new float[] { 0f, chroma, second } : sector < 4f ? new float[] { 0f, second, chroma } : sector < 5f ? new float[] { second, 0f, chroma } : new float[] { chroma, 0f, second };
			float match = lightness - chroma / 2f;
			return Color.FromArgb(checked((int)Math.Round((rgb[0] + match) * 255f)), checked((int)Math.Round((rgb[1] + match) * 255f)), checked((int)Math.Round((rgb[2] + match) * 255f)));
		}

		private void n1R8(Graphics graphics, float[,] values, Color color)
		{
			using (Bitmap layer = new Bitmap(values.GetLength(0), values.GetLength(1)))
			{
				int lastX = checked(layer.Width - 1);
				for (int x = 0; x <= lastX; x++)
				{
					int lastY = checked(layer.Height - 1);
					for (int y = 0; y <= lastY; y++)
					{
						int alpha = checked((int)Math.Round((double)(values[x, y] * color.A)));
						layer.SetPixel(x, y, Color.FromArgb(alpha, color));
					}
				}
				graphics.DrawImage(layer, 0, 0, frameWidth, state.R);
			}
		}
	}
}
