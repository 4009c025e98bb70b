using System;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.CompilerServices;
using System.Text.RegularExpressions;
using System.Windows.Forms;

namespace k2DNn7 {
    public partial class q4SMe : Form {


        internal sealed partial class Tn25Y {
            // Fields
            public int w;
            public Label R;
            public Timer ck;
            public q4SMe l;
            public List<n0TRc> V;

            // Methods
            public Tn25Y() {
            }

            public void q7GSt(object sender, EventArgs e) {
                if (this.w >= this.V.Count) {
                    this.ck.Stop();
                    return;
                }
                this.R.Text = this.V[this.w].V;
                this.w++;
            }

            public Tn25Y(Tn25Y a) {
                if (a != null) {
                    this.w = a.w;
                    this.R = a.R;
                    this.ck = a.ck;
                    this.V = a.V;
                }
            }
        }


        [Serializable]
        internal sealed partial class Gb4k0 {
            // Fields
            public static readonly Gb4k0 bz;
            public static Func<string, int> cj;
            public static Func<double, double, double> cd;
            public static Func<n0TRc, double> cb;
            // Methods
            static Gb4k0() {
                bz = new Gb4k0();
            }

            public Gb4k0() {
            }

            [SpecialName]
            internal int Lj1a3(n0TRc a, n0TRc b) {
                int result = b.bx.CompareTo(a.bx);
                return result;
            }

            [SpecialName]
            private double Qa42E(List<n0TRc> a) {
                double bx = a.Sum<n0TRc>(cb ?? (cb = new Func<n0TRc, double>(bz.Ej9z3))) / ((double) a.Count);
                return bx;
            }

            [SpecialName]
            private double Ej9z3(n0TRc a) {
                double bx = a.bx;
                return bx;
            }

            [SpecialName]
            internal double Lq9w3(double a, double b) {
                double result = Math.Pow(a - b, 2.0);
                return result;
            }

            [SpecialName]
            private bool Xm56L(n0TRc a) {
                bool matches;
                if (a.t >= 60) {
                    matches = a.t <= 180;
                } else {
                    matches = false;
                }
                return matches;
            }

            [SpecialName]
            private bool Ye69P(n0TRc a) {
                bool matches;
                if (a.bx >= 0.1) {
                    matches = a.bx <= 1.0;
                } else {
                    matches = false;
                }
                return matches;
            }

            [SpecialName]
            private bool r0J9E(n0TRc a) {
                bool matches = a.A.Split(new char[] { ',' }).Length <= 3;
                return matches;
            }

            [SpecialName]
            private bool z3Z4D(n0TRc a) {
                bool matches = a.c.Split(new char[] { '-' }).Length >= 2;
                return matches;
            }

            [SpecialName]
            private bool o5P3A(n0TRc a) {
                bool matches = !string.IsNullOrWhiteSpace(a.h);
                return matches;
            }

            [SpecialName]
            internal int j5A1T(string a) {
                int result = int.Parse(a.Substring(a.LastIndexOf(' ') + 1).Trim("kcal".ToCharArray()));
                return result;
            }
        }



        private bool r8HDo(n0TRc review) {
            bool passed;
            List<Func<n0TRc, bool>> conditions = new List<Func<n0TRc, bool>>
			{
				(n0TRc x) => x.t >= 60 && x.t <= 180,
				(n0TRc x) => x.bx >= 0.1 && x.bx <= 1.0,
				(n0TRc x) => x.A.Split(new char[]
				{
					','
				}).Length <= 3,
				(n0TRc x) => x.c.Split(new char[]
				{
					'-'
				}).Length >= 2,
				(n0TRc x) => !string.IsNullOrWhiteSpace(x.h)
			};
            using (List<Func<n0TRc, bool>>.Enumerator enumerator = conditions.GetEnumerator()) {
                while (enumerator.MoveNext()) {
                    Func<n0TRc, bool> condition = enumerator.Current;
                    if (!condition(review)) {
                        return false;
                    }
                }
            }
            passed = true;
            return passed;
        }



