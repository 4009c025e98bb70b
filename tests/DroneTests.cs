using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using k2DNn7;
using x2MHd5;
using Xunit;

public class DroneTests
{
    private readonly Drone drone = new Drone();

    // The command words and messages the drone compares with and prints.
    private static readonly string TakeOffWord = k8BEm9.o4BYx8.a2N5Td(8L, 692280470, 7);
    private static readonly string LandWord = k8BEm9.o4BYx8.a2N5Td(11L, 692280472, 3);
    private static readonly string MoveWord = k8BEm9.o4BYx8.a2N5Td(8L, 692280544, 2);
    private static readonly string SwitchWord = k8BEm9.o4BYx8.a2N5Td(0L, 692280552, 1);
    private static readonly string OnWord = k8BEm9.j1WAm8.Qi58Xk.Ed7y3D(null, 1305261462, 2);
    private static readonly string OffsetWord = k8BEm9.o4BYx8.a2N5Td(13L, 692280570, 8);
    private static readonly string TookOff = Sd06Tp.k8F5Jo(2, 1639070200, 'O', null);
    private static readonly string TakeOffRefused = k8BEm9.o4BYx8.a2N5Td(6L, 692280434, 3);
    private static readonly string Moved = k8BEm9.o4BYx8.a2N5Td(4L, 692280404, 4);
    private static readonly string MoveRefused = Sd06Tp.k8F5Jo(4, 1639070160, '.', null);
    private static readonly string Unknown = k8BEm9.j1WAm8.Qi58Xk.Pn18Ad(null, 7, 526090692, null);

    private static string TempFile(params string[] lines)
    {
        string path = Path.GetTempFileName();
        File.WriteAllLines(path, lines);
        return path;
    }

    [Fact]
    public void CommandFileRunsInOrder()
    {
        string file = TempFile(TakeOffWord, MoveWord + " 30 40", "", OffsetWord + " 1 2", SwitchWord + " " + OnWord, "hover 3", LandWord);
        string[] lines = Capture.Lines(() =>
        {
            Assert.True(drone.LoadCommands(file));
            drone.ProcessQueue();
        });
        Assert.Equal(new[]
        {
            k8BEm9.j1WAm8.c6J8Kd(14, 1, 2054414468), TookOff, Moved, k8BEm9.j1WAm8.c6J8Kd(2, 3, 2054414525),
            k8BEm9.j1WAm8.Qi58Xk.Pn18Ad(null, 6, 526090671, null), Unknown, k8BEm9.p0D8Fw(null, 387588958, 8, 17),
            k8BEm9.o4BYx8.a2N5Td(15L, 692280502, 5)
        }, lines);
        Assert.Equal(Tuple.Create(30.0, 40.0), drone.GetPosition());
    }

    [Fact]
    public void MissingCommandFileReturnsFalse()
    {
        Assert.Equal(new[] { k8BEm9.j1WAm8.c6J8Kd(1, 0, 2054414498) }, Capture.Lines(() => Assert.False(drone.LoadCommands("no such file"))));
    }

    [Fact]
    public void EachLegIsMeasuredFromWhereTheDroneIs()
    {
        // 100 % battery: the first leg costs 36, the second 36 more, measured from (90, 0).
        string[] lines = Capture.Lines(() =>
        {
            drone.MoveTo(90, 0);
            drone.MoveTo(180, 0);
        });
        Assert.Equal(new[] { Moved, Moved }, lines);
        Assert.Equal(Tuple.Create(180.0, 0.0), drone.GetPosition());
    }

    [Fact]
    public void BatteryLimitsRefuseMovesAndTakeOff()
    {
        string[] lines = Capture.Lines(() =>
        {
            drone.MoveTo(300, 0);
            drone.MoveTo(200, 0);
            drone.TakeOff();
        });
        Assert.Equal(new[] { MoveRefused, Moved, TakeOffRefused }, lines);
        Assert.Equal(Tuple.Create(200.0, 0.0), drone.GetPosition());
    }

