using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using System.Linq;
using k2DNn7;
using x2MHd5;
using Xunit;

public class RendererTests
{
    private readonly Et53 renderer = new Et53();

    private static readonly string GradientStyle = k8BEm9.j1WAm8.Qi58Xk.Ed7y3D(null, 1305261344, 3);

    private static string Picture()
    {
        string path = Path.GetTempFileName();
        using (Bitmap bitmap = new Bitmap(8, 6))
        {
            bitmap.Save(path, ImageFormat.Png);
        }
        return path;
    }

    private static string Script(params string[] lines)
    {
        string path = Path.GetTempFileName();
        File.WriteAllLines(path, lines);
        return path;
    }

    private static Bitmap Filled(int width, int height, Color color)
    {
        Bitmap bitmap = new Bitmap(width, height);
        using (Graphics graphics = Graphics.FromImage(bitmap))
        {
            graphics.Clear(color);
        }
        return bitmap;
    }

    [Fact]
    public void InitializeStylesAndImages()
    {
        renderer.Initialize();
        renderer.SelectStyle(GradientStyle);
        renderer.SelectStyle(k8BEm9.p0D8Fw(null, 387588752, 4, 15));
        renderer.AddImage("picture", Picture());
        renderer.AddSpriteImage("sheet", "first", Picture());
        renderer.RegisterFormatFile("format", Picture());
        Assert.Equal("", renderer.Ri50());
    }

    [Fact]
    public void UnknownStyleAndMissingFilesThrowAndKeepTheError()
    {
        renderer.Initialize();
        Assert.Throws<ArgumentException>(() => renderer.SelectStyle("no such style"));
        Assert.Equal(Sd06Tp.k8F5Jo(3, 1639069716, ' ', null), renderer.Ri50());
        Assert.Throws<FileNotFoundException>(() => renderer.AddImage("key", "missing.png"));
        Assert.Throws<FileNotFoundException>(() => renderer.AddSpriteImage("key", "name", "missing.png"));
        Assert.Throws<FileNotFoundException>(() => renderer.RegisterFormatFile("key", "missing.fmt"));
        Assert.Throws<FileNotFoundException>(() => renderer.LoadScript("missing.txt"));
        Assert.Equal(k8BEm9.j1WAm8.c6J8Kd(8, 3, 2054414630), renderer.Ri50());
    }

    [Fact]
    public void ScriptLinesGoThroughTheParserAndShortOnesAreSkipped()
    {
        renderer.Initialize();
        renderer.LoadScript(Script("0|1", "", "short"));
        string list = Path.GetTempFileName();
        renderer.Yw07(list, null);
        Assert.Equal("", File.ReadAllText(Path.ChangeExtension(list, k8BEm9.p0D8Fw(null, 387588610, 0, 1))));
        Assert.Throws<ArgumentException>(() => renderer.LoadScript(Script("0|1|NoSuchKind")));
    }

    [Fact]
    public void OneFrameIsDrawnWithTheStyleOverlay()
    {
        renderer.Initialize();
        renderer.SelectStyle(GradientStyle);
        using (Bitmap frame = renderer.DrawFrameAsync(0.5).Result)
        {
            Assert.Equal(new Size(1920, 1080), frame.Size);
            Assert.True(frame.GetPixel(0, 0).R < 230);
            Assert.Equal(Color.White.ToArgb(), frame.GetPixel(1919, 1079).ToArgb());
        }
    }

    [Fact]
    public void PaletteStyleKeepsTheFrameUnderItsShade()
    {
        renderer.Initialize();
        renderer.SelectStyle(k8BEm9.p0D8Fw(null, 387588752, 4, 15));
        using (Bitmap frame = renderer.DrawFrameAsync(0).Result)
        {
            Assert.InRange(frame.GetPixel(960, 540).R, 200, 240);
        }
    }

    [Fact]
    public void FrameWithoutInitializeFails()
    {
        Assert.Throws<AggregateException>(() => renderer.DrawFrameAsync(0).Result);
    }

    [Fact]
    public void RenderRunsTheTimelineAndWritesItsReports()
    {
        renderer.Initialize();
        renderer.LoadScript(Script("x"));
        renderer.p3R5();
        renderer.Hr4b();
        Assert.True(renderer.RenderAsync().Wait(10000));
        Assert.Equal(0, renderer.Te4s());
        renderer.Re78();
        Assert.True(renderer.RenderAsync().Wait(10000));
        string report = Path.GetTempFileName();
        renderer.j1BK(report);
        Assert.Equal(6, File.ReadAllLines(report).Length);
    }

