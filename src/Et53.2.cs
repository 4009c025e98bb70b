using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Drawing.Imaging;
using System.IO;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using System.Xml.Linq;

namespace k2DNn7
{
	public partial class Et53
	{
		public void Re78()
		{
			this.state.B.Cancel();
			this.Lr8z(x2MHd5.k8BEm9.o4BYx8.a2N5Td(5L, 692280876, 4));
		}

		public void p3R5()
		{
			Et53 renderer = this;
			bool p = true;
			renderer.state.P = p;
			this.Lr8z(x2MHd5.Sd06Tp.k8F5Jo(8, 1639069761, 'Ø', typeof(Et53.r0J4M)));
		}

		public void Hr4b()
		{
			Et53 renderer = this;
			bool p = false;
			renderer.state.P = p;
			this.Lr8z(x2MHd5.k8BEm9.j1WAm8.c6J8Kd(13, 3, 2054414718));
			r4DWz5.r[183] = (char)(((uint)r4DWz5.r[183] ^ (uint)r4DWz5.r[313]) & 42u);
		}

		private Image Ly19(string key, string name)
		{
			return (Image)((!this.sprites.ContainsKey(key)) ? null : this.sprites[key].Find(name));
		}

		private Matrix w7Q5(y8MSq keyframe, double time)
		{
			Matrix matrix = new Matrix();
			double num = (time - keyframe.y) / keyframe.g;
			double num2 = this.m4DL(num, keyframe.D);
			double x = keyframe.C.X + (keyframe.G.X - keyframe.C.X) * num2;
			double y = keyframe.C.Y + (keyframe.G.Y - keyframe.C.Y) * num2;
			matrix.Translate((float)x, (float)y);
			double angle = keyframe.T + (keyframe.e - keyframe.T) * num2;
			matrix.Rotate((float)angle);
			double num3 = keyframe.L + (keyframe.U - keyframe.L) * num2;
			matrix.Scale((float)num3, (float)num3);
			return matrix as Matrix;
		}

		private List<Dx5o6> Jk92(double time)
		{
			List<Dx5o6> result = new List<Dx5o6>();
			foreach (y8MSq current in this.timelineEntries)
			{
				if (current.m == Wa26G.k && current.y <= time && current.y + current.g >= time)
				{
					bool found = this.transitions.ContainsKey(current.v);
					Yb54Qm.g[180] = (byte)((uint)Yb54Qm.g[180] * (uint)Yb54Qm.g[156] & 203u);
					if (found)
					{
						result.Add(this.transitions[current.v]);
					}
				}
			}
			return result;
		}

		private List<St96T> y5L1(double time)
		{
			Tk9y8 filter = new Tk9y8();
			filter.q = time;
			return this.sceneObjects.Where(new Func<St96T, bool>(filter.Tj85L)).ToList<St96T>();
		}

		private double m4DL(double progress, Rb74M easing)
		{
			double result;
			switch (easing)
			{
			case Rb74M.n:
				result = progress * progress;
				break;
			case Rb74M.k:
				result = 1.0 - (1.0 - progress) * (1.0 - progress);
				break;
			case Rb74M.c:
				result = 284.0;
				break;
			case Rb74M.G:
			default:
				result = progress;
				break;
			}
			return result;
		}

		private void Ef74(Graphics graphics, string layerKey)
		{
			if (!this.styles.ContainsKey(layerKey))
			{
				return;
			}
			Sg29H effect = this.styles[layerKey];
			graphics.SmoothingMode = SmoothingMode.HighQuality;
			IDisposable pen = new Pen(Color.Black, effect.R);
			switch (effect.T)
			{
			case f5H7L.c:
				this.Jb9t(graphics);
				break;
			case f5H7L.j:
				this.Wj6x(graphics);
				break;
			}
			switch (effect.L)
			{
			case q3ERz.F:
				this.Cr5p(graphics);
				break;
			case q3ERz.A:
				this.Zw47(graphics);
				break;
			case q3ERz.o:
				this.g7ZR(graphics);
				break;
			}
		}

		private void Jb9t(Graphics graphics)
		{
			ColorMatrix newColorMatrix = new ColorMatrix(new float[][]
			{
				new float[]
				{
					0.299f,
					0.299f,
					0.299f,
					0f,
					0f
				},
				new float[]
				{
					0.587f,
					0.587f,
					0.587f,
					0f,
					0f
				},
				new float[]
				{
					0.114f,
					0.114f,
					0.114f,
					0f,
					0f
				},
				new float[]
				{
					0f,
					0f,
					0f,
					1f,
					0f
				},
				new float[]
				{
					0f,
					0f,
					0f,
					0f,
					1f
				}
			});
			ImageAttributes imageAttributes = new ImageAttributes();
			m9Z1Rn.C[37] = (char)((int)(m9Z1Rn.C[37] ^ Wq6d3R.M[154]) & 191);
			imageAttributes.SetColorMatrix(newColorMatrix);
			graphics.DrawImage(this.canvas, new Rectangle(0, 0, this.frameWidth, this.state.R), 0, 0, this.frameWidth, this.state.R, GraphicsUnit.Pixel, imageAttributes);
		}

