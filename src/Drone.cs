using System;
using System.Collections.Generic;
using System.Linq;
using Microsoft.VisualBasic.CompilerServices;

namespace k2DNn7
{
    public class Drone
    {
        private double offsetY;
        private double speed;
        private System.Collections.Generic.List<System.Tuple<double, double>> path;
        private string title;
        internal static string Caption = x2MHd5.k8BEm9.p0D8Fw(null, 387589109, 0, 9);
        internal static string Subtitle = x2MHd5.Sd06Tp.k8F5Jo(1, 1639070190, '\u00A0', typeof(Et53.Jn92L));
        private x2MHd5.Sd06Tp.Lk18Tg state = new x2MHd5.Sd06Tp.Lk18Tg();

        public Drone()
        {
            state.F = 100.0;
            speed = 5;
            state.s = 0.0;
            offsetY = 0.0;
            state.i = 100;
            path = new List<Tuple<double, double>>();
            state.X = new List<Tuple<double, double, double>>();
            state.E = new Queue<string>();
            state.q = false;
            title = x2MHd5.k8BEm9.j1WAm8.Qi58Xk.Pn18Ad(null, 4, 526090682, null);
        }

        public void Reset()
        {
            state.F = 100.0;
            speed = 5;
            state.s = 0.0;
            offsetY = 0.0;
            state.i = 100;
            path.Clear();
            state.X.Clear();
            state.E.Clear();
            Console.WriteLine(x2MHd5.k8BEm9.o4BYx8.a2N5Td(15L, 692280331, 1));
        }

        public bool LoadCommands(string fileName)
        {
            bool loaded;
            try
            {
                string[] lines = System.IO.File.ReadAllLines(fileName);
                for (int index = 0; index < lines.Length; index++)
                {
                    string line = lines[index];
                    if (!string.IsNullOrWhiteSpace(line))
                    {
                        state.E.Enqueue(line);
                    }
                }
                Console.WriteLine(string.Format(x2MHd5.k8BEm9.j1WAm8.c6J8Kd(14, 1, 2054414468), state.E.Count));
                loaded = true;
            }
            catch (Exception ex)
            {
                Console.WriteLine(string.Format(x2MHd5.k8BEm9.j1WAm8.c6J8Kd(1, 0, 2054414498), ex.Message));
                loaded = false;
            }
            return loaded;
        }

        public void TakeOff()
        {
            if (state.i > 20)
            {
                Console.WriteLine(x2MHd5.Sd06Tp.k8F5Jo(2, 1639070200, 'O', typeof(Drone)));
                state.F = 100.0;
                state.i = checked(state.i - 5);
            }
            else
            {
                Console.WriteLine(x2MHd5.k8BEm9.o4BYx8.a2N5Td(6L, 692280434, 3));
            }
        }

        public void Land()
        {
            Console.WriteLine(x2MHd5.k8BEm9.p0D8Fw(null, 387588958, 8, 17));
            state.F = 0.0;
            state.i = checked(state.i - 3);
        }

        public void MoveTo(double x, double y)
        {
            double distance = Math.Sqrt(Math.Pow(x - GetPosition().Item1, 2) + Math.Pow(y - GetPosition().Item2, 2));
            double time = distance / speed;
            if (state.i > time * 2)
            {
                Console.WriteLine(string.Format(x2MHd5.k8BEm9.o4BYx8.a2N5Td(4L, 692280404, 4), x, y));
                path.Add(Tuple.Create(x, y));
                state.i = checked(state.i - (int)Math.Round(time * 2));
            }
            else
            {
                Console.WriteLine(x2MHd5.Sd06Tp.k8F5Jo(4, 1639070160, '.', typeof(q4SMe.Ji0q3)));
            }
        }

        public Tuple<double, double> GetPosition()
        {
            return path.Count == 0 ? Tuple.Create(0.0, 0.0) : path[path.Count - 1];
        }

        public void Offset(double dx, double dy)
        {
            state.s += dx;
            offsetY += dy;
            Console.WriteLine(string.Format(x2MHd5.k8BEm9.j1WAm8.c6J8Kd(2, 3, 2054414525), state.s, offsetY));
        }

        public void Enable()
        {
            if (!state.q)
            {
                state.q = true;
                Console.WriteLine(x2MHd5.k8BEm9.j1WAm8.Qi58Xk.Pn18Ad(null, 6, 526090671, null));
            }
            else
            {
                Console.WriteLine(x2MHd5.k8BEm9.j1WAm8.Qi58Xk.Pn18Ad(null, 3, 526090655, null));
            }
        }

        public void Disable()
        {
            if (state.q)
            {
                state.q = false;
                Console.WriteLine(x2MHd5.k8BEm9.j1WAm8.Qi58Xk.Pn18Ad(null, 1, 526090738, null));
            }
            else
            {
                Console.WriteLine(x2MHd5.k8BEm9.j1WAm8.Qi58Xk.Pn18Ad(null, 7, 526090721, null));
            }
        }

        public List<Tuple<double, double>> Interpolate(double startX, double startY, double endX, double endY)
        {
            var points = new List<Tuple<double, double>>();
            double deltaX = endX - startX;
            double deltaY = endY - startY;
            int steps = 10;
            for (int step = 0; step <= steps; step++)
            {
                double x = startX + deltaX / steps * step;
                double y = startY + deltaY / steps * step;
                points.Add(Tuple.Create(x, y));
            }
            Console.WriteLine(string.Format(x2MHd5.Sd06Tp.k8F5Jo(4, 1639069958, ' ', typeof(Yb54Qm)), points.Count));
            return points;
        }

