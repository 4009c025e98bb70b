using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using System.Linq;
using k2DNn7;
using x2MHd5;
using Xunit;

public class SceneTests
{
    private readonly Xr03H scene = new Xr03H();

    private static string Png(Color color)
    {
        string path = Path.GetTempFileName();
        using (Bitmap bitmap = new Bitmap(1920, 1080))
        {
            using (Graphics graphics = Graphics.FromImage(bitmap))
            {
                graphics.Clear(color);
            }
            bitmap.Save(path, ImageFormat.Png);
        }
        return path;
    }

    private static int Changed(Bitmap before, Bitmap after)
    {
        int count = 0;
        for (int x = 0; x < 60; x++)
            for (int y = 0; y < 40; y++)
                if (before.GetPixel(x, y) != after.GetPixel(x, y)) count++;
        return count;
    }

    [Fact]
    public void SettingsAreKeptAndReadBack()
    {
        scene.Zt9b5("lobby");
        scene.Zt9b5("");
        Assert.Equal("lobby", scene.Ex5o8());
        scene.Kt34C("lens", "wide");
        scene.Kt34C("lens", "narrow");
        Assert.Equal("narrow", scene.i2GWf("lens"));
        scene.r6E5C();
        Assert.Equal("", scene.i2GWf("lens"));
        scene.n6JKq(700, 700, 640, 360);
        scene.f8BJk(50);
        scene.k6X0K(2);
    }

    [Fact]
    public void ObjectsAreAddedCountedCopiedAndRemoved()
    {
        scene.At85F("chair", null, null);
        scene.At85F("lamp", null, null);
        Assert.Equal(2, scene.k4L6H());
        Assert.True(scene.Fa75K("lamp"));
        Assert.True(scene.Qk41L("lamp", "lamp2"));
        Assert.False(scene.Qk41L("lamp", "chair"));
        Assert.False(scene.Qk41L("sofa", "sofa2"));
        Assert.Equal(new[] { "chair", "lamp", "lamp2" }, scene.Mj14Q());
        Assert.True(scene.Zs8d3("lamp2"));
        Assert.False(scene.Zs8d3("lamp2"));
        scene.Hx53E();
        Assert.Equal(0, scene.k4L6H());
        Assert.Equal("", scene.g3WPx("chair"));
    }

    [Fact]
    public void CanvasIsLoadedCopiedAndSaved()
    {
        Assert.False(scene.Ti69N("missing.png"));
        Assert.True(scene.Ti69N(Png(Color.Red)));
        using (Bitmap copy = scene.Jz39S())
        {
            Assert.Equal(Color.Red.ToArgb(), copy.GetPixel(10, 10).ToArgb());
        }
        string saved = Path.GetTempFileName();
        scene.j5M0W(saved);
        using (Bitmap back = new Bitmap(saved))
        {
            Assert.Equal(Color.Red.ToArgb(), back.GetPixel(1919, 1079).ToArgb());
        }
    }

    [Fact]
    public void EachOverlayDrawsOnTheCanvas()
    {
        var overlays = new List<Action>
        {
            () => scene.Yo73Ja(60, 40, 400),
            () => scene.Gp5b9E(60, 40, 1),
            () => scene.Pq50Mx(60, 40, 1),
            () => scene.At10Pj(60, 40, 10),
            () => scene.a5D3Zt(60, 40, 1),
            () => scene.DrawFog(60, 40, 1),
            () => scene.Zr5f8P(60, 40, 1),
            () => scene.Za71Jn(60, 40, 1)
        };
        foreach (Action overlay in overlays)
        {
            scene.r6BMt();
            using (Bitmap before = scene.Jz39S())
            {
                overlay();
                using (Bitmap after = scene.Jz39S())
                {
                    Assert.True(Changed(before, after) > 0);
                }
            }
        }
    }

    [Fact]
    public void ReportsAreWrittenAndWarnAnUncalibratedScene()
    {
        scene.Zt9b5("lobby");
        string report = Path.GetTempFileName();
        scene.Fs1d9(report);
        Assert.Equal(scene.n1ASj(), File.ReadAllText(report));
        Assert.Equal(10, File.ReadAllLines(report).Length);
        Assert.Equal(k8BEm9.p0D8Fw(null, 387589722, 8, 12) + Environment.NewLine, scene.Pb92D());
        Assert.Equal(0.0, scene.Aq7x8());
        scene.Ps3k9(report);
        Assert.Equal(new[] { k8BEm9.j1WAm8.Qi58Xk.Pn18Ad(null, 1, 526091631, null) }, File.ReadAllLines(report));
        scene.e6T4J(report, 0.5);
        Assert.True(File.Exists(report));
        Assert.Equal(k8BEm9.j1WAm8.c6J8Kd(0, 4, 2054415550), scene.x6KEr());
    }
}