    [Fact]
    public void StatusAndReset()
    {
        Assert.Equal(k8BEm9.j1WAm8.c6J8Kd(8, 8, 2054414579), drone.GetStatus());
        Assert.Equal(Sd06Tp.k8F5Jo(7, 1639070053, ' ', null), drone.GetBatteryStatus());
        Capture.Lines(() => drone.MoveTo(3, 4));
        Assert.Equal(new[] { k8BEm9.o4BYx8.a2N5Td(15L, 692280331, 1) }, Capture.Lines(drone.Reset));
        Assert.Equal(Tuple.Create(0.0, 0.0), drone.GetPosition());
    }

    [Fact]
    public void PathsAndObstacles()
    {
        List<Tuple<double, double>> points = null;
        Capture.Lines(() => points = drone.Interpolate(0, 0, 10, 20));
        Assert.Equal(11, points.Count);
        Assert.Equal(Tuple.Create(5.0, 10.0), points[5]);
        Assert.Equal(5.0, drone.GetDistance(Tuple.Create(0.0, 0.0), Tuple.Create(3.0, 4.0)));
        Assert.Equal(Tuple.Create(45.0, 22.5), drone.CalculateAngles(1, 1));
        Assert.True(drone.IsWithinRange(new Dictionary<int, Tuple<double, double>> { { 1, Tuple.Create(0.0, 0.0) }, { 2, Tuple.Create(10.0, -10.0) } }));
        Assert.False(drone.IsWithinRange(new Dictionary<int, Tuple<double, double>> { { 1, Tuple.Create(0.0, 0.0) }, { 2, Tuple.Create(10.5, 0.0) } }));
        List<Tuple<double, double>> shifted = new List<Tuple<double, double>> { Tuple.Create(1.0, 2.0) };
        Capture.Lines(() => drone.ApplyTransform(Sd06Tp.k8F5Jo(1, 1639070887, ' ', null), shifted));
        Assert.Equal(Tuple.Create(51.0, 52.0), shifted[0]);
        List<Tuple<double, double>> sorted = new List<Tuple<double, double>> { Tuple.Create(10.0, 0.0), Tuple.Create(1.0, 1.0), Tuple.Create(-3.0, 4.0) };
        Capture.Lines(() => drone.ApplyTransform(Sd06Tp.k8F5Jo(3, 1639070908, ' ', null), sorted));
        Assert.Equal(new[] { Tuple.Create(1.0, 1.0), Tuple.Create(-3.0, 4.0), Tuple.Create(10.0, 0.0) }, sorted);
    }

    [Fact]
    public void FindPathGoesAroundAnObstacle()
    {
        var wall = new List<Tuple<double, double, double>> { Tuple.Create(2.0, 0.0, 1.5) };
        Assert.True(drone.IsBlocked(Tuple.Create(2.0, 1.0), wall));
        Assert.Equal(new[] { Tuple.Create(4.0, 0.0) }, drone.FindPath(Tuple.Create(0.0, 0.0), Tuple.Create(4.0, 0.0), wall));
    }

    [Fact]
    public void LoadedObstaclesAreAvoided()
    {
        string file = TempFile("10,10,5", "bad line", "50,50,1");
        List<Tuple<double, double, double>> loaded = drone.LoadObstacles(file);
        Assert.Equal(2, loaded.Count);
        string[] lines = Capture.Lines(() =>
        {
            Assert.Equal(Tuple.Create(22.0, 21.0), drone.AvoidObstacles(12, 11, 100, 100));
            Assert.Equal(Tuple.Create(100.0, 100.0), drone.AvoidObstacles(30, 30, 100, 100));
            drone.PrintNearestObstacle(Tuple.Create(49.0, 49.0), loaded);
        });
        Assert.Equal(new[] { k8BEm9.p0D8Fw(null, 387588930, 1, 3), k8BEm9.j1WAm8.Qi58Xk.Pn18Ad(null, 3, 526090595, null) }, lines);
        Capture.Lines(drone.Reset);
        Assert.Equal(2, loaded.Count);
    }