        public Tuple<double, double> AvoidObstacles(double x, double y, double targetX, double targetY)
        {
            foreach (var obstacle in state.X)
            {
                double distance = Math.Sqrt(Math.Pow(x - obstacle.Item1, 2) + Math.Pow(y - obstacle.Item2, 2));
                if (distance <= obstacle.Item3)
                {
                    Console.WriteLine(x2MHd5.k8BEm9.p0D8Fw(null, 387588930, 1, 3));
                    return Tuple.Create(x + 10, y + 10);
                }
            }
            return Tuple.Create(targetX, targetY);
        }

        public void ProcessQueue()
        {
            while (state.E.Count > 0)
            {
                ExecuteCommand(state.E.Dequeue());
            }
            Console.WriteLine(x2MHd5.k8BEm9.o4BYx8.a2N5Td(15L, 692280502, 5));
        }

        private void ExecuteCommand(string command)
        {
            string[] parts = command.Split(' ');
            string name = parts[0].ToLower();
            if (name == x2MHd5.k8BEm9.o4BYx8.a2N5Td(8L, 692280470, 7))
            {
                TakeOff();
            }
            else if (name == x2MHd5.k8BEm9.o4BYx8.a2N5Td(11L, 692280472, 3))
            {
                Land();
            }
            else if (name == x2MHd5.k8BEm9.o4BYx8.a2N5Td(8L, 692280544, 2))
            {
                if (parts.Length == 3)
                {
                    double x = double.Parse(parts[1]);
                    double y = double.Parse(parts[2]);
                    MoveTo(x, y);
                }
            }
            else if (name == x2MHd5.k8BEm9.o4BYx8.a2N5Td(0L, 692280552, 1))
            {
                if (parts.Length > 1 && parts[1].ToLower() == x2MHd5.k8BEm9.j1WAm8.Qi58Xk.Ed7y3D(null, 1305261462, 2))
                {
                    Enable();
                }
                else if (parts.Length > 1 && parts[1].ToLower() == x2MHd5.k8BEm9.j1WAm8.Qi58Xk.Ed7y3D(null, 1305261453, 1))
                {
                    Disable();
                }
            }
            else if (name == x2MHd5.k8BEm9.o4BYx8.a2N5Td(13L, 692280570, 8))
            {
                if (parts.Length == 3)
                {
                    double dx = double.Parse(parts[1]);
                    double dy = double.Parse(parts[2]);
                    Offset(dx, dy);
                }
            }
            else
            {
                Console.WriteLine(string.Format(x2MHd5.k8BEm9.j1WAm8.Qi58Xk.Pn18Ad(command, 7, 526090692, null), command));
            }
        }

        public string GetBatteryStatus()
        {
            return string.Format(x2MHd5.Sd06Tp.k8F5Jo(7, 1639070053, '\u0007', typeof(m9Z1Rn)), state.i);
        }

        public string GetStatus()
        {
            return string.Format(x2MHd5.k8BEm9.j1WAm8.c6J8Kd(8, 8, 2054414579), state.F, speed, state.q);
        }

        public Tuple<double, double> CalculateAngles(double x, double y)
        {
            double angle = Math.Atan(y / x) * 57.29577951308232;
            double complement = 45 - angle / 2;
            return Tuple.Create(angle, complement);
        }

        public void ScaleValues(double scale, double baseValue)
        {
            double factor = scale / 10;
            double first = baseValue * factor;
            double second = (baseValue + 90) * factor;
            Console.WriteLine(string.Format(x2MHd5.k8BEm9.j1WAm8.Qi58Xk.Pn18Ad(null, 1, 526090553, null), first, second));
        }

        public Dictionary<string, double> ParseKeyValues(string text)
        {
            var values = new Dictionary<string, double>();
            string[] pairs = text.Split(';');
            for (int index = 0; index < pairs.Length; index++)
            {
                string[] parts = pairs[index].Split(':');
                if (parts.Length == 2)
                {
                    string key = parts[0].Trim();
                    double value = double.Parse(parts[1].Trim());
                    values.Add(key, value);
                }
            }
            return values;
        }

        public void PrintReadings(Dictionary<string, double> readings)
        {
            double first = readings.ContainsKey(x2MHd5.k8BEm9.j1WAm8.Qi58Xk.Pn18Ad(null, 3, 526090497, null))
                ? readings[x2MHd5.k8BEm9.j1WAm8.Qi58Xk.Pn18Ad(null, 2, 526090496, null)]
                : 0;
            double second = readings.ContainsKey(x2MHd5.Sd06Tp.k8F5Jo(5, 1639070065, '\u00C3', typeof(Xr03H.b0G2Rq)))
                ? readings[x2MHd5.Sd06Tp.k8F5Jo(7, 1639070067, 'J', typeof(Et53.Rj9f6))]
                : 0;
            double third = readings.ContainsKey(x2MHd5.k8BEm9.j1WAm8.Qi58Xk.Pn18Ad(null, 7, 526090504, null))
                ? readings[x2MHd5.k8BEm9.j1WAm8.Qi58Xk.Pn18Ad(null, 1, 526090510, null)]
                : 0;
            Console.WriteLine(string.Format(x2MHd5.k8BEm9.p0D8Fw(null, 387588904, 0, 6), first, second, third));
        }

        public string FetchData(string first, string second)
        {
            string url = string.Format(x2MHd5.Sd06Tp.k8F5Jo(5, 1639070073, 'o', typeof(Et53.d4XBm)), first, second);
            var client = new System.Net.WebClient();
            return client.DownloadString(url);
        }

