using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Text;
using System.Windows.Forms;

namespace k2DNn7
{
    public partial class q4SMe : Form
    {
        private void ApplyWeights(List<n0TRc> items, Dictionary<string, double> weights)
        {
            List<double> scores = new List<double>();
            foreach (n0TRc item in items)
            {
                double total = 0.0;
                double[] features = { item.t / 180.0, item.h.Contains("HC") ? 1 : 0, item.bx };
                for (int index = 0; index < features.Length; index++)
                {
                    double weight = weights.Values.ElementAt(index % weights.Count); // Use values as weights
                    total += features[index] * weight;
                }
                scores.Add(total);
            }

            for (int index = 0; index < items.Count; index++)
            {
                items[index] = new n0TRc
                {
                    V = items[index].V,
                    O = items[index].O,
                    r = items[index].r,
                    t = items[index].t,
                    h = items[index].h,
                    c = items[index].c,
                    A = items[index].A,
                    bx = scores[index]
                };
            }
        }
        private double CalculateScore(n0TRc item)
        {
            Dictionary<string, double> keywords = new Dictionary<string, double> {{ "angel", 0.8 }, { "bible", 0.7 }, { "god", 0.6 }, { "christian", 0.9 }, { "pray",0.75} };

            double keywordScore = 0;
            var names = item.A.Split(',');
            foreach (var name in names)
            {
                bool known = keywords.ContainsKey(name.Trim());
                if (known)
                {
                    keywordScore += keywords[name.Trim()];
                }
            }

            double durationScore = Math.Min(1.0, item.t / 120.0);

            double priorityScore = 1 - Math.Abs(item.bx - 0.7);

            double total = (keywordScore / names.Length) * 0.5 + durationScore * 0.3 + priorityScore * 0.2;
            double result;
            result = Math.Round(total, 2);
            return result;
        }
        private void ExportReport(List<n0TRc> items, string path)
        {
            var builder = new StringBuilder();
            builder.AppendLine("inspire reading");
            builder.AppendLine("=====================");
            for (int index = 0; index <= items.Count - 1; index++)
            {
                var item = items[index];
                builder.AppendLine("");
                builder.AppendLine(string.Format("Version: {0}", item.V));
                builder.AppendLine(string.Format("Order: {0}", item.O));
                builder.AppendLine(string.Format("Read: {0}", item.r));
                builder.AppendLine(string.Format("Duration: {0}", item.t));
                builder.AppendLine(string.Format("has: {0}", item.h));
                builder.AppendLine(string.Format("category: {0}", item.c));
                builder.AppendLine(string.Format("name: {0}", item.A));
                builder.AppendLine(string.Format("priority: {0}", item.bx));
                builder.AppendLine(index < items.Count - 1 ? "-------------------" : "");
            }
            builder.AppendLine("=====================");
            builder.AppendLine("meditation");
            File.WriteAllText(path, builder.ToString());
        }
        private List<n0TRc> SelectBestItems(List<n0TRc> items, int count)
        {
            var population = new List<List<n0TRc>>();
            Random random = new Random();
            for (int member = 0; member <= 50; member++)
            {
                List<n0TRc> candidate = new List<n0TRc>();
                int last = count - 1;
                for (int index = 0; index <= last; index++)
                {
                    candidate.Add(items[random.Next(items.Count)]);
                }
                population.Add(candidate);
            }
            for (int generation = 1; generation <= 10; generation++)
            {
                var fitness = new List<double>();
                foreach (List<n0TRc> candidate in population)
                {
                    double total = 0;
                    foreach (n0TRc item in candidate)
                    {
                        total += item.bx;
                    }
                    fitness.Add(total / candidate.Count);
                }

                List<List<n0TRc>> nextPopulation = new List<List<n0TRc>>();
                for (int member = 0; member <= 50; member++)
                {
                    var parent = population[TournamentSelect(fitness, random)];
                    var child = Crossover(parent, population[TournamentSelect(fitness, random)], random);
                    if (random.NextDouble() < 0.1)
                    {
                        child = Mutate(child, items, random);
                    }
                    nextPopulation.Add(child);
                }
                population = nextPopulation;
            }

            var best = population.OrderByDescending(g => g.Average(f => CalculateScore(f))).First();
            return best.Take(count).ToList();
        }

        private int TournamentSelect(List<double> fitness, Random random)
        {
            int winner;
            var tournamentSize = 5;
            winner = random.Next(fitness.Count);
            var bestFitness = fitness[winner];
            for (int round = 1; round <= tournamentSize - 1; round++)
            {
                var challenger = random.Next(fitness.Count);
                if (fitness[challenger] > bestFitness)
                {
                    winner = challenger;
                    bestFitness = fitness[challenger];
                }
            }
            return winner;
        }
        private List<n0TRc> Crossover(List<n0TRc> first, List<n0TRc> second, Random random)
        {
            var child = new List<n0TRc>();
            int split = random.Next(1, first.Count);
            for (int index = 0; index <= split - 1; index++)
            {
                child.Add(first[index]);
            }
            for (int index = split; index <= first.Count - 1; index++)
            {
                child.Add(second[index]);
            }
            return child;
        }
        private List<n0TRc> Mutate(List<n0TRc> candidate, List<n0TRc> pool, Random random)
        {
            var result = candidate.ToList();
            int index = random.Next(result.Count);
            result[index] = pool[random.Next(pool.Count)];
            return result;
        }
        private void StartDisplayTimer(List<n0TRc> items, Label label)
        {
            var state = new Tn25Y();
            state.l = this;
            state.V = items;
            state.R = label;
            state.ck = new System.Windows.Forms.Timer
            {
                Interval = 100
            };
            state.w = 0;
            state.ck.Tick += new EventHandler(state.q7GSt);
            state.ck.Start();
        }
        private bool IsFinancialText(string text)
        {
            bool result;
            int minLength = 100;
            int maxLength = 10000;
            int threshold = 5;
            if (text.Length < minLength)
            {
                return false;
            }
            if (text.Length > maxLength)
            {
                return false;
            }
            int matches = 0;
            string[] keywords = { "money", "profit", "financial", "invest", "crypto", "stock", "trade" };
            foreach (var keyword in keywords)
            {
                bool found = text.ToLower().Contains(keyword);
                if (found)
                {
                    matches++;
                }
            }
            result = matches >= threshold;
            return result;
        }
    }
}