    [Fact]
    public void ReadingsAreParsedClassifiedAndCompared()
    {
        Dictionary<string, double> readings = drone.ParseKeyValues("a: 81; b:80;c:50.5 ; broken");
        Assert.Equal(new Dictionary<string, double> { { "a", 81 }, { "b", 80 }, { "c", 50.5 } }, readings);
        Dictionary<string, string> levels = null;
        Capture.Lines(() => levels = drone.Classify(readings));
        Assert.Equal(k8BEm9.o4BYx8.a2N5Td(9L, 692279862, 8), levels["a"]);
        Assert.Equal(Sd06Tp.k8F5Jo(3, 1639071717, ' ', null), levels["b"]);
        Assert.Equal(Sd06Tp.k8F5Jo(3, 1639071717, ' ', null), levels["c"]);
        Assert.Equal(k8BEm9.p0D8Fw(null, 387589404, 1, 21), drone.Classify(new Dictionary<string, double> { { "d", 50 } })["d"]);
        Assert.True(drone.IsMatrixInRange(new double[,] { { -1, 1 }, { 0, 0.5 } }));
        Assert.False(drone.IsMatrixInRange(new double[,] { { -1.5 } }));
        Capture.Lines(() =>
        {
            Assert.True(drone.CompareReadings(readings, new Dictionary<string, double> { { "a", 70 } }));
            Assert.False(drone.CompareReadings(readings, new Dictionary<string, double> { { "a", 71 } }));
        });
    }

    [Fact]
    public void EvaluateChoosesTheRuleOfTheModeAndItsThreshold()
    {
        string firstMode = Sd06Tp.k8F5Jo(3, 1639070227, ' ', null);
        string firstKey = k8BEm9.j1WAm8.Qi58Xk.Ed7y3D(null, 1305260456, 7);
        string secondKey = k8BEm9.p0D8Fw(null, 387589883, 8, 20);
        Assert.Equal(k8BEm9.p0D8Fw(null, 387589951, 1, 2), drone.Evaluate(firstMode, new Dictionary<string, double> { { firstKey, 31 } }));
        Assert.Equal(k8BEm9.j1WAm8.Qi58Xk.Ed7y3D(null, 1305260344, 7), drone.Evaluate(firstMode, new Dictionary<string, double> { { firstKey, 30 }, { secondKey, 51 } }));
        Assert.Equal(k8BEm9.p0D8Fw(null, 387589785, 1, 26), drone.Evaluate(firstMode, new Dictionary<string, double> { { secondKey, 50 } }));
        string thirdMode = Sd06Tp.k8F5Jo(0, 1639070292, ' ', null);
        string thirdKey = k8BEm9.j1WAm8.c6J8Kd(7, 1, 2054415368);
        Assert.Equal(k8BEm9.o4BYx8.a2N5Td(7L, 692279483, 6), drone.Evaluate(thirdMode, new Dictionary<string, double> { { thirdKey, 4 } }));
        Assert.Equal(k8BEm9.j1WAm8.Qi58Xk.Ed7y3D(null, 1305261641, 4), drone.Evaluate("other", new Dictionary<string, double>()));
    }

    [Fact]
    public void TotalsSumRepeatedKeysAndReportsAreSaved()
    {
        Dictionary<string, double> totals = null;
        Capture.Lines(() => totals = drone.LoadTotals(TempFile("fuel: 2", "wind: 1", "fuel: 3.5", "x")));
        Assert.Equal(new Dictionary<string, double> { { "fuel", 5.5 }, { "wind", 1 } }, totals);
        string report = k8BEm9.j1WAm8.Qi58Xk.Ed7y3D(null, 1305260225, 1);
        File.Delete(report);
        Capture.Lines(() => drone.SaveReport(totals, new Dictionary<string, string> { { "fuel", "low" } }));
        Assert.Equal(5, File.ReadAllLines(report).Length);
    }

    [Fact]
    public void CommandListsAreValidatedCleanedAndFormatted()
    {
        Assert.True(drone.IsValidCommand(MoveWord + " 1 2"));
        Assert.False(drone.IsValidCommand("hover"));
        List<string> commands = new List<string> { TakeOffWord, TakeOffWord, LandWord, TakeOffWord };
        Capture.Lines(() =>
        {
            Assert.True(drone.ValidateCommands(commands));
            Assert.False(drone.ValidateCommands(new List<string> { LandWord, "hover" }));
            drone.RemoveConsecutiveDuplicates(ref commands);
        });
        Assert.Equal(new List<string> { TakeOffWord, LandWord, TakeOffWord }, commands);
        Assert.Equal(4, drone.FormatCommandList(commands).Split(new[] { Environment.NewLine }, StringSplitOptions.RemoveEmptyEntries).Length);
    }