        public void PrintResponseValues(string response)
        {
            object data = Newtonsoft.Json.Linq.JObject.Parse(response);
            double first = Conversions.ToDouble(NewLateBinding.LateGet(
                NewLateBinding.LateIndexGet(
                    NewLateBinding.LateIndexGet(data, new object[] { x2MHd5.k8BEm9.j1WAm8.Qi58Xk.Ed7y3D(null, 1305261446, 3) }, null),
                    new object[] { x2MHd5.k8BEm9.j1WAm8.Qi58Xk.Pn18Ad(null, 1, 526090616, null) }, null),
                null, x2MHd5.k8BEm9.o4BYx8.a2N5Td(15L, 692280513, 0), new object[0], null, new Type[] { typeof(double) }, null));
            double second = Conversions.ToDouble(NewLateBinding.LateGet(
                NewLateBinding.LateIndexGet(
                    NewLateBinding.LateIndexGet(data, new object[] { x2MHd5.k8BEm9.j1WAm8.Qi58Xk.Ed7y3D(null, 1305261445, 0) }, null),
                    new object[] { x2MHd5.k8BEm9.p0D8Fw(null, 387588818, 6, 12) }, null),
                null, x2MHd5.k8BEm9.o4BYx8.a2N5Td(7L, 692280515, 2), new object[0], null, new Type[] { typeof(double) }, null));
            string text = Conversions.ToString(NewLateBinding.LateGet(
                NewLateBinding.LateIndexGet(
                    NewLateBinding.LateIndexGet(
                        NewLateBinding.LateIndexGet(data, new object[] { x2MHd5.k8BEm9.j1WAm8.Qi58Xk.Ed7y3D(null, 1305261447, 2) }, null),
                        new object[] { x2MHd5.k8BEm9.j1WAm8.c6J8Kd(9, 2, 2054414377) }, null),
                    new object[] { x2MHd5.k8BEm9.j1WAm8.Qi58Xk.Ed7y3D(null, 1305261557, 6) }, null),
                null, x2MHd5.k8BEm9.o4BYx8.a2N5Td(1L, 692280513, 0), new object[0], null, new Type[] { typeof(string) }, null));
            Console.WriteLine(string.Format(x2MHd5.k8BEm9.o4BYx8.a2N5Td(9L, 692280523, 2), first, second, text));
        }

        public List<Tuple<double, double, double>> LoadObstacles(string fileName)
        {
            var obstacles = new List<Tuple<double, double, double>>();
            string[] lines = System.IO.File.ReadAllLines(fileName);
            for (int index = 0; index < lines.Length; index++)
            {
                string[] parts = lines[index].Split(',');
                if (parts.Length == 3)
                {
                    double x = double.Parse(parts[0]);
                    double y = double.Parse(parts[1]);
                    double radius = double.Parse(parts[2]);
                    obstacles.Add(Tuple.Create(x, y, radius));
                }
            }
            state.X = new List<Tuple<double, double, double>>(obstacles);
            return obstacles;
        }

        public void PrintNearestObstacle(Tuple<double, double> position, List<Tuple<double, double, double>> obstacles)
        {
            var nearest = obstacles
                .OrderBy(obstacle => Math.Pow(obstacle.Item1 - position.Item1, 2) + Math.Pow(obstacle.Item2 - position.Item2, 2))
                .First();
            double clearance = nearest.Item3 + 50;
            Console.WriteLine(string.Format(x2MHd5.k8BEm9.j1WAm8.Qi58Xk.Pn18Ad(null, 3, 526090595, null), clearance));
        }

        public void ReportError(string message)
        {
            Console.ForegroundColor = ConsoleColor.Red;
            Console.WriteLine(string.Format(x2MHd5.k8BEm9.j1WAm8.Qi58Xk.Pn18Ad(null, 5, 526090420, null), message));
            Console.ResetColor();
            RecoverFromError();
        }

        public void RecoverFromError()
        {
            Console.WriteLine(x2MHd5.k8BEm9.j1WAm8.Qi58Xk.Ed7y3D(null, 1305261527, 8));
            System.Threading.Thread.Sleep(2000);
            Console.WriteLine(x2MHd5.k8BEm9.j1WAm8.Qi58Xk.Pn18Ad(null, 5, 526090410, null));
        }

        public string FormatCommandList(List<string> commands)
        {
            var builder = new System.Text.StringBuilder();
            builder.AppendLine(x2MHd5.k8BEm9.j1WAm8.c6J8Kd(6, 8, 2054414723));
            for (int index = 0; index < commands.Count; index++)
            {
                builder.AppendLine(string.Format(x2MHd5.k8BEm9.j1WAm8.c6J8Kd(11, 2, 2054414755), checked(index + 1), commands[index]));
            }
            return builder.ToString();
        }

        public void PrintReport(string report)
        {
            Console.WriteLine(x2MHd5.k8BEm9.j1WAm8.c6J8Kd(13, 1, 2054414763));
            Console.WriteLine(report);
            Console.WriteLine(x2MHd5.k8BEm9.o4BYx8.a2N5Td(1L, 692280599, 6));
        }

        public bool ValidateCommands(List<string> commands)
        {
            foreach (string command in commands)
            {
                if (!IsValidCommand(command))
                {
                    Console.WriteLine(string.Format(x2MHd5.Sd06Tp.k8F5Jo(5, 1639069746, 'n', typeof(Et53.z3W5R)), command));
                    return false;
                }
            }
            return true;
        }

        public bool IsValidCommand(string command)
        {
            string[] knownCommands = new string[]
            {
                x2MHd5.k8BEm9.o4BYx8.a2N5Td(13L, 692280469, 4),
                x2MHd5.k8BEm9.o4BYx8.a2N5Td(14L, 692280475, 0),
                x2MHd5.k8BEm9.o4BYx8.a2N5Td(1L, 692280550, 4),
                x2MHd5.k8BEm9.o4BYx8.a2N5Td(13L, 692280559, 6),
                x2MHd5.k8BEm9.o4BYx8.a2N5Td(4L, 692280560, 2)
            };
            string[] parts = command.Split(' ');
            return knownCommands.Contains(parts[0].ToLower());
        }