    [Fact]
    public void DepthBlurSoftensOnlyPixelsOutOfFocus()
    {
        using (Bitmap image = Filled(20, 10, Color.Black))
        {
            using (Graphics graphics = Graphics.FromImage(image))
            {
                graphics.FillRectangle(Brushes.White, 10, 0, 10, 10);
            }
            float[,] depth = new float[20, 10];
            for (int y = 0; y < 10; y++)
            {
                depth[9, y] = 2f;
            }
            renderer.j0ZN(image, depth, 0f, 1f);
            Assert.InRange(image.GetPixel(9, 5).R, 1, 254);
            Assert.Equal(255, image.GetPixel(10, 5).R);
            Assert.Equal(0, image.GetPixel(8, 5).R);
        }
    }

    [Fact]
    public void NoiseMaskDarkensWhereNeighboursAreLower()
    {
        float[,] noise = new float[1920, 1080];
        noise[100, 100] = 1f;
        using (Bitmap image = Filled(1920, 1080, Color.White))
        {
            renderer.m9MK(image, noise, 1f);
            Assert.Equal(0, image.GetPixel(100, 100).R);
            Assert.Equal(255, image.GetPixel(300, 300).R);
        }
    }

    [Fact]
    public void PngBytesAndSerialisedValues()
    {
        using (Bitmap image = Filled(5, 4, Color.Red))
        using (Bitmap back = new Bitmap(new MemoryStream(renderer.Wq92(image, 90))))
        {
            Assert.Equal(Color.Red.ToArgb(), back.GetPixel(4, 3).ToArgb());
        }
        string path = Path.GetTempFileName();
        renderer.r4LM(path, 42.5);
        Assert.Contains("42.5", File.ReadAllText(path));
    }

    public class Layer
    {
        public double Baseline { get; set; }
        public double Height { get; set; } = 100;
        public int Alignment { get; set; }
        public PointF Start { get; set; } = new PointF(0, 0);
        public PointF Goal { get; set; } = new PointF(100, 0);
        public float MinSize { get; set; } = 1;
        public float MaxSize { get; set; } = 1;
        public double MinTransparency { get; set; } = 1;
        public double MaxTransparency { get; set; } = 1;
        public Color ForeColor { get; set; } = Color.Black;
        public string Value { get; set; } = "I";
        public Font Font { get; set; } = new Font(FontFamily.GenericSansSerif, 20f);
    }

    private int TextLeft(int alignment)
    {
        using (Bitmap image = Filled(200, 60, Color.White))
        {
            renderer.Ep5m(image, new Layer { Alignment = alignment }, 25);
            for (int x = 0; x < image.Width; x++)
                for (int y = 0; y < image.Height; y++)
                    if (image.GetPixel(x, y).R < 128) return x;
            return -1;
        }
    }

    [Fact]
    public void TextLayerMovesAlongTheCurveOfItsAlignment()
    {
        // A quarter of the way: linear 25, smooth step about 16, the last curve about 44.
        int linear = TextLeft(1), smooth = TextLeft(0), last = TextLeft(3);
        Assert.True(smooth + 6 < linear && linear + 12 < last, smooth + " " + linear + " " + last);
        Assert.InRange(TextLeft(2), 0, smooth);
    }

    public class NoiseSettings
    {
        public int TrueInit { get; set; }
        public double NoiseFrequency { get; set; }
    }

    [Fact]
    public void NoiseBitmapHoldsTheNoise()
    {
        using (Bitmap noise = renderer.CreateNoiseBitmap(32, 16, new NoiseSettings { TrueInit = 3, NoiseFrequency = 4 }))
        {
            var levels = new HashSet<int>();
            for (int x = 0; x < 32; x++)
                for (int y = 0; y < 16; y++)
                    levels.Add(noise.GetPixel(x, y).R);
            Assert.True(levels.Count > 10);
            Assert.Equal(255, noise.GetPixel(5, 9).A);
        }
    }

    public class Particle
    {
        public PointF L { get; set; }
        public PointF G { get; set; }
        public double Q { get; set; }
        public float C { get; set; }
    }

    public class Emitter
    {
        public List<Particle> S { get; set; } = new List<Particle>();
        public float W { get; set; }
    }

    public class ParticleLook
    {
        public Color Outline { get; set; } = Color.Blue;
        public float BrushDiameter { get; set; } = 4;
    }

    [Fact]
    public void ParticlesMoveAgeAndAreDrawn()
    {
        Emitter emitter = new Emitter { W = 0.5f };
        emitter.S.Add(new Particle { L = new PointF(10, 10), G = new PointF(4, 2), Q = 2, C = 2 });
        renderer.UpdateParticles(emitter, 0.5);
        Particle particle = emitter.S[0];
        Assert.Equal(new PointF(12, 11), particle.L);
        Assert.Equal(new PointF(2, 1), particle.G);
        Assert.Equal(1.5, particle.Q);
        using (Bitmap image = Filled(30, 30, Color.White))
        {
            renderer.DrawParticles(image, emitter, new ParticleLook());
            Assert.NotEqual(Color.White.ToArgb(), image.GetPixel(12, 11).ToArgb());
            Assert.Equal(Color.White.ToArgb(), image.GetPixel(25, 25).ToArgb());
        }
    }
}
