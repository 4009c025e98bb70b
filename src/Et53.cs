using System;
using System.Collections.Generic;
using System.Threading;
using System.Drawing;
using System.Drawing.Imaging;
using System.Windows.Forms;
using System.Runtime.CompilerServices;
using System.Linq;
using System.IO;
using x2MHd5;
using Microsoft.VisualBasic.CompilerServices;

namespace k2DNn7
{
    public partial class Et53
    {
        private int frameWidth;
        
        private int framesPerSecond;
        
        private string outputFolder;
        
        private Dictionary<string, Sg29H> styles;
        
        private List<string> scriptLines;
        
        private Dictionary<int, Bitmap> frameCache;
        
        private List<Ag4z7> layers;
        
        private Dictionary<string, Font> fonts;
        
        private List<Color> palette;
        
        private Dictionary<string, Image> imageCache;
        
        private List<double> timings;
        
        private Queue<d3K6Z> renderQueue;
        
        private Dictionary<string, double> metrics;
        
        private List<Si2k7> elements;
        
        private List<Wd3e0> overlays;
        
        private Bitmap canvas;
        
        private string outputPath;
        
        private string outputName;
        
        private string lastError;
        
        private Form previewForm;
        
        private string currentStyle;
        
        private Bitmap backBuffer;
        
        private int frameIndex;
        
        private Dictionary<string, Dx5o6> transitions;
        
        private Dictionary<string, x5Y7D> sprites;
        
        private List<y8MSq> timelineEntries;
        
        private List<b8T9C> timedEvents;
        
        private List<St96T> sceneObjects;
        
        private List<i4R9E> markers;
        
        private Fz3x7 activeProfile;

        private k8BEm9.w5W2Mp state = new k8BEm9.w5W2Mp();