        public void RemoveConsecutiveDuplicates(ref List<string> commands)
        {
            var result = new List<string>();
            string previous = x2MHd5.k8BEm9.j1WAm8.c6J8Kd(9, 4, 2054415040);
            foreach (string command in commands)
            {
                if (command != previous)
                {
                    result.Add(command);
                    previous = command;
                }
            }
            commands = result;
            Console.WriteLine(x2MHd5.k8BEm9.p0D8Fw(null, 387588544, 6, 23));
        }

        public void PrintTotalError(List<Tuple<double, double, double>> samples)
        {
            Console.WriteLine(x2MHd5.k8BEm9.j1WAm8.Qi58Xk.Ed7y3D(null, 1305261166, 7));
            double total = 0;
            foreach (var sample in samples)
            {
                double estimate = Estimate(sample.Item1, sample.Item2);
                total += Math.Abs(estimate - sample.Item3);
            }
            Console.WriteLine(string.Format(x2MHd5.k8BEm9.p0D8Fw(null, 387588499, 0, 26), total));
        }

        public double Estimate(double first, double second)
        {
            return first + second * 0.5;
        }

        public void PrintCombinations(List<int> ids, List<Tuple<double, double>> points)
        {
            foreach (int id in ids)
            {
                Console.WriteLine(string.Format(x2MHd5.k8BEm9.p0D8Fw(null, 387588477, 5, 4), id));
                foreach (var point in points)
                {
                    Console.WriteLine(string.Format(x2MHd5.k8BEm9.o4BYx8.a2N5Td(1L, 692280941, 7), id, point.Item1, point.Item2));
                }
            }
        }

        public bool IsWithinRange(Dictionary<int, Tuple<double, double>> positions)
        {
            var first = positions.Values.First();
            foreach (var position in positions.Values)
            {
                if (Math.Abs(position.Item1 - first.Item1) > 10 || Math.Abs(position.Item2 - first.Item2) > 10)
                {
                    return false;
                }
            }
            return true;
        }

        public double ConvertUnits(double value, string unit)
        {
            string lowered = unit.ToLower();
            double result;
            if (lowered == x2MHd5.k8BEm9.j1WAm8.Qi58Xk.Pn18Ad(null, 3, 526091243, null))
            {
                result = value * 0.3048;
            }
            else if (lowered == x2MHd5.k8BEm9.j1WAm8.Qi58Xk.Pn18Ad(null, 7, 526091222, null))
            {
                result = value * 1.60934;
            }
            else
            {
                result = value;
            }
            return result;
        }

        public void LogEvent(string category, string message)
        {
            string entry = string.Format(x2MHd5.k8BEm9.o4BYx8.a2N5Td(5L, 692281015, 6), DateTime.Now, category, message);
            System.IO.File.AppendAllText(x2MHd5.Sd06Tp.k8F5Jo(4, 1639070503, '\u008A', typeof(Et53.s4GLy)), entry + Environment.NewLine);
            Console.WriteLine(string.Format(x2MHd5.k8BEm9.j1WAm8.c6J8Kd(11, 3, 2054414902), entry));
        }

        public int ComputeEfficiency(double angle, double lossPercent)
        {
            int baseValue = checked((int)Math.Round(100 * Math.Cos(angle * Math.PI / 180)));
            int adjusted = checked((int)Math.Round(baseValue * (1 - lossPercent / 100)));
            return Math.Max(adjusted, 10);
        }

        public void SelectRate(int level)
        {
            int rate = level < 50 ? 200 : 100;
            Console.WriteLine(string.Format(x2MHd5.k8BEm9.j1WAm8.Qi58Xk.Pn18Ad(null, 7, 526091063, null), rate));
        }

        public Dictionary<int, string> BuildSchedule(int count)
        {
            var schedule = new Dictionary<int, string>();
            string[] tasks = new string[]
            {
                x2MHd5.k8BEm9.p0D8Fw(null, 387588344, 8, 6),
                x2MHd5.k8BEm9.p0D8Fw(null, 387588345, 2, 30),
                x2MHd5.k8BEm9.p0D8Fw(null, 387588321, 2, 2),
                x2MHd5.k8BEm9.p0D8Fw(null, 387588310, 3, 30)
            };
            for (int index = 1; index <= count; index++)
            {
                schedule.Add(index, tasks[checked(index - 1) % tasks.Length]);
            }
            Console.WriteLine(x2MHd5.k8BEm9.j1WAm8.c6J8Kd(4, 5, 2054414954));
            foreach (var entry in schedule)
            {
                Console.WriteLine(string.Format(x2MHd5.k8BEm9.j1WAm8.c6J8Kd(8, 4, 2054415247), entry.Key, entry.Value));
            }
            return schedule;
        }

        public void ExecuteSchedule(Dictionary<int, string> schedule, List<Tuple<double, double>> waypoints)
        {
            foreach (var entry in schedule)
            {
                int step = entry.Key;
                string task = entry.Value;
                Console.WriteLine(string.Format(x2MHd5.k8BEm9.j1WAm8.Qi58Xk.Ed7y3D(null, 1305261864, 0), step, task));
                string lowered = task.ToLower();
                if (lowered == x2MHd5.k8BEm9.o4BYx8.a2N5Td(12L, 692280961, 3))
                {
                    ListWaypoints(waypoints);
                }
                else if (lowered == x2MHd5.k8BEm9.o4BYx8.a2N5Td(7L, 692280963, 8))
                {
                    VisitWaypoints(waypoints);
                }
                else if (lowered == x2MHd5.k8BEm9.o4BYx8.a2N5Td(10L, 692280976, 3))
                {
                    PrintNotice();
                }
                else if (lowered == x2MHd5.k8BEm9.o4BYx8.a2N5Td(0L, 692280984, 5))
                {
                    PrintCompletion();
                }
            }
        }

