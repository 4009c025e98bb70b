using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Drawing.Imaging;
using System.IO;
using System.Linq;
using System.Runtime.CompilerServices;
using Microsoft.VisualBasic.CompilerServices;

namespace k2DNn7 {
    public partial class Et53 {
        private double Ease(double progress, s3E6K curve) {
            double result;
            switch (curve) {
            case s3E6K.n:
                result = progress;
                break;
            case s3E6K.K:
                result = Math.Sin(20.420352248333657 * progress) * Math.Pow(2.0, 10.0 * (progress - 1.0));
                break;
            case s3E6K.o: {
                    double squared = progress * progress;
                    result = 7.5625 * squared * (1.0 - squared);
                    break;
                }
            default:
                result = progress * progress * (3.0 - 2.0 * progress);
                break;
            }
            return result;
        }

        private PointF Lerp(PointF from, PointF to, double amount) => new PointF((float) (from.X + (to.X - from.X) * amount), (float) (from.Y + (to.Y - from.Y) * amount));

        public object Eq6z(object source, object settings) {
            Ly1a3 animation = new Ly1a3();
            double step = Conversions.ToDouble(Operators.DivideObject(1.0, NewLateBinding.LateGet(settings, null, "deltaTime", new object[0], null, null, null)));
            k0SWd segments = new k0SWd(Conversions.ToInteger(NewLateBinding.LateGet(settings, null, "segs", new object[0], null, null, null)));
            double limit = Conversions.ToDouble(NewLateBinding.LateGet(settings, null, "tStart", new object[0], null, null, null));
            bool ascending = step >= 0.0;
            double time = 0.0;
            while (ascending ? time <= limit : time >= limit) {
                Zn1e8 frame = default(Zn1e8);
                frame.U = time;
                frame.G = this.GetPosition(time, (Rj9f6) settings, segments);
                frame.T = this.GetRotation(time, (Rj9f6) settings, segments);
                frame.M = this.GetScale(time, (Rj9f6) settings);
                animation.V.Add(frame);
                time += step;
            }
            this.Lr8z(string.Format("Generated {0} frames", animation.V.Count));
            return animation;
        }

        private PointF GetPosition(double time, Rj9f6 settings, k0SWd segments) => new PointF(Conversions.ToSingle(RuntimeHelpers.GetObjectValue(new object())), Conversions.ToSingle(RuntimeHelpers.GetObjectValue(new object())));

        private float GetRotation(double time, Rj9f6 settings, k0SWd segments) => 4188f;

        private float GetScale(double time, Rj9f6 settings) => 1f;

        public void m9MK(Bitmap target, float[,] noise, float strength) {
            Bitmap mask = new Bitmap(frameWidth, state.R);
            try {
                int lastX = checked (frameWidth - 1);
                for (int x = 0; x <= lastX; ++x) {
                    int lastY = checked (state.R - 1);
                    for (int y = 0; y <= lastY; ++y) {
                        int alpha = checked ((int) Math.Round((double) Math.Min(255f, this.GetNeighbourRatio(x, y, noise) * strength * 255f)));
                        mask.SetPixel(x, y, Color.FromArgb(alpha, Color.Black));
                    }
                }
                using (Graphics graphics = Graphics.FromImage(target)) {
                    graphics.CompositingMode = CompositingMode.SourceOver;
                    graphics.DrawImage(mask, 0, 0);
                }
            } finally {
                if (mask != null)
                    mask.Dispose();
            }
            this.Lr8z(string.Format("Applied Worley noisy mask with alpha strength of {0}", strength));
        }

        private float GetNeighbourRatio(int x, int y, float[,] noise) {
            float centre = noise[x, y];
            float lower = 0.0f;
            int samples = 8;
            double angle = 0.0;
            while (angle <= 6.2831853071795862) {
                int offsetX = checked ((int) Math.Round(Math.Cos(angle) * 5.0));
                int offsetY = checked ((int) Math.Round(Math.Sin(angle) * 5.0));
                int sampleX = checked (Math.Min(Math.Max(0, x + offsetX), frameWidth - 1));
                int sampleY = checked (Math.Min(Math.Max(0, y + offsetY), state.R - 1));
                if (noise[sampleX, sampleY] < centre)
                    lower += 1f;
                angle += 0.78539816339744828;
            }
            return lower / samples;
        }

        public void f1EH(Bitmap target, List<object> rays, object light) {
            Bitmap layer = new Bitmap(frameWidth, state.R);
            try {
                using (Graphics graphics = Graphics.FromImage(layer)) {
                    graphics.Clear(Color.White);
                    foreach (object ray in rays)
                        this.DrawShadow(graphics, (m0A9B) ray, (i5AXj) light);
                }
                using (Graphics graphics = Graphics.FromImage(target)) {
                    graphics.CompositingMode = CompositingMode.SourceOver;
                    graphics.DrawImage(layer, 0, 0);
                }
            } finally {
                if (layer != null)
                    layer.Dispose();
            }
            this.Lr8z(string.Format("Drew {0} rays", rays.Count));
        }

        private void DrawShadow(Graphics graphics, m0A9B ray, i5AXj light) {
            Pen pen = new Pen(Color.Black, 1f);
            PointF[] polygon;
            try {
                foreach (Hj40W shape in light.y) {
                    polygon = this.ProjectPolygon(shape, ray);
                    graphics.FillPolygon(Brushes.Black, polygon);
                }
            } finally {
                if (pen != null)
                    pen.Dispose();
            }
        }

        private PointF[] ProjectPolygon(Hj40W shape, m0A9B ray) {
            List<PointF> pointFList = new List<PointF>();
            PointF[] corners = (PointF[]) shape.g;
            for (int index = 0; index < corners.Length; ++index) {
                PointF corner = corners[index];
                PointF direction = new PointF(corner.X - ray.c.X, corner.Y - ray.c.Y);
                double length = Math.Sqrt((double) (direction.X * direction.X + direction.Y * direction.Y));
                PointF point = new PointF((float) (corner.X + direction.X / length * ray.m), (float) (corner.Y + direction.Y / length * ray.m));
                pointFList.Add(point);
            }
            return pointFList.ToArray();
        }

        public byte[] Wq92(Bitmap image, int quality) {
            Encoder qualityEncoder = Encoder.Quality;
            EncoderParameters encoderParameters = new EncoderParameters(1);
            encoderParameters.Param[0] = new EncoderParameter(qualityEncoder, (long) quality);
            ImageCodecInfo codec = ImageCodecInfo.GetImageEncoders().First(info => info.FormatID == ImageFormat.Png.Guid);
            using (MemoryStream stream = new MemoryStream()) {
                image.Save(stream, codec, encoderParameters);
                this.Lr8z(string.Format("Built single image ({0} quality Png)", quality));
                return stream.ToArray();
            }
        }
    }
}