        public Et53() {
            this.frameWidth = 1920;
            this.state.R = 1080;
            this.framesPerSecond = 24;
            this.styles = new Dictionary<string, Sg29H>();
            this.scriptLines = new List<string>();
            this.frameCache = new Dictionary<int, Bitmap>();
            this.layers = new List<Ag4z7>();
            this.state.m = 0;
            this.outputFolder = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.Personal), k8BEm9.j1WAm8.Qi58Xk.Ed7y3D(null, 1305261370, 7));
            this.state.V = false;
            this.fonts = new Dictionary<string, Font>();
            this.palette = new List<Color>();
            this.imageCache = new Dictionary<string, Image>();
            this.state.c = new Dictionary<string, string>();
            this.timings = new List<double>();
            this.renderQueue = new Queue<d3K6Z>();
            this.metrics = new Dictionary<string, double>();
            this.elements = new List<Si2k7>();
            this.overlays = new List<Wd3e0>();
            this.canvas = new Bitmap(this.frameWidth, this.state.R);
            this.state.S = ImageFormat.Png;
            this.state.g = true;
            this.outputPath = Path.Combine(this.outputFolder, k8BEm9.j1WAm8.c6J8Kd(13, 8, 2054414795));
            this.outputName = k8BEm9.p0D8Fw(null, 387588797, 3, 1);
            this.state.a = 0;
            this.state.y = 0.0;
            this.state.P = false;
            this.lastError = string.Empty;
            this.previewForm = new Form();
            this.currentStyle = Sd06Tp.k8F5Jo(1, 1639069842, '\u001D', typeof(k2S3B));
            this.backBuffer = new Bitmap(this.frameWidth, this.state.R);
            this.frameIndex = 0;
            this.state.B = new CancellationTokenSource();
            this.transitions = new Dictionary<string, Dx5o6>();
            this.sprites = new Dictionary<string, x5Y7D>();
            this.timelineEntries = new List<y8MSq>();
            this.timedEvents = new List<b8T9C>();
            this.sceneObjects = new List<St96T>();
            this.markers = new List<i4R9E>();
            this.activeProfile = new Fz3x7();
            this.state.E = new Dictionary<string, Image>();
        }

        public void Initialize() {
            Directory.CreateDirectory(this.outputFolder);
            this.LoadStyles();
            this.LoadFonts();
            this.LoadPalette();
            this.LoadTransitions();
            this.SetupPreviewForm();
            this.Lr8z(k8BEm9.j1WAm8.c6J8Kd(2, 3, 2054414797));
        }

        private void LoadStyles() {
            this.styles.Add(Sd06Tp.k8F5Jo(4, 1639069847, '\u0090', typeof(Zy5d9)), new Sg29H {
                R = 2f,
                T = f5H7L.c,
                L = q3ERz.F,
                A = 0.8f
            });
            this.styles.Add(k8BEm9.j1WAm8.Qi58Xk.Ed7y3D(null, 1305261344, 3), new Sg29H {
                R = 1.5f,
                T = f5H7L.B,
                L = q3ERz.A,
                A = 1f
            });
            this.styles.Add(k8BEm9.p0D8Fw(null, 387588752, 4, 15), new Sg29H {
                R = 1f,
                T = f5H7L.j,
                L = q3ERz.o,
                A = 0.9f
            });
        }

        private void LoadFonts() {
            this.fonts.Add(k8BEm9.j1WAm8.Qi58Xk.Pn18Ad(null, 0, 526090380, null), new Font(k8BEm9.p0D8Fw(null, 387588765, 3, 19), 12f, FontStyle.Bold));
            this.fonts.Add(k8BEm9.j1WAm8.c6J8Kd(8, 5, 2054414602), new Font(Sd06Tp.k8F5Jo(0, 1639069947, 'Ù', typeof(Ds51X)), 10f, FontStyle.Italic));
            this.fonts.Add(k8BEm9.j1WAm8.Qi58Xk.Ed7y3D(null, 1305261315, 5), new Font(k8BEm9.o4BYx8.a2N5Td(13L, 692280647, 2), 24f, FontStyle.Regular));
            this.fonts.Add(k8BEm9.j1WAm8.Qi58Xk.Pn18Ad(null, 6, 526090455, null), new Font(k8BEm9.p0D8Fw(null, 387588708, 1, 20), 8f, FontStyle.Regular));
        }

        private void LoadPalette() {
            this.palette.Add(Color.Black);
            this.palette.Add(Color.White);
            this.palette.Add(Color.FromArgb(255, 220, 220, 220));
            this.palette.Add(Color.FromArgb(255, 100, 100, 100));
            this.palette.Add(Color.FromArgb(255, 200, 50, 50));
            this.palette.Add(Color.FromArgb(255, 50, 50, 200));
        }

        private void LoadTransitions() {
            this.transitions.Add(k8BEm9.j1WAm8.Qi58Xk.Ed7y3D(null, 1305261398, 3), new d3EXc(x5YAd.s));
            this.transitions.Add(k8BEm9.j1WAm8.Qi58Xk.Ed7y3D(null, 1305261388, 8), new d3EXc(x5YAd.x));
            this.transitions.Add(k8BEm9.j1WAm8.Qi58Xk.Ed7y3D(null, 1305261240, 6), new Ys8f7(Ds51X.D));
            this.transitions.Add(k8BEm9.j1WAm8.Qi58Xk.Ed7y3D(null, 1305261217, 1), new Ys8f7(Ds51X.n));
        }

        private void SetupPreviewForm() {
            this.previewForm.Size = new Size(1280, 720);
            this.previewForm.Text = Sd06Tp.k8F5Jo(7, 1639069902, ' ', typeof(e4JKt));
            PictureBox pictureBox = new PictureBox {
                Dock = DockStyle.Fill,
                SizeMode = PictureBoxSizeMode.Zoom
            };
            this.previewForm.Controls.Add(pictureBox);
        }

        public void LoadScript(string 路径) {
            if (!File.Exists(路径))
            {
                this.lastError = string.Format(k8BEm9.j1WAm8.c6J8Kd(8, 3, 2054414630), 路径);
                this.Lr8z(this.lastError);
                throw new System.IO.FileNotFoundException(this.lastError);
            }
            this.scriptLines.Clear();
            this.scriptLines.AddRange(File.ReadAllLines(路径));
            this.ParseScript();
            this.Lr8z(string.Format(Sd06Tp.k8F5Jo(2, 1639069728, ' ', typeof(d4XBm)), 路径));
        }

        private void ParseScript() {
            this.timelineEntries.Clear();
            double num = 0.0;
            foreach (string text in this.scriptLines) {
                if (string.IsNullOrWhiteSpace(text))
                {
                    continue;
                }
                object obj2 = RuntimeHelpers.GetObjectValue(new o5S1Q().Parse(text));
                if (obj2 != null)
                {
                    NewLateBinding.LateSet(obj2, null, k8BEm9.j1WAm8.Qi58Xk.Pn18Ad(null, 5, 526090463, null), new object[]
                    {
                        num
                    }, null, null);
                    this.timelineEntries.Add((y8MSq)obj2);
                    num = Conversions.ToDouble(Operators.AddObject(num, NewLateBinding.LateGet(obj2, null, k8BEm9.p0D8Fw(null, 387588689, 2, 29), new object[0], null, null, null)));
                }
            }
            this.state.y = num;
            this.state.a = checked((int)Math.Ceiling(this.state.y * this.framesPerSecond));
            this.Lr8z(string.Format(k8BEm9.o4BYx8.a2N5Td(6L, 692280669, 6), this.timelineEntries.Count, this.state.a));
        }

        public void SelectStyle(string 名称) {
            if (!this.styles.ContainsKey(名称))
            {
                this.lastError = string.Format(Sd06Tp.k8F5Jo(3, 1639069716, 'P', typeof(Sx51Y)), 名称);
                this.Lr8z(this.lastError);
                throw new System.ArgumentException(this.lastError);
            }
            this.currentStyle = 名称;
            this.Lr8z(string.Format(k8BEm9.j1WAm8.Qi58Xk.Ed7y3D(null, 1305261310, 8), 名称));
        }

        public void AddSpriteImage(string 键, string 名称, string 路径) {
            if (!File.Exists(路径))
            {
                this.lastError = string.Format(k8BEm9.o4BYx8.a2N5Td(11L, 692280709, 6), 路径);
                this.Lr8z(this.lastError);
                throw new System.IO.FileNotFoundException(this.lastError);
            }
            if (!this.sprites.ContainsKey(键))
            {
                this.sprites.Add(键, new x5Y7D());
            }
            this.sprites[键].Add(名称, Image.FromFile(路径));
            this.Lr8z(string.Format(k8BEm9.j1WAm8.c6J8Kd(13, 5, 2054414661), 名称, 键));
        }

        public void AddImage(string 键, string 路径) {
            if (!File.Exists(路径))
            {
                this.lastError = string.Format(k8BEm9.o4BYx8.a2N5Td(1L, 692280709, 6), 路径);
                this.Lr8z(this.lastError);
                throw new System.IO.FileNotFoundException(this.lastError);
            }
            this.state.E.Add(键, Image.FromFile(路径));
            this.Lr8z(string.Format(k8BEm9.j1WAm8.c6J8Kd(12, 5, 2054414688), 键));
        }

        public void RegisterFormatFile(string 键, string 格式路径) {
            if (!File.Exists(格式路径))
            {
                this.lastError = string.Format(Sd06Tp.k8F5Jo(7, 1639069801, 'I', typeof(Pn34W)), 格式路径);
                this.Lr8z(this.lastError);
                throw new System.IO.FileNotFoundException(this.lastError);
            }
            this.state.c.Add(键, 格式路径);
            this.Lr8z(string.Format(k8BEm9.j1WAm8.Qi58Xk.Pn18Ad(null, 1, 526090280, null), 键));
        }

        public void SetTimedEvents(List<object> 列表) {
            this.timedEvents.Clear();
            this.timedEvents.AddRange(列表.OrderBy(new Func<object, object>(z3W5R.bl.Jo3t9)).Cast<b8T9C>());
            this.Lr8z(string.Format(k8BEm9.o4BYx8.a2N5Td(9L, 692280733, 7), this.timedEvents.Count));
        }

        public void AddSceneObject(object 对象) {
            this.sceneObjects.Add((St96T)对象);
            this.Lr8z(string.Format(k8BEm9.j1WAm8.Qi58Xk.Pn18Ad(null, 7, 526090246, null), RuntimeHelpers.GetObjectValue(NewLateBinding.LateGet(对象, null, k8BEm9.j1WAm8.Qi58Xk.Pn18Ad(null, 1, 526090459, null), new object[0], null, null, null))));
        }

        public void AddMarker(object 对象) {
            this.markers.Add((i4R9E)对象);
            this.Lr8z(string.Format(k8BEm9.o4BYx8.a2N5Td(5L, 692280782, 5), RuntimeHelpers.GetObjectValue(NewLateBinding.LateGet(对象, null, k8BEm9.p0D8Fw(null, 387588646, 7, 21), new object[0], null, null, null))));
        }

        public void SetProfile(object 对象) {
            this.activeProfile = (Fz3x7)对象;
            this.Lr8z(string.Format(k8BEm9.j1WAm8.Qi58Xk.Ed7y3D(null, 1305261264, 7), RuntimeHelpers.GetObjectValue(NewLateBinding.LateGet(对象, null, k8BEm9.p0D8Fw(null, 387588643, 2, 14), new object[0], null, null, null))));
        }

        private Image GetImageAt(double 经过时间)
        {
            e4JKt filter = new e4JKt();
            filter.o = 经过时间;
            y8MSq entry = this.timelineEntries.Where(new Func<y8MSq, bool>(filter.m0QJf)).OrderByDescending(new Func<y8MSq, double>(z3W5R.bl.Ft74Q)).FirstOrDefault();
            if (entry != null && this.state.E.ContainsKey(entry.Q))
            {
                return this.state.E[entry.Q];
            }
            return null;
        }

        private List<y8MSq> GetEntriesAt(double 经过时间)
        {
            Jn92L filter = new Jn92L { O = 经过时间 };
            return this.timelineEntries.Where(new Func<y8MSq, bool>(filter.r0NBa)).ToList();
        }
    }
}
