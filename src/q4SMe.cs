using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using Microsoft.VisualBasic;

namespace k2DNn7
{
    public partial class q4SMe : Form
    {
        private Dictionary<string, double> categoryScores;
        private List<n0TRc> entries;
        private Dictionary<string, int> counts;
        private int limit;
        private List<string> options;
        private List<string> statusHistory;
        private int counter;
        private x2MHd5.k8BEm9.c3ASk5 state = new x2MHd5.k8BEm9.c3ASk5();
        internal struct n0TRc
        {
            public string V;
            public string O;
            public string r;
            public int t;
            public string h;
            public string c;
            public string A;
            public double bx;
        }
        public q4SMe()
        {
            base.Load += OnFormLoad;
            categoryScores = new Dictionary<string, double>
{
    { x2MHd5.k8BEm9.j1WAm8.Qi58Xk.Ed7y3D(null, 1305261339, 0), 0 },
    { x2MHd5.k8BEm9.p0D8Fw(null, 387588747, 5, 18), 0 },
    { x2MHd5.k8BEm9.j1WAm8.Qi58Xk.Ed7y3D(null, 1305261336, 8), 0 },
    { x2MHd5.k8BEm9.p0D8Fw(null, 387588720, 3, 18), 0 },
    { x2MHd5.k8BEm9.j1WAm8.Qi58Xk.Ed7y3D(null, 1305261327, 0), 0 }
};
            state.l = new Dictionary<string, double>
{
    { x2MHd5.k8BEm9.o4BYx8.a2N5Td(5L, 692280689, 3), 1.2 },
    { x2MHd5.k8BEm9.j1WAm8.c6J8Kd(7, 2, 2054414617), 1 },
    { x2MHd5.k8BEm9.j1WAm8.Qi58Xk.Ed7y3D(null, 1305261334, 6), 1.3 },
    { x2MHd5.k8BEm9.j1WAm8.Qi58Xk.Ed7y3D(null, 1305261327, 0), 0.8 },
    { x2MHd5.k8BEm9.o4BYx8.a2N5Td(8L, 692280693, 8), 1.1 }
};
            entries = CreateEntries();
            state.M = string.Empty;
            state.K = new StringBuilder();
            counts = new Dictionary<string, int>();
            limit = 120;
            state.u = new List<string>
{
    x2MHd5.k8BEm9.j1WAm8.Qi58Xk.Ed7y3D(null, 1305261430, 8),
    x2MHd5.k8BEm9.j1WAm8.Qi58Xk.Ed7y3D(null, 1305261427, 7),
    x2MHd5.k8BEm9.j1WAm8.Qi58Xk.Ed7y3D(null, 1305261411, 1),
    x2MHd5.k8BEm9.j1WAm8.Qi58Xk.Ed7y3D(null, 1305261386, 4),
    x2MHd5.k8BEm9.j1WAm8.Qi58Xk.Ed7y3D(null, 1305261228, 6)
};
            state.c = CreateGroups();
            options = new List<string>
{
    x2MHd5.k8BEm9.j1WAm8.Qi58Xk.Ed7y3D(null, 1305261200, 8),
    x2MHd5.k8BEm9.j1WAm8.Qi58Xk.Ed7y3D(null, 1305261203, 3),
    x2MHd5.k8BEm9.j1WAm8.Qi58Xk.Ed7y3D(null, 1305261193, 6),
    x2MHd5.k8BEm9.j1WAm8.Qi58Xk.Ed7y3D(null, 1305261191, 0),
    x2MHd5.k8BEm9.j1WAm8.Qi58Xk.Ed7y3D(null, 1305261305, 6)
};
            statusHistory = new List<string>();
            state.F = 0;
            counter = 0;
            state.g = new object();
            state.Y = false;
        }
        private void OnFormLoad(object a, EventArgs b)
        {
            BuildLayout();
            c5J2W();
            a1GZn();
            SetStatus(x2MHd5.k8BEm9.p0D8Fw(null, 387588679, 3, 15));
        }
        private void BuildLayout()
        {
            this.Text = x2MHd5.k8BEm9.j1WAm8.Qi58Xk.Pn18Ad(null, 7, 526090433, null);
            base.Size = new Size(900, 600);
            base.FormBorderStyle = FormBorderStyle.FixedSingle;
            base.MaximizeBox = false;
            TextBox textBox = new TextBox
            {
                Multiline = true,
                Location = new Point(20, 20),
                Size = new Size(400, 200),
                ScrollBars = ScrollBars.Vertical
            };
            base.Controls.Add(textBox);
            textBox.TextChanged += OnInputTextChanged;
            ComboBox comboBox = new ComboBox
            {
                Location = new Point(20, 230),
                Size = new Size(150, 30)
            };
            base.Controls.Add(FillWeightCombo(comboBox));
            ComboBox comboBox2 = new ComboBox
            {
                Location = new Point(180, 230),
                Size = new Size(150, 30)
            };
            base.Controls.Add(FillScoreCombo(comboBox2));
            Button button = new Button
            {
                Text = x2MHd5.k8BEm9.o4BYx8.a2N5Td(0L, 692280826, 0),
                Location = new Point(340, 230),
                Size = new Size(80, 30)
            };
            base.Controls.Add(button);
            button.Click += Sm25E;
            TextBox textBox2 = new TextBox
            {
                Multiline = true,
                Location = new Point(20, 270),
                Size = new Size(400, 200),
                ReadOnly = true,
                ScrollBars = ScrollBars.Vertical
            };
            base.Controls.Add(textBox2);
            DataGridView dataGridView = new DataGridView
            {
                Location = new Point(440, 20),
                Size = new Size(400, 400),
                ReadOnly = true
            };
            base.Controls.Add(dataGridView);
            Button button2 = new Button
            {
                Text = x2MHd5.k8BEm9.j1WAm8.Qi58Xk.Ed7y3D(null, 1305261283, 6),
                Location = new Point(440, 430),
                Size = new Size(80, 30)
            };
            base.Controls.Add(button2);
            button2.Click += Lw01Q;
            Label label = new Label
            {
                Text = x2MHd5.Sd06Tp.k8F5Jo(8, 1639069769, '\u00AD', typeof(x2MHd5.k8BEm9)),
                Location = new Point(20, 480),
                Size = new Size(400, 20)
            };
            base.Controls.Add(label);
        }
        private List<n0TRc> CreateEntries()
        {
            List<n0TRc> result = new List<n0TRc>();
            n0TRc entry1 = default(n0TRc);
            entry1.V = x2MHd5.k8BEm9.j1WAm8.Qi58Xk.Ed7y3D(null, 1305261094, 3);
            entry1.O = x2MHd5.k8BEm9.j1WAm8.Qi58Xk.Ed7y3D(null, 1305261341, 6);
            entry1.r = x2MHd5.k8BEm9.o4BYx8.a2N5Td(14L, 692280688, 2);
            entry1.t = 90;
            entry1.h = x2MHd5.k8BEm9.j1WAm8.Qi58Xk.Ed7y3D(null, 1305261226, 0);
            entry1.c = x2MHd5.k8BEm9.j1WAm8.Qi58Xk.Pn18Ad(null, 3, 526090324, null);
            entry1.A = x2MHd5.k8BEm9.j1WAm8.Qi58Xk.Ed7y3D(null, 1305261176, 1);
            entry1.bx = 0.8;
            result.Add(entry1);
            n0TRc entry2 = default(n0TRc);
            entry2.V = x2MHd5.k8BEm9.j1WAm8.c6J8Kd(15, 0, 2054415049);
            entry2.O = x2MHd5.k8BEm9.p0D8Fw(null, 387588747, 5, 3);
            entry2.r = x2MHd5.k8BEm9.j1WAm8.c6J8Kd(0, 5, 2054414622);
            entry2.t = 120;
            entry2.h = x2MHd5.k8BEm9.j1WAm8.Qi58Xk.Ed7y3D(null, 1305261430, 8);
            entry2.c = x2MHd5.k8BEm9.j1WAm8.Qi58Xk.Ed7y3D(null, 1305261975, 3);
            entry2.A = x2MHd5.k8BEm9.j1WAm8.c6J8Kd(12, 2, 2054415066);
            entry2.bx = 0.6;
            result.Add(entry2);
            n0TRc entry3 = default(n0TRc);
            entry3.V = x2MHd5.k8BEm9.j1WAm8.Qi58Xk.Pn18Ad(null, 2, 526091161, null);
            entry3.O = x2MHd5.k8BEm9.j1WAm8.Qi58Xk.Ed7y3D(null, 1305261335, 7);
            entry3.r = x2MHd5.k8BEm9.j1WAm8.Qi58Xk.Ed7y3D(null, 1305261333, 5);
            entry3.t = 140;
            entry3.h = x2MHd5.k8BEm9.j1WAm8.Qi58Xk.Ed7y3D(null, 1305261409, 3);
            entry3.c = x2MHd5.k8BEm9.j1WAm8.c6J8Kd(13, 6, 2054415085);
            entry3.A = x2MHd5.k8BEm9.j1WAm8.Qi58Xk.Pn18Ad(null, 4, 526091149, null);
            entry3.bx = 0.9;
            result.Add(entry3);
            n0TRc entry4 = default(n0TRc);
            entry4.V = x2MHd5.k8BEm9.j1WAm8.Qi58Xk.Ed7y3D(null, 1305262054, 1);
            entry4.O = x2MHd5.k8BEm9.j1WAm8.Qi58Xk.Ed7y3D(null, 1305261319, 8);
            entry4.r = x2MHd5.k8BEm9.j1WAm8.Qi58Xk.Ed7y3D(null, 1305261327, 0);
            entry4.t = 110;
            entry4.h = x2MHd5.k8BEm9.j1WAm8.Qi58Xk.Ed7y3D(null, 1305261429, 1);
            entry4.c = x2MHd5.k8BEm9.j1WAm8.Qi58Xk.Pn18Ad(null, 3, 526091226, null);
            entry4.A = x2MHd5.k8BEm9.j1WAm8.Qi58Xk.Ed7y3D(null, 1305262034, 2);
            entry4.bx = 0.5;
            result.Add(entry4);
            n0TRc entry5 = default(n0TRc);
            entry5.V = x2MHd5.k8BEm9.j1WAm8.c6J8Kd(8, 5, 2054414924);
            entry5.O = x2MHd5.k8BEm9.p0D8Fw(null, 387588723, 0, 0);
            entry5.r = x2MHd5.k8BEm9.o4BYx8.a2N5Td(13L, 692280697, 4);
            entry5.t = 100;
            entry5.h = x2MHd5.k8BEm9.j1WAm8.Qi58Xk.Ed7y3D(null, 1305261387, 5);
            entry5.c = x2MHd5.k8BEm9.j1WAm8.Qi58Xk.Ed7y3D(null, 1305261883, 8);
            entry5.A = x2MHd5.k8BEm9.j1WAm8.c6J8Kd(3, 0, 2054415258);
            entry5.bx = 0.7;
            result.Add(entry5);
            return result;
        }
        private Dictionary<string, List<string>> CreateGroups()
        {
            Dictionary<string, List<string>> result = new Dictionary<string, List<string>>();
            result.Add(x2MHd5.k8BEm9.j1WAm8.Qi58Xk.Ed7y3D(null, 1305261435, 5), new List<string>
{
    x2MHd5.k8BEm9.j1WAm8.Qi58Xk.Ed7y3D(null, 1305261971, 7),
    x2MHd5.k8BEm9.j1WAm8.c6J8Kd(1, 3, 2054415272)
});
            result.Add(x2MHd5.k8BEm9.j1WAm8.Qi58Xk.Ed7y3D(null, 1305261436, 8), new List<string>
{
    x2MHd5.k8BEm9.j1WAm8.Qi58Xk.Pn18Ad(null, 0, 526091225, null),
    x2MHd5.k8BEm9.j1WAm8.Qi58Xk.Pn18Ad(null, 3, 526091000, null)
});
            result.Add(x2MHd5.k8BEm9.j1WAm8.Qi58Xk.Ed7y3D(null, 1305261415, 5), new List<string>
{
    x2MHd5.k8BEm9.j1WAm8.c6J8Kd(11, 4, 2054415087),
    x2MHd5.k8BEm9.j1WAm8.Qi58Xk.Ed7y3D(null, 1305261829, 1)
});
            result.Add(x2MHd5.k8BEm9.j1WAm8.Qi58Xk.Ed7y3D(null, 1305261389, 3), new List<string>
{
    x2MHd5.k8BEm9.j1WAm8.Qi58Xk.Ed7y3D(null, 1305261874, 1),
    x2MHd5.k8BEm9.j1WAm8.c6J8Kd(9, 0, 2054415285)
});
            result.Add(x2MHd5.k8BEm9.j1WAm8.Qi58Xk.Ed7y3D(null, 1305261231, 5), new List<string>
{
    x2MHd5.k8BEm9.j1WAm8.Qi58Xk.Pn18Ad(null, 7, 526090320, null),
    x2MHd5.k8BEm9.j1WAm8.Qi58Xk.Pn18Ad(null, 7, 526090814, null)
});
            return result;
        }
        private ComboBox FillWeightCombo(ComboBox a)
        {
            a.Items.Clear();
            using (Dictionary<string, double>.KeyCollection.Enumerator enumerator = this.state.l.Keys.GetEnumerator())
            {
                while (enumerator.MoveNext())
                {
                    object key = enumerator.Current;
                    a.Items.Add((string)key);
                }
            }
            a.SelectedIndex = 0;
            return a;
        }
        private ComboBox FillScoreCombo(ComboBox a)
        {
            a.Items.Clear();
            using (Dictionary<string, double>.KeyCollection.Enumerator enumerator = this.categoryScores.Keys.GetEnumerator())
            {
                while (enumerator.MoveNext())
                {
                    object element = enumerator.Current;
                    a.Items.Add((string)element);
                }
            }
            a.SelectedIndex = 0;
            return a;
        }
        private void SetStatus(string a)
        {
            Label label = base.Controls.OfType<Label>().First<Label>();
            label.Text = a;
            this.statusHistory.Add(string.Format(x2MHd5.k8BEm9.p0D8Fw(null, 387588231, 6, 4), DateAndTime.Now.ToString(x2MHd5.k8BEm9.p0D8Fw(null, 387588232, 2, 0)), a));
            if (this.statusHistory.Count > 100)
            {
                this.statusHistory.RemoveAt(0);
            }
        }
        private void c5J2W()
        {
            DataGridView grid = base.Controls.OfType<DataGridView>().First<DataGridView>();
            foreach (string name in new string[] { "Version", "Order", "Read", "Duration", "has", "category", "name", "priority" })
            {
                grid.Columns.Add(name, name);
            }
        }
        private void a1GZn()
        {
            this.Hk4d3(this.entries);
        }
        private void Hk4d3(List<n0TRc> a)
        {
            DataGridView grid = base.Controls.OfType<DataGridView>().First<DataGridView>();
            grid.Rows.Clear();
            foreach (n0TRc item in a)
            {
                grid.Rows.Add(item.V, item.O, item.r, item.t, item.h, item.c, item.A, item.bx);
            }
            base.Controls.OfType<TextBox>().Last<TextBox>().Text = this.state.K.ToString();
        }
        private void Lw01Q(object a, EventArgs b)
        {
            this.Hk4d3(this.SelectBestItems(this.entries, 5));
        }
        private void OnInputTextChanged(object a, EventArgs b)
        {
            TextBox textBox = (TextBox)a;
            this.state.M = textBox.Text;
            if (this.state.M.Length > 5000)
            {
                this.SetStatus(x2MHd5.k8BEm9.o4BYx8.a2N5Td(10L, 692281267, 5));
                return;
            }
            this.SetStatus(x2MHd5.k8BEm9.p0D8Fw(null, 387588164, 0, 18));
        }
    }
}
