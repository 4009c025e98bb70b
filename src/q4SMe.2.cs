using Microsoft.VisualBasic.CompilerServices;
using k2DNn7;
using x2MHd5;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text.RegularExpressions;
using System.Threading;
using System.Windows.Forms;

namespace k2DNn7
{
    public partial class q4SMe : Form
    {
        private void Sm25E(object sender, EventArgs e) {
            if (state.Y) {
                SetStatus(k8BEm9.p0D8Fw(null, 387588134, 5, 31));
                return;
            }
            object SyncObject = this.state.g;
            ObjectFlowControl.CheckForSyncLockOnValueType(SyncObject);
            bool lockTaken = false;
            try {
                Monitor.Enter(SyncObject, ref lockTaken);
                var obj = this;
                var toggle = true;
                obj.state.Y = toggle;
            } finally {
                if (lockTaken) {
                    Monitor.Exit(SyncObject);
                }
            }

            try {
                try {

                TextBoxBase textBoxBase = Enumerable.First(Enumerable.OfType<TextBox>(this.Controls));
                if (string.IsNullOrWhiteSpace((textBoxBase as TextBox).Text))
                {
                    SetStatus(k8BEm9.p0D8Fw(null, 387588109, 3, 18));
                    return;
                }
                ComboBox comboBox = Enumerable.First(Enumerable.OfType<ComboBox>(this.Controls));
                ComboBox comboBox2 = Enumerable.Last(Enumerable.OfType<ComboBox>(this.Controls));
                string genre = comboBox.SelectedItem.ToString();
                string mood = comboBox2.SelectedItem.ToString();
                Aw85J((textBoxBase as TextBox).Text, genre, mood);
                object value = e2C4R(genre, mood);
                this.Hk4d3((List<n0TRc>)value);
                SetStatus(k8BEm9.j1WAm8.Qi58Xk.Ed7y3D(null, 1305261704, 5));

                } catch (Exception ex) {
                    ProjectData.SetProjectError(ex);
                    Exception ex2 = ex;
                    SetStatus(string.Format(Sd06Tp.k8F5Jo(8, 1639070529, '=', typeof(Et53.y2D0G)), ex2.Message));
                    ProjectData.ClearProjectError();
                }
            } finally {
                object SyncObject2 = this.state.g;
                ObjectFlowControl.CheckForSyncLockOnValueType(SyncObject2);
                bool lockTaken2 = false;
                try {
                    Monitor.Enter(SyncObject2, ref lockTaken2);
                    var obj = this;
                    var toggle = false;
                    obj.state.Y = toggle;
                } finally {
                    if (lockTaken2) {
                        Monitor.Exit(SyncObject2);
                    }
                }
            }
        }

