// A caller's use of the program's public classes. Command words, modes and keys are hidden
// strings: the command file and the calls below use the placeholders that the stand-in gives.
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using k2DNn7;
using x2MHd5;

internal static class Example
{
    private static void Main()
    {
        string here = AppDomain.CurrentDomain.BaseDirectory;

        Console.WriteLine("== Drone");
        Drone drone = new Drone();
        drone.LoadCommands(Path.Combine(here, "commands.txt"));
        drone.ProcessQueue();
        Console.WriteLine("position: " + drone.GetPosition());
        Console.WriteLine("status: " + drone.GetStatus() + " " + drone.GetBatteryStatus());
        var obstacles = new List<Tuple<double, double, double>> { Tuple.Create(2.0, 0.0, 1.0) };
        Console.WriteLine("path end: " + drone.FindPath(Tuple.Create(0.0, 0.0), Tuple.Create(4.0, 0.0), obstacles)[0]);
        Console.WriteLine("10 feet in metres: " + drone.ConvertUnits(10, k8BEm9.j1WAm8.Qi58Xk.Pn18Ad(null, 3, 526091243, null)));
        Console.WriteLine("efficiency at 60 degrees, 10 % loss: " + drone.ComputeEfficiency(60, 10));
        Console.WriteLine("levels: " + string.Join(", ", drone.Classify(drone.ParseKeyValues("alpha: 90; beta: 60; gamma: 10"))));
        Console.WriteLine("round trip: " + drone.FromBytes(drone.ToBytes("drone")));

        Console.WriteLine("== Et53");
        string picture = Path.Combine(Path.GetTempPath(), "example-picture.png");
        using (Bitmap small = new Bitmap(40, 30))
        {
            using (Graphics graphics = Graphics.FromImage(small))
                graphics.Clear(Color.SteelBlue);
            small.Save(picture, ImageFormat.Png);
        }
        Et53 renderer = new Et53();
        renderer.Initialize();
        renderer.SelectStyle(k8BEm9.j1WAm8.Qi58Xk.Ed7y3D(null, 1305261344, 3));
        renderer.AddImage("picture", picture);
        string framePath = Path.Combine(Path.GetTempPath(), "example-frame.png");
        using (Bitmap frame = renderer.DrawFrameAsync(0.0).Result)
        {
            frame.Save(framePath, ImageFormat.Png);
            Console.WriteLine("frame " + frame.Width + "x" + frame.Height + " saved to " + framePath + ", top left " + frame.GetPixel(0, 0) + ", bottom right " + frame.GetPixel(frame.Width - 1, frame.Height - 1));
        }
        using (Bitmap noise = renderer.CreateNoiseBitmap(64, 64, new NoiseSettings { TrueInit = 7, NoiseFrequency = 8.0 }))
            Console.WriteLine("noise pixels: " + noise.GetPixel(0, 0) + ", " + noise.GetPixel(10, 40));

        Console.WriteLine("== Xr03H");
        Xr03H scene = new Xr03H();
        scene.Zt9b5("lobby");
        scene.n6JKq(800, 800, 960, 540);
        Console.WriteLine("scene name: " + scene.Ex5o8());
        Console.WriteLine("canvas loaded: " + scene.Ti69N(picture));
        scene.Pq50Mx(40, 30, 0.5);
        string canvasPath = Path.Combine(Path.GetTempPath(), "example-canvas.png");
        scene.j5M0W(canvasPath);
        using (Bitmap canvas = new Bitmap(canvasPath))
            Console.WriteLine("canvas " + canvas.Width + "x" + canvas.Height + " saved to " + canvasPath + ", pixel " + canvas.GetPixel(5, 5));
        string reportPath = Path.Combine(Path.GetTempPath(), "example-report.txt");
        scene.Fs1d9(reportPath);
        Console.WriteLine("report written to " + reportPath + ":");
        Console.Write(File.ReadAllText(reportPath));
    }

    public class NoiseSettings
    {
        public int TrueInit { get; set; }
        public double NoiseFrequency { get; set; }
    }
}