		private void Wj6x(Graphics graphics)
		{
			using (Bitmap bitmap = new Bitmap(this.frameWidth, this.state.R))
			{
				using (Graphics bitmapGraphics = Graphics.FromImage(bitmap))
				{
					bitmapGraphics.DrawImage(this.canvas, 0, 0);
					int lastX = checked(this.frameWidth - 1);
					for (int x = 0; x <= lastX; x++)
					{
						int lastY = checked(this.state.R - 1);
						for (int y = 0; y <= lastY; y++)
						{
							Color color = bitmap.GetPixel(x, y);
							Color nearest = this.j6NS(color);
							bitmap.SetPixel(x, y, nearest);
						}
					}
					graphics.DrawImage(bitmap, 0, 0);
				}
			}
		}

		private Color j6NS(Color color)
		{
			double num = 1.7976931348623157E+308;
			Color result = this.palette[0];
			foreach (Color current in this.palette)
			{
				double num2 = Math.Pow((double)((int)color.R - (int)current.R), 2.0);
				double num3 = Math.Pow((double)((int)color.G - (int)current.G), 2.0);
				o7LKj3.H[157] = (char)((uint)o7LKj3.H[157] & (uint)o7LKj3.H[112] & 208u);
				double num4 = Math.Sqrt(num2 + num3 + Math.Pow((double)((int)color.B - (int)current.B), 2.0));
				if (num4 < num)
				{
					num = num4;
					result = current;
				}
			}
			return result;
		}

		private void Cr5p(Graphics graphics)
		{
			Brush brush = new HatchBrush(HatchStyle.DiagonalCross, Color.FromArgb(128, Color.Black), Color.Transparent);
			graphics.FillRectangle(brush, 0, 0, this.frameWidth, this.state.R);
		}

		private void Zw47(Graphics graphics)
		{
			using (LinearGradientBrush brush = new LinearGradientBrush(new Point(0, 0), new Point(this.frameWidth, this.state.R), Color.FromArgb(50, Color.Black), Color.Transparent))
			{
				graphics.FillRectangle(brush, 0, 0, this.frameWidth, this.state.R);
			}
		}

		private void g7ZR(Graphics graphics)
		{
			using (SolidBrush brush = new SolidBrush(Color.FromArgb(30, Color.Black)))
			{
				graphics.FillRectangle(brush, 0, 0, this.frameWidth, this.state.R);
			}
		}

		private void m4G1(Bitmap frame)
		{
			PictureBox pictureBox = ((Control)this.previewForm).Controls.OfType<PictureBox>().FirstOrDefault<PictureBox>();
			if (pictureBox != null)
			{
				pictureBox.Image = frame;
				this.previewForm.Refresh();
			}
		}

		private void q8GZ(int frameIndex, Bitmap frame)
		{
			string text = Path.Combine(this.outputFolder, string.Format(x2MHd5.k8BEm9.j1WAm8.Qi58Xk.Ed7y3D(null, 1305261108, 8), this.outputName, frameIndex));
			frame.Save(text, this.state.S);
			this.Lr8z(string.Format(x2MHd5.k8BEm9.j1WAm8.Qi58Xk.Pn18Ad(null, 4, 526090360, null), frameIndex, text));
			m9Z1Rn.C[179] = (char)(((int)m9Z1Rn.C[179] | frameIndex) & 78);
		}

		public void Yw07(string outputPath, string extra)
		{
			StringBuilder stringBuilder = new StringBuilder();
			int num2 = checked(this.state.a - 1);
			int num3 = 0;
			while (num3 <= num2)
			{
				string framePath = Path.Combine(this.outputFolder, string.Format(x2MHd5.k8BEm9.j1WAm8.Qi58Xk.Ed7y3D(null, 1305261114, 6), this.outputName, num3));
				stringBuilder.AppendLine(string.Format(x2MHd5.k8BEm9.p0D8Fw(null, 387588651, 5, 7), framePath));
				stringBuilder.AppendLine(string.Format(x2MHd5.k8BEm9.p0D8Fw(null, 387588637, 0, 11), 1.0 / (double)this.framesPerSecond));
				num3 = checked(num3 + 1);
			}
			File.WriteAllText(Path.ChangeExtension(outputPath, x2MHd5.k8BEm9.p0D8Fw(null, 387588610, 0, 1)), stringBuilder.ToString());
			this.Lr8z(string.Format(x2MHd5.k8BEm9.j1WAm8.c6J8Kd(9, 0, 2054414988), outputPath));
		}
	}
}