        private void Aw85J(string lyrics, string genre, string mood) {

            state.K.Clear();
            ResetMoodScores();
            string[] array = new string[] {Sd06Tp.k8F5Jo(0, 1639070388, '\u0091', typeof(Et53.z6D8B)), Sd06Tp.k8F5Jo(6, 1639070395, '|', typeof(Et53.q3ERz)), Sd06Tp.k8F5Jo(4, 1639070350, '\u0085', typeof(Et53.p8D1J)), Sd06Tp.k8F5Jo(5, 1639070344, '\u001C', typeof(Et53.Wa26G)), Sd06Tp.k8F5Jo(3, 1639070358, '\u00FE', typeof(Et53.r0J4M))
            };
            string[] array2 = new string[] {k8BEm9.p0D8Fw(null, 387590076, 8, 0), k8BEm9.p0D8Fw(null, 387590074, 7, 7), k8BEm9.p0D8Fw(null, 387590061, 8, 29), k8BEm9.p0D8Fw(null, 387590054, 4, 5), k8BEm9.p0D8Fw(null, 387590044, 6, 1)
            };
            string[] array3 = new string[] {k8BEm9.o4BYx8.a2N5Td(7L, 692279342, 3), k8BEm9.o4BYx8.a2N5Td(2L, 692279350, 3), k8BEm9.o4BYx8.a2N5Td(2L, 692279302, 7), k8BEm9.o4BYx8.a2N5Td(2L, 692279301, 2), k8BEm9.o4BYx8.a2N5Td(14L, 692279316, 4)
            };
            string[] array4 = new string[] {Sd06Tp.k8F5Jo(0, 1639070422, 'N', typeof(g8EDb9.n5W.Ms14)), Sd06Tp.k8F5Jo(2, 1639070211, '\u0089', typeof(Et53.m0A9B)), Sd06Tp.k8F5Jo(6, 1639070222, 'Z', typeof(k8BEm9)), Sd06Tp.k8F5Jo(5, 1639070305, '\u00DD', typeof(Et53.d3K6Z)), Sd06Tp.k8F5Jo(5, 1639071148, '\u0086', typeof(Et53.a5FPk))
            };
            string[] array5 = new string[] {k8BEm9.p0D8Fw(null, 387589954, 5, 24), k8BEm9.p0D8Fw(null, 387589961, 5, 9), k8BEm9.p0D8Fw(null, 387589937, 6, 17), k8BEm9.p0D8Fw(null, 387589857, 3, 20), k8BEm9.p0D8Fw(null, 387589846, 6, 2)
            };
            string[] value = Regex.Split(lyrics.ToLower(), k8BEm9.j1WAm8.Qi58Xk.Pn18Ad(lyrics, 6, 526091572, null));
            int num = value.Length;
            foreach (string word in value)
            {
                if (Enumerable.Contains<string>(array, word))
                {
                    this.categoryScores[k8BEm9.j1WAm8.Qi58Xk.Ed7y3D(null, 1305261336, 3)] = this.categoryScores[k8BEm9.j1WAm8.Qi58Xk.Ed7y3D(null, 1305261340, 7)] + 0.1;
                }
                if (Enumerable.Contains<string>(array2, word))
                {
                    this.categoryScores[k8BEm9.p0D8Fw(null, 387588746, 4, 25)] = this.categoryScores[k8BEm9.p0D8Fw(null, 387588750, 0, 28)] + 0.1;
                }
                if (Enumerable.Contains<string>(array3, word))
                {
                    this.categoryScores[k8BEm9.j1WAm8.Qi58Xk.Ed7y3D(null, 1305261328, 0)] = this.categoryScores[k8BEm9.j1WAm8.Qi58Xk.Ed7y3D(null, 1305261331, 3)] + 0.1;
                }
                if (Enumerable.Contains<string>(array4, word))
                {
                    this.categoryScores[k8BEm9.j1WAm8.Qi58Xk.Ed7y3D(null, 1305261322, 5)] = this.categoryScores[k8BEm9.j1WAm8.Qi58Xk.Ed7y3D(null, 1305261319, 8)] + 0.1;
                }
                if (Enumerable.Contains<string>(array5, word))
                {
                    this.categoryScores[k8BEm9.p0D8Fw(null, 387588727, 4, 22)] = this.categoryScores[k8BEm9.p0D8Fw(null, 387588720, 3, 6)] + 0.1;
                }
            }
            using (List<string>.Enumerator enumerator = this.categoryScores.Keys.ToList<string>().GetEnumerator())
            {
                while (enumerator.MoveNext())
                {
                    string key = enumerator.Current;
                    this.categoryScores[key] = this.categoryScores[key] / (double)Math.Max(1, num) * 100.0;
                    this.categoryScores[key] = this.categoryScores[key] * this.state.l[genre];
                }
            }
            this.state.F = (double)Enumerable.Sum((IEnumerable<double>)this.categoryScores.Values) / (double)this.categoryScores.Count;
            this.state.K.AppendLine(string.Format(k8BEm9.p0D8Fw(null, 387589797, 1, 6), genre));
            this.state.K.AppendLine(string.Format(k8BEm9.j1WAm8.c6J8Kd(3, 1, 2054415526), mood));
            this.state.K.AppendLine(string.Format(Sd06Tp.k8F5Jo(2, 1639071174, '\u00D3', typeof(Zi1q6N)), this.state.F));
            this.state.K.AppendLine(k8BEm9.j1WAm8.Qi58Xk.Pn18Ad(genre, 6, 526091523, null));
            using (Dictionary<string, double>.Enumerator enumerator2 = this.categoryScores.GetEnumerator())
            {
                while (enumerator2.MoveNext())
                {
                    KeyValuePair<string, double> keyValuePair = enumerator2.Current;
                    this.state.K.AppendLine(string.Format(k8BEm9.j1WAm8.Qi58Xk.Ed7y3D(null, 1305260522, 3), keyValuePair.Key, keyValuePair.Value));
                }
            }
        }

        private void ResetMoodScores() {
            using (List<string>.Enumerator enumerator = categoryScores.Keys.ToList<string>().GetEnumerator()) {
                while (enumerator.MoveNext()) {
                    string Current = enumerator.Current;
                    categoryScores[Current] = 0.0;
                }
            }
        }

        private List<n0TRc> e2C4R(string genre, string mood) {
            List<n0TRc> list = new List<n0TRc>();
            Random random = new Random();
            using (List<n0TRc>.Enumerator enumerator = this.entries.GetEnumerator()){
                while (enumerator.MoveNext()){
                    n0TRc current = enumerator.Current;
                    double num = this.ScoreTemplate(current, genre, mood);
                    if (num > 0.5) {
                        n0TRc n0tRc = this.VaryTemplate(current, random);
                        list.Add(n0tRc);
                    }
                }
            }
            list.Sort(Gb4k0.bz.Lj1a3);
            while (list.Count > 5) {
                list = Enumerable.ToList<n0TRc>(Enumerable.Take<n0TRc>(list, 5));
            }
            counter = list.Count;
            return list;
        }

        private double ScoreTemplate(n0TRc template, string genre, string mood) {
            double num = 0.0;
            if (Operators.CompareString(template.r, genre, false) == 0) {
                num += 0.4;
            }
            if (Operators.CompareString(template.O, mood, false) == 0) {
                num += 0.3;
            }
            num += categoryScores[mood] / 100.0 * 0.2;
            num += (1.0 - Math.Abs(checked(template.t - limit)) / 100.0) * 0.1;
            if (counts.ContainsKey(template.A)) {
                num += counts[template.A] * 0.05;
            }
            double num2 = Math.Min(1.0, num);
            return num2;
        }

        private n0TRc VaryTemplate(n0TRc template, Random random) {
            n0TRc n0TRc = template;
            n0TRc.t = Math.Max(60, Math.Min(180, checked(template.t + random.Next(-10, 11))));
            if (random.NextDouble() > 0.7) {
                n0TRc.h = state.u[random.Next(state.u.Count)];
            }
            if (state.c.ContainsKey(n0TRc.h)) {
                n0TRc.c = state.c[n0TRc.h][random.Next(state.c[n0TRc.h].Count)];
            }
            n0TRc.bx = Math.Min(1.0, template.bx * (1.0 + random.NextDouble() * 0.1));
            return n0TRc;
        }
    }
}