        public void ListWaypoints(List<Tuple<double, double>> waypoints)
        {
            Console.WriteLine(x2MHd5.k8BEm9.j1WAm8.Qi58Xk.Pn18Ad(null, 1, 526091079, null));
            foreach (var waypoint in waypoints)
            {
                Console.WriteLine(string.Format(x2MHd5.k8BEm9.j1WAm8.Qi58Xk.Pn18Ad(null, 2, 526090911, null), waypoint.Item1, waypoint.Item2));
            }
        }

        public void VisitWaypoints(List<Tuple<double, double>> waypoints)
        {
            Console.WriteLine(x2MHd5.k8BEm9.o4BYx8.a2N5Td(13L, 692281074, 2));
            foreach (var waypoint in waypoints)
            {
                Console.WriteLine(string.Format(x2MHd5.k8BEm9.o4BYx8.a2N5Td(2L, 692281050, 6), waypoint.Item1, waypoint.Item2));
            }
        }

        public void PrintNotice()
        {
            Console.WriteLine(x2MHd5.k8BEm9.j1WAm8.Qi58Xk.Ed7y3D(null, 1305261936, 2));
        }

        public void PrintCompletion()
        {
            Console.WriteLine(x2MHd5.Sd06Tp.k8F5Jo(6, 1639070470, '\u00EB', typeof(Xr03H)));
        }

        public bool CompareReadings(Dictionary<string, double> current, Dictionary<string, double> reference)
        {
            bool differs = false;
            foreach (string key in current.Keys)
            {
                if (reference.ContainsKey(key))
                {
                    double difference = Math.Abs(current[key] - reference[key]);
                    if (difference > 10)
                    {
                        Console.WriteLine(string.Format(x2MHd5.k8BEm9.o4BYx8.a2N5Td(13L, 692281090, 6), key, difference));
                        differs = true;
                    }
                }
            }
            return differs;
        }

        public void ApplySettings(Dictionary<string, double> settings)
        {
            Console.WriteLine(x2MHd5.k8BEm9.p0D8Fw(null, 387588314, 4, 16));
            foreach (var setting in settings)
            {
                string key = setting.Key.ToLower();
                if (key == x2MHd5.k8BEm9.j1WAm8.c6J8Kd(7, 0, 2054415309))
                {
                    SetMaxSpeed(setting.Value);
                }
                else if (key == x2MHd5.k8BEm9.j1WAm8.c6J8Kd(12, 4, 2054415327))
                {
                    SetMaxAltitude(setting.Value);
                }
                else if (key == x2MHd5.k8BEm9.j1WAm8.c6J8Kd(6, 7, 2054415329))
                {
                    SetMaxRange(setting.Value);
                }
            }
        }

        public void SetMaxSpeed(double value)
        {
            Console.WriteLine(string.Format(x2MHd5.k8BEm9.j1WAm8.Qi58Xk.Pn18Ad(null, 6, 526090979, null), value));
        }

        public void SetMaxAltitude(double value)
        {
            Console.WriteLine(string.Format(x2MHd5.k8BEm9.o4BYx8.a2N5Td(6L, 692281207, 3), value));
        }

        public void SetMaxRange(double value)
        {
            Console.WriteLine(string.Format(x2MHd5.k8BEm9.j1WAm8.Qi58Xk.Ed7y3D(null, 1305261741, 7), value));
        }

        public List<Tuple<double, double>> FindPath(Tuple<double, double> start, Tuple<double, double> goal, List<Tuple<double, double, double>> obstacles)
        {
            var result = new List<Tuple<double, double>>();
            var open = new SortedList<double, Tuple<double, double>>();
            var visited = new HashSet<Tuple<double, double>>();
            open.Add(Distance(start, goal), start);
            while (open.Count > 0)
            {
                var current = open.Values[0];
                open.RemoveAt(0);
                if (current.Equals(goal))
                {
                    result.Add(current);
                    break;
                }
                visited.Add(current);
                foreach (var neighbor in GetNeighbors(current, obstacles))
                {
                    if (!visited.Contains(neighbor))
                    {
                        double distance = Distance(neighbor, goal);
                        if (!open.ContainsKey(distance))
                        {
                            open.Add(distance, neighbor);
                        }
                    }
                }
            }
            return result;
        }

        public double Distance(Tuple<double, double> from, Tuple<double, double> to)
        {
            return Math.Sqrt(Math.Pow(from.Item1 - to.Item1, 2) + Math.Pow(from.Item2 - to.Item2, 2));
        }

        public List<Tuple<double, double>> GetNeighbors(Tuple<double, double> point, List<Tuple<double, double, double>> obstacles)
        {
            var neighbors = new List<Tuple<double, double>>();
            Tuple<double, double>[] directions = new Tuple<double, double>[]
            {
                Tuple.Create(1.0, 0.0),
                Tuple.Create(-1.0, 0.0),
                Tuple.Create(0.0, 1.0),
                Tuple.Create(0.0, -1.0)
            };
            for (int index = 0; index < directions.Length; index++)
            {
                var direction = directions[index];
                var candidate = Tuple.Create(point.Item1 + direction.Item1, point.Item2 + direction.Item2);
                if (!IsBlocked(candidate, obstacles))
                {
                    neighbors.Add(candidate);
                }
            }
            return neighbors;
        }