    [Fact]
    public void ScheduleRunsTheTaskOfEachStep()
    {
        Dictionary<int, string> schedule = null;
        Capture.Lines(() => schedule = drone.BuildSchedule(5));
        Assert.Equal(Enumerable.Range(1, 5), schedule.Keys);
        Assert.Equal(schedule[1], schedule[5]);
        var plan = new Dictionary<int, string> { { 1, k8BEm9.o4BYx8.a2N5Td(12L, 692280961, 3) }, { 2, k8BEm9.o4BYx8.a2N5Td(0L, 692280984, 5) } };
        string[] lines = Capture.Lines(() => drone.ExecuteSchedule(plan, new List<Tuple<double, double>> { Tuple.Create(1.0, 2.0), Tuple.Create(3.0, 4.0) }));
        Assert.Equal(6, lines.Length);
        Assert.Equal(Sd06Tp.k8F5Jo(6, 1639070470, ' ', null), lines.Last());
    }

    [Fact]
    public void EventsAreLoggedToTheirFile()
    {
        string log = Sd06Tp.k8F5Jo(4, 1639070503, ' ', null);
        File.Delete(log);
        Capture.Lines(() =>
        {
            drone.LogEvent("battery", "low");
            drone.LogEvent("motor", "hot");
        });
        Assert.Equal(2, File.ReadAllLines(log).Length);
        Assert.Equal(new[] { k8BEm9.j1WAm8.c6J8Kd(3, 2, 2054415774) }, Capture.Lines(() => drone.PrintMessage("hi", 3)));
    }

    [Fact]
    public void MathsAndConversions()
    {
        Assert.Equal(30.48, drone.ConvertUnits(100, k8BEm9.j1WAm8.Qi58Xk.Pn18Ad(null, 3, 526091243, null)), 6);
        Assert.Equal(160.934, drone.ConvertUnits(100, k8BEm9.j1WAm8.Qi58Xk.Pn18Ad(null, 7, 526091222, null)), 6);
        Assert.Equal(7.0, drone.ConvertUnits(7, "parsec"));
        Assert.Equal(90, drone.ComputeEfficiency(0, 10));
        Assert.Equal(10, drone.ComputeEfficiency(85, 50));
        byte[] data = { 1, 2, 3 };
        List<Tuple<string, double>> candidates = null;
        Capture.Lines(() => candidates = drone.FindCandidates(data, 0));
        Assert.Equal(4, candidates.Count);
        Assert.All(candidates, candidate => Assert.Equal(drone.ComputeScore(data, candidate.Item1), candidate.Item2));
        int above = candidates.Count(candidate => candidate.Item2 >= 50);
        Capture.Lines(() => candidates = drone.FindCandidates(data, 50));
        Assert.Equal(above, candidates.Count);
        Assert.Equal(16, drone.GenerateToken("seed", 4).Length);
        Capture.Lines(() => Assert.Equal("héllo", drone.FromBytes(drone.ToBytes("héllo"))));
        Assert.Throws<ArgumentException>(() => Drone.BinaryToText("0100100"));
        Assert.Equal("Hi", Drone.BinaryToText("0100100001101001"));
    }

    [Fact]
    public void WebDataIsParsedUpToTheHiddenMemberName()
    {
        // The address is a hidden string: its placeholder names a local file here.
        string address = Sd06Tp.k8F5Jo(5, 1639070073, ' ', null);
        string json = "{\"" + k8BEm9.j1WAm8.Qi58Xk.Ed7y3D(null, 1305261446, 3) + "\": {\"" + k8BEm9.j1WAm8.Qi58Xk.Pn18Ad(null, 1, 526090616, null) + "\": 1}}";
        File.WriteAllText(address, json);
        Assert.Equal(json, drone.FetchData("a", "b"));
        Assert.Throws<MissingMemberException>(() => drone.PrintResponseValues(json));
        Assert.ThrowsAny<Exception>(() => drone.PrintResponseValues("not json"));
    }
}
