// A caller's use of the program's public classes. Command words, modes and keys are hidden
// strings: the command file and the calls below use the placeholders that the stand-in gives.
using System;
using System.Collections.Generic;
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
    }
}