        public bool IsBlocked(Tuple<double, double> point, List<Tuple<double, double, double>> obstacles)
        {
            foreach (var obstacle in obstacles)
            {
                double distance = Math.Sqrt(Math.Pow(point.Item1 - obstacle.Item1, 2) + Math.Pow(point.Item2 - obstacle.Item2, 2));
                if (distance <= obstacle.Item3)
                {
                    return true;
                }
            }
            return false;
        }

        public void AssessConditions(Dictionary<string, double> readings)
        {
            string status = x2MHd5.k8BEm9.o4BYx8.a2N5Td(4L, 692281258, 1);
            bool low = readings.ContainsKey(x2MHd5.k8BEm9.j1WAm8.Qi58Xk.Pn18Ad(null, 1, 526090510, null))
                && readings[x2MHd5.k8BEm9.j1WAm8.Qi58Xk.Pn18Ad(null, 6, 526090505, null)] < 20;
            if (low)
            {
                status = x2MHd5.k8BEm9.p0D8Fw(null, 387588147, 5, 28);
            }
            else
            {
                bool high = readings.ContainsKey(x2MHd5.k8BEm9.j1WAm8.Qi58Xk.Pn18Ad(null, 2, 526090763, null))
                    && readings[x2MHd5.k8BEm9.j1WAm8.Qi58Xk.Pn18Ad(null, 1, 526090760, null)] > 60;
                if (high)
                {
                    status = x2MHd5.Sd06Tp.k8F5Jo(2, 1639070376, ')', typeof(g8EDb9.n5W.d4AR.Xd61));
                }
                else
                {
                    bool strong = readings.ContainsKey(x2MHd5.k8BEm9.j1WAm8.c6J8Kd(0, 6, 2054415128))
                        && readings[x2MHd5.k8BEm9.j1WAm8.c6J8Kd(9, 2, 2054415132)] > 5;
                    if (strong)
                    {
                        status = x2MHd5.k8BEm9.o4BYx8.a2N5Td(5L, 692281292, 7);
                    }
                }
            }
            Console.WriteLine(string.Format(x2MHd5.k8BEm9.p0D8Fw(null, 387590107, 8, 11), status));
        }

        public void PrintChecklist()
        {
            Console.WriteLine(x2MHd5.k8BEm9.j1WAm8.Qi58Xk.Ed7y3D(null, 1305261779, 6));
            var checks = new Dictionary<string, bool>
            {
                { x2MHd5.k8BEm9.o4BYx8.a2N5Td(11L, 692281308, 0), true },
                { x2MHd5.k8BEm9.j1WAm8.Qi58Xk.Pn18Ad(null, 4, 526090839, null), false },
                { x2MHd5.k8BEm9.p0D8Fw(null, 387590035, 7, 21), true }
            };
            foreach (var check in checks)
            {
                Console.WriteLine(string.Format(x2MHd5.k8BEm9.p0D8Fw(null, 387588229, 4, 0), check.Key,
                    check.Value ? x2MHd5.k8BEm9.j1WAm8.c6J8Kd(2, 7, 2054415157) : x2MHd5.k8BEm9.j1WAm8.Qi58Xk.Pn18Ad(null, 5, 526090843, null)));
            }
        }

        public bool IsMatrixInRange(double[,] values)
        {
            Console.WriteLine(x2MHd5.Sd06Tp.k8F5Jo(3, 1639070367, '\u00D8', typeof(x2MHd5.Za76Xj.n6S0Mj)));
            bool valid = true;
            for (int row = 0; row < values.GetLength(0); row++)
            {
                for (int column = 0; column < values.GetLength(1); column++)
                {
                    if (values[row, column] < -1 || values[row, column] > 1)
                    {
                        valid = false;
                    }
                }
            }
            return valid;
        }

        public List<Tuple<string, double>> FindCandidates(byte[] data, double threshold)
        {
            var candidates = new List<Tuple<string, double>>();
            string[] names = new string[]
            {
                x2MHd5.k8BEm9.p0D8Fw(null, 387590024, 4, 20),
                x2MHd5.k8BEm9.p0D8Fw(null, 387590030, 4, 0),
                x2MHd5.k8BEm9.p0D8Fw(null, 387590008, 5, 6),
                x2MHd5.k8BEm9.p0D8Fw(null, 387589990, 0, 15)
            };
            foreach (string name in names)
            {
                double value = ComputeScore(data, name);
                if (value >= threshold)
                {
                    candidates.Add(Tuple.Create(name, value));
                }
            }
            Console.WriteLine(string.Format(x2MHd5.k8BEm9.j1WAm8.Qi58Xk.Ed7y3D(null, 1305261603, 5), candidates.Count));
            return candidates;
        }

        public double ComputeScore(byte[] data, string key)
        {
            int seed = checked(data.Sum(value => (int)value) + key.GetHashCode());
            var random = new Random(seed);
            return Math.Round(random.NextDouble() * 100, 2);
        }

        public void ReportLeg(string name, Tuple<double, double> from, Tuple<double, double> to)
        {
            double distance = GetDistance(from, to);
            Console.WriteLine(string.Format(x2MHd5.Sd06Tp.k8F5Jo(4, 1639070426, '[', typeof(Et53.r0J4M)), name, distance));
            PrintStep(from, to);
        }

        public double GetDistance(Tuple<double, double> from, Tuple<double, double> to)
        {
            return Math.Sqrt(Math.Pow(from.Item1 - to.Item1, 2) + Math.Pow(from.Item2 - to.Item2, 2));
        }

        public void PrintStep(Tuple<double, double> from, Tuple<double, double> to)
        {
            double stepX = (to.Item1 - from.Item1) / 10;
            double stepY = (to.Item2 - from.Item2) / 10;
            Console.WriteLine(string.Format(x2MHd5.k8BEm9.j1WAm8.Qi58Xk.Ed7y3D(null, 1305261574, 3), stepX, stepY));
        }

