using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Drawing.Text;
using System.IO;
using System.Xml.Serialization;
using Microsoft.VisualBasic.CompilerServices;

namespace k2DNn7
{
public partial class Et53
{
public void j0ZN(Bitmap source, float[,] depthMap, float focusDepth, float blurScale)
{
    using (Bitmap blurred = new Bitmap(source.Width, source.Height))
    {
        using (Graphics graphics = Graphics.FromImage(blurred))
        {
            graphics.DrawImage(source, 0, 0);
            int lastX = checked(source.Width - 1);
            for (int x = 0; x <= lastX; x++)
            {
                int lastY = checked(source.Height - 1);
                for (int y = 0; y <= lastY; y++)
                {
                    float distance = Math.Abs(depthMap[x, y] - focusDepth);
                    float radius = distance * blurScale;
                    if (radius > 0f)
                    {
                        this.Yb95(source, blurred, x, y, radius);
                    }
                }
            }
        }
        using (Graphics graphics = Graphics.FromImage(source))
        {
            graphics.DrawImage(blurred, 0, 0);
        }
    }
}

private void Yb95(Bitmap source, Bitmap target, int x, int y, float radius)
{
    int size = checked((int)Math.Round(radius * 2f + 1f));
    float[,] kernel = this.Ly47(radius);
    float red = 0f;
    float green = 0f;
    float blue = 0f;
    float weightSum = 0f;
    int first = (0 - size) / 2;
    int last = size - 1 - size / 2;
    for (int offsetY = first; offsetY <= last; offsetY++)
    {
        for (int offsetX = first; offsetX <= last; offsetX++)
        {
            int sampleX = Math.Min(Math.Max(0, x + offsetX), source.Width - 1);
            int sampleY = Math.Min(Math.Max(0, y + offsetY), source.Height - 1);
            float weight = kernel[offsetX + size / 2, offsetY + size / 2];
            Color pixel = source.GetPixel(sampleX, sampleY);
            red += pixel.R * weight;
            green += pixel.G * weight;
            blue += pixel.B * weight;
            weightSum += weight;
        }
    }
    checked
    {
        target.SetPixel(x, y, Color.FromArgb((int)Math.Round((double)(red / weightSum)), (int)Math.Round((double)(green / weightSum)), (int)Math.Round((double)(blue / weightSum))));
    }
}

private float[,] Ly47(float radius)
{
    int size = checked((int)Math.Round(radius * 2f + 1f));
    float[,] kernel = new float[size, size];
    float sigma = radius / 3f;
    float sum = 0f;
    for (int x = 0; x <= size - 1; x++)
    {
        for (int y = 0; y <= size - 1; y++)
        {
            double dx = x - size / 2d;
            double dy = y - size / 2d;
            kernel[x, y] = (float)Math.Exp(-(dx * dx + dy * dy) / (2f * sigma * sigma));
            sum += kernel[x, y];
        }
    }
    for (int x = 0; x <= size - 1; x++)
    {
        for (int y = 0; y <= size - 1; y++)
        {
            kernel[x, y] = kernel[x, y] / sum;
        }
    }
    return kernel;
}

public void r4LM(string path, object value)
{
    XmlSerializer serializer = new XmlSerializer(typeof(object));
    using (StreamWriter writer = new StreamWriter(path))
    {
        serializer.Serialize(writer, value);
    }
}

private List<Point> s3SA(int x, int y, Qr94P vector, float length)
{
    List<Point> points = new List<Point>();
    int steps = Math.Max(3, checked((int)Math.Round((double)length)));
    float stepX = vector.c / steps;
    float stepY = vector.j / steps;
    int first = (0 - steps) / 2;
    int last = steps / 2;
    for (int i = first; i <= last; i++)
    {
        int pointX = checked((int)Math.Round((double)(x + stepX * i)));
        int pointY = checked((int)Math.Round((double)(y + stepY * i)));
        if (pointX >= 0 && pointX < frameWidth && pointY >= 0 && pointY < state.R)
        {
            points.Add(new Point(pointX, pointY));
        }
    }
    return points;
}

private Color Sj9e(Bitmap image, List<Point> points)
{
    int count = points.Count;
    float red = 0f;
    float green = 0f;
    float blue = 0f;
    foreach (Point point in points)
    {
        Color pixel = image.GetPixel(point.X, point.Y);
        red += pixel.R;
        green += pixel.G;
        blue += pixel.B;
    }
    checked
    {
        return Color.FromArgb((int)Math.Round((double)(red / count)), (int)Math.Round((double)(green / count)), (int)Math.Round((double)(blue / count)));
    }
}

public void Ep5m(Bitmap image, object layer, double depth)
{
    using (Graphics graphics = Graphics.FromImage(image))
    {
        graphics.TextRenderingHint = TextRenderingHint.AntiAlias;
        object relativeDepth = Operators.DivideObject(Operators.SubtractObject(depth, NewLateBinding.LateGet(layer, null, "Baseline", new object[0], null, null, null)), NewLateBinding.LateGet(layer, null, "Height", new object[0], null, null, null));
        double progress = Ease(Conversions.ToDouble(relativeDepth), (s3E6K)Conversions.ToInteger(NewLateBinding.LateGet(layer, null, "Alignment", new object[0], null, null, null)));
        object start = NewLateBinding.LateGet(layer, null, "Start", new object[0], null, null, null);
        object goal = NewLateBinding.LateGet(layer, null, "Goal", new object[0], null, null, null);
        PointF location = Lerp(start == null ? default(PointF) : (PointF)start, goal == null ? default(PointF) : (PointF)goal, progress);
        object scale = Operators.AddObject(NewLateBinding.LateGet(layer, null, "MinSize", new object[0], null, null, null), Operators.MultiplyObject(Operators.SubtractObject(NewLateBinding.LateGet(layer, null, "MaxSize", new object[0], null, null, null), NewLateBinding.LateGet(layer, null, "MinSize", new object[0], null, null, null)), progress));
        int alpha = Conversions.ToInteger(Operators.MultiplyObject(Operators.AddObject(NewLateBinding.LateGet(layer, null, "MinTransparency", new object[0], null, null, null), Operators.MultiplyObject(Operators.SubtractObject(NewLateBinding.LateGet(layer, null, "MaxTransparency", new object[0], null, null, null), NewLateBinding.LateGet(layer, null, "MinTransparency", new object[0], null, null, null)), progress)), 255));
        using (Matrix transform = new Matrix())
        {
            transform.Translate(location.X, location.Y);
            transform.Scale(Conversions.ToSingle(scale), Conversions.ToSingle(scale));
            graphics.Transform = transform;
            object foreColor = NewLateBinding.LateGet(layer, null, "ForeColor", new object[0], null, null, null);
            using (SolidBrush brush = new SolidBrush(Color.FromArgb(alpha, foreColor == null ? default(Color) : (Color)foreColor)))
            {
                graphics.DrawString(Conversions.ToString(NewLateBinding.LateGet(layer, null, "Value", new object[0], null, null, null)), (Font)NewLateBinding.LateGet(layer, null, "Font", new object[0], null, null, null), brush, 0f, 0f);
            }
        }
    }
    this.Lr8z(string.Format("Text layer: {0}: Drawn text.", depth));
}
}
}