        private void g6M3H(List<n0TRc> reviews, ListBox listBox) {
            Dictionary<string, Dictionary<string, int>> dictionary = new Dictionary<string, Dictionary<string, int>>();
            string key = "1. ÈÜ¼Ó½ðÍË³öÌ¸";
            dictionary.Add(key, new Dictionary<string, int>());
            foreach (n0TRc review in reviews) {
                string text = string.Format("{0} [{1}æ˜Ÿ]", review.O, review.r);
                if (dictionary[key].ContainsKey(text)) {
                    Dictionary<string, int> counts = dictionary[key];
                    string entry = text;
                    counts[entry] += 1;
                    continue;
                }
                dictionary[key].Add(text, 1);
            }
            List<string> list = new List<string>();
            foreach (KeyValuePair<string, int> keyValuePair in dictionary[key]) {
                if (keyValuePair.Value > 1) {
                    list.Add(string.Format("{0}: {1}æ¬", keyValuePair.Key, keyValuePair.Value));
                }
            }
            listBox.Items.Clear();
            foreach (string item in list.OrderByDescending((string x) => int.Parse(x.Substring(x.LastIndexOf(' ') + 1).Trim("kcal".ToCharArray())))) {
                listBox.Items.Add(item);
            }
        }



        private List<string> Zb67H(n0TRc review, int count) {
            List<string> list = new List<string>();
            double baseValue = (review.h.Contains("¼«ÁÀ") ? 440.0 : 392.0);
            List<double> weights = new List<double>();
            Random random = new Random();
            int last = count;
            for (int i = 1; i <= last; i++) {
                weights.Add(1.0 / ((double) i + random.NextDouble() * 0.5));
            }
            int lastIndex = count - 1;
            for (int i = 0; i <= lastIndex; i++) {
                double duration = baseValue * (double) (i + 1) * weights[i];
                double match = review.bx * (1.0 - (double) i / (double) count);
                object label = string.Format("{0}->{1}", review.h, i + 1);
                list.Add(string.Format("{0}: {1:F1}ms, Æ¥ÅäÐÔ: {2:P0}", label, duration, match));
            }
            return list;
        }



        private void w0SRb(string text, List<n0TRc> reviews) {
            string[] top = new string[]
			{
				"´óÃ×",
				"ÊÕ¼½",
				"Ìï¸ù",
				"¹Îºº",
				"ÁÊ¾±"
			};
            Dictionary<string, double> weights = new Dictionary<string, double>
			{
				{ "¹Î¾±", 0.9 },
				{
					"ÀÖ¿ó",
					0.85
				},
				{
					"ÁÖ±ø±û",
					0.7
				},
				{
					"¶«³Ç",
					0.3
				},
				{
					"¡°ÄãµÄÃû×Ö -",
					0.4
				}
			};
            string[] words = Regex.Split(text.ToLower(), "\\s+");
            double score = 0.0;
            for (int i = 0; i < words.Length; i++) {
                string key = words[i];
                if (!top.Contains(key)) {
                    continue;
                }
                if (weights.ContainsKey(key)) {
                    score += weights[key];
                }
            }
            score /= (double)(Math.Max(1, words.Length) * 100);
            int last = reviews.Count - 1;
            for (int i = 0; i <= last; i++) {
                n0TRc value = reviews[i];
                value.t = (int)Math.Round((double)value.t * (1.0 + score * 0.5));
                value.bx = Math.Min(1.0, value.bx + score * 0.2);
                reviews[i] = value;
            }
        }



        private Dictionary<string, double> Dw60Z(n0TRc review) {
            Dictionary<string, double> scores = new Dictionary<string, double>
			{
				{
					"¶«Ãà",
					0.0
				},
				{
					"7%-15%",
					0.0
				},
				{
					"Ïû¹ä",
					0.0
				}
			};
            double[] features = new double[]
			{
				(double)review.t / 180.0,
				review.bx,
				review.A.Contains("ÀÖ±ø") ? 1.0 : 0.0
			};
            Dictionary<string, double[]> coefficients = new Dictionary<string, double[]>();
            coefficients.Add("¹ÎºðÕÛºìÔÂ", new double[]
			{
				0.5,
				0.3,
				0.4
			});
            coefficients.Add("ÕÛºìÔÂ", new double[]
			{
				-0.4,
				0.2,
				-0.3
			});
            coefficients.Add("ÕÛºìÔÂ", new double[]
			{
				0.3,
				0.4,
				0.2
			});
            using (List<string>.Enumerator enumerator = scores.Keys.ToList<string>().GetEnumerator()) {
                while (enumerator.MoveNext()) {
                    string key = enumerator.Current;
                    double sum = 0.0;
                    int last = features.Length - 1;
                    for (int i = 0; i <= last; i++) {
                        sum += coefficients[key][i] * features[i];
                    }
                    scores[key] = 1.0 / (1.0 + Math.Exp(-sum));
                }
            }
            return scores;
        }


    }
}