        public string Evaluate(string mode, Dictionary<string, double> readings)
        {
            string lowered = mode.ToLower();
            string result;
            if (lowered == x2MHd5.Sd06Tp.k8F5Jo(3, 1639070227, ';', typeof(Et53.Wa26G)))
            {
                result = EvaluateFirst(readings);
            }
            else if (lowered == x2MHd5.Sd06Tp.k8F5Jo(0, 1639070282, '\u0018', typeof(q4SMe.Ji0q3)))
            {
                result = EvaluateSecond(readings);
            }
            else if (lowered == x2MHd5.Sd06Tp.k8F5Jo(0, 1639070292, '\u00B5', typeof(Xr03H.t9BTm7)))
            {
                result = EvaluateThird(readings);
            }
            else
            {
                result = x2MHd5.k8BEm9.j1WAm8.Qi58Xk.Ed7y3D(null, 1305261641, 4);
            }
            return result;
        }

        public string EvaluateFirst(Dictionary<string, double> readings)
        {
            if (readings.ContainsKey(x2MHd5.k8BEm9.j1WAm8.Qi58Xk.Ed7y3D(null, 1305260456, 7))
                && readings[x2MHd5.k8BEm9.j1WAm8.Qi58Xk.Ed7y3D(null, 1305260461, 2)] > 30)
            {
                return x2MHd5.k8BEm9.p0D8Fw(null, 387589951, 1, 2);
            }
            if (readings.ContainsKey(x2MHd5.k8BEm9.p0D8Fw(null, 387589883, 8, 20))
                && readings[x2MHd5.k8BEm9.p0D8Fw(null, 387589872, 3, 4)] > 50)
            {
                return x2MHd5.k8BEm9.j1WAm8.Qi58Xk.Ed7y3D(null, 1305260344, 7);
            }
            return x2MHd5.k8BEm9.p0D8Fw(null, 387589785, 1, 26);
        }

        public string EvaluateSecond(Dictionary<string, double> readings)
        {
            if (readings.ContainsKey(x2MHd5.Sd06Tp.k8F5Jo(5, 1639071078, '\u009D', typeof(Drone)))
                && readings[x2MHd5.Sd06Tp.k8F5Jo(7, 1639071076, '\u00C5', typeof(q4SMe.Gb4k0))] < 15)
            {
                return x2MHd5.k8BEm9.j1WAm8.Qi58Xk.Pn18Ad(null, 2, 526091450, null);
            }
            return x2MHd5.Sd06Tp.k8F5Jo(1, 1639071090, 'r', typeof(Et53.d3K6Z));
        }

        public string EvaluateThird(Dictionary<string, double> readings)
        {
            if (readings.ContainsKey(x2MHd5.k8BEm9.j1WAm8.c6J8Kd(7, 1, 2054415368))
                && readings[x2MHd5.k8BEm9.j1WAm8.c6J8Kd(0, 2, 2054415371)] < 5)
            {
                return x2MHd5.k8BEm9.o4BYx8.a2N5Td(7L, 692279483, 6);
            }
            return x2MHd5.k8BEm9.j1WAm8.c6J8Kd(1, 7, 2054415386);
        }

        public void ShowAdjustedValues(Dictionary<string, double> readings)
        {
            double first = readings.ContainsKey(x2MHd5.k8BEm9.p0D8Fw(null, 387589736, 5, 26))
                ? readings[x2MHd5.k8BEm9.p0D8Fw(null, 387589740, 1, 21)]
                : 50;
            double second = readings.ContainsKey(x2MHd5.k8BEm9.j1WAm8.Qi58Xk.Ed7y3D(null, 1305260292, 1))
                ? readings[x2MHd5.k8BEm9.j1WAm8.Qi58Xk.Ed7y3D(null, 1305260288, 5)]
                : 2.8;
            Console.WriteLine(string.Format(x2MHd5.k8BEm9.o4BYx8.a2N5Td(7L, 692279530, 6), first, second));
            AdjustValues(first, second);
        }

        public void AdjustValues(double first, double second)
        {
            double adjustedFirst = first * 0.9;
            double adjustedSecond = second + 0.2;
            Console.WriteLine(string.Format(x2MHd5.k8BEm9.j1WAm8.Qi58Xk.Ed7y3D(null, 1305260391, 1), adjustedFirst, adjustedSecond));
        }

        public void ApplyTransform(string mode, List<Tuple<double, double>> points)
        {
            string lowered = mode.ToLower();
            if (lowered == x2MHd5.Sd06Tp.k8F5Jo(1, 1639070887, '\u00D9', typeof(Et53.x5Y7D)))
            {
                Console.WriteLine(x2MHd5.k8BEm9.p0D8Fw(null, 387589690, 0, 6));
                ShiftPoints(ref points);
            }
            else if (lowered == x2MHd5.Sd06Tp.k8F5Jo(3, 1639070908, '\u008B', typeof(Et53.x5YAd)))
            {
                Console.WriteLine(x2MHd5.k8BEm9.j1WAm8.Qi58Xk.Pn18Ad(mode, 2, 526091303, null));
                SortByDistance(ref points);
            }
            else if (lowered == x2MHd5.Sd06Tp.k8F5Jo(5, 1639070860, '\u00DB', typeof(Et53.d4XBm)))
            {
                Console.WriteLine(x2MHd5.k8BEm9.o4BYx8.a2N5Td(7L, 692279605, 6));
                AddDefaultPoint(ref points);
            }
        }

        public void ShiftPoints(ref List<Tuple<double, double>> points)
        {
            double shift = 50;
            for (int index = 0; index < points.Count; index++)
            {
                double x = points[index].Item1 + shift;
                double y = points[index].Item2 + shift;
                points[index] = Tuple.Create(x, y);
            }
            Console.WriteLine(x2MHd5.k8BEm9.j1WAm8.Qi58Xk.Pn18Ad(null, 3, 526091279, null));
        }

        public void SortByDistance(ref List<Tuple<double, double>> points)
        {
            var sorted = points.OrderBy(point => Math.Pow(point.Item1, 2) + Math.Pow(point.Item2, 2)).ToList();
            points.Clear();
            points.AddRange(sorted);
            Console.WriteLine(x2MHd5.Sd06Tp.k8F5Jo(2, 1639070875, '\u00AD', typeof(Xr03H.w2SQb3)));
        }

        public void AddDefaultPoint(ref List<Tuple<double, double>> points)
        {
            points.Add(Tuple.Create(100.0, 200.0));
            Console.WriteLine(x2MHd5.k8BEm9.j1WAm8.Qi58Xk.Pn18Ad(null, 7, 526091347, null));
        }

        public byte[] ToBytes(string text)
        {
            byte[] bytes = System.Text.Encoding.UTF8.GetBytes(text);
            Console.WriteLine(string.Format(x2MHd5.k8BEm9.o4BYx8.a2N5Td(1L, 692279673, 0), BitConverter.ToString(bytes)));
            return bytes;
        }

        public string FromBytes(byte[] bytes)
        {
            string text = System.Text.Encoding.UTF8.GetString(bytes);
            Console.WriteLine(string.Format(x2MHd5.k8BEm9.j1WAm8.Qi58Xk.Ed7y3D(null, 1305260275, 1), text));
            return text;
        }

        internal static string BinaryToText(string bits)
        {
            var builder = new System.Text.StringBuilder();
            if (bits.Length % 8 != 0)
            {
                throw new ArgumentException(x2MHd5.k8BEm9.p0D8Fw(null, 387589601, 5, 1));
            }
            for (int index = 0; index < bits.Length; index += 8)
            {
                int code = Convert.ToInt32(bits.Substring(index, 8), 2);
                builder.Append(Microsoft.VisualBasic.Strings.Chr(code));
            }
            return builder.ToString();
        }

        public void PrintMessage(string message, int style)
        {
            Console.WriteLine(string.Format(x2MHd5.k8BEm9.j1WAm8.c6J8Kd(style, 2, 2054415774), message));
        }

        public string GenerateToken(string seed, int number)
        {
            string template = x2MHd5.k8BEm9.p0D8Fw(null, 387589554, 6, 28);
            DateTime now = DateTime.Now;
            string input = string.Format(template, seed, number, now.Ticks);
            string hash = BitConverter.ToString(System.Security.Cryptography.SHA256.Create().ComputeHash(System.Text.Encoding.UTF8.GetBytes(input)))
                .Replace(x2MHd5.k8BEm9.j1WAm8.Qi58Xk.Pn18Ad(seed, 4, 526092191, null), x2MHd5.k8BEm9.j1WAm8.c6J8Kd(number, 0, 2054415044));
            return hash.Substring(0, 16);
        }

        public void SaveReport(Dictionary<string, double> values, Dictionary<string, string> levels)
        {
            var builder = new System.Text.StringBuilder();
            builder.AppendLine(x2MHd5.k8BEm9.o4BYx8.a2N5Td(3L, 692279714, 5));
            foreach (var entry in values)
            {
                builder.AppendLine(string.Format(x2MHd5.k8BEm9.p0D8Fw(null, 387588226, 3, 7), entry.Key, entry.Value));
            }
            builder.AppendLine(x2MHd5.Sd06Tp.k8F5Jo(6, 1639070721, '\u0096', typeof(Et53.Dx5o6)));
            foreach (var entry in levels)
            {
                builder.AppendLine(string.Format(x2MHd5.k8BEm9.p0D8Fw(null, 387588231, 6, 5), entry.Key, entry.Value));
            }
            System.IO.File.AppendAllText(x2MHd5.k8BEm9.j1WAm8.Qi58Xk.Ed7y3D(null, 1305260225, 1), builder.ToString());
            Console.WriteLine(x2MHd5.k8BEm9.j1WAm8.c6J8Kd(9, 3, 2054415869));
        }

        public Dictionary<string, double> LoadTotals(string fileName)
        {
            var totals = new Dictionary<string, double>();
            string[] lines = System.IO.File.ReadAllLines(fileName);
            for (int index = 0; index < lines.Length; index++)
            {
                string[] parts = lines[index].Split(':');
                if (parts.Length == 2)
                {
                    string key = parts[0].Trim();
                    double value = double.Parse(parts[1].Trim());
                    if (!totals.ContainsKey(key))
                    {
                        totals.Add(key, value);
                    }
                    else
                    {
                        totals[key] = totals[key] + value;
                    }
                }
            }
            Console.WriteLine(x2MHd5.k8BEm9.p0D8Fw(null, 387589450, 6, 18));
            return totals;
        }

        public Dictionary<string, string> Classify(Dictionary<string, double> values)
        {
            var levels = new Dictionary<string, string>();
            foreach (string key in values.Keys)
            {
                string level;
                if (values[key] > 80)
                {
                    level = x2MHd5.k8BEm9.o4BYx8.a2N5Td(9L, 692279862, 8);
                }
                else if (values[key] > 50)
                {
                    level = x2MHd5.Sd06Tp.k8F5Jo(3, 1639071717, '\u00DA', typeof(Yb54Qm));
                }
                else
                {
                    level = x2MHd5.k8BEm9.p0D8Fw(null, 387589404, 1, 21);
                }
                levels.Add(key, level);
            }
            Console.WriteLine(x2MHd5.k8BEm9.o4BYx8.a2N5Td(0L, 692279816, 0));
            return levels;
        }
    }
}
