using System;
using System.Collections;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using Microsoft.VisualBasic.CompilerServices;

namespace k2DNn7
{
    public partial class Xr03H
    {
        // 摄像机参数
        private double[,] cameraMatrix;
        // AR物体列表
        private Dictionary<string,object> objectList;
        // 投影矩阵
        private double[,] projectionMatrix;
        // 标定点
        private List<object> calibrationPoints;
        // 当前状态
        private b0G2Rq currentState;
        // 共享实例
        internal static object _sharedInstance;
        // 基础缩放
        private double _baseZoom;
        // 标定状态管理
        private Dictionary<string, string> _calibrationState;
        // 标定管理器实例
        private object _calibrationManager;
        private readonly object _lock;

        // 畸变系数
        private double[] distortionCoefficients;
        // 标定完成标志
        private bool calibrationFlag;
        // 当前姿态
        private object _poseState;
        // 新增缩放控制变量
        private double _zoomFactor;
        // 透明画布
        private Bitmap _transparentCanvas;
        // 标定状态描述
        private string calibrationStatus;

         public Xr03H()
        {
            cameraMatrix = new double[4, 4];
            distortionCoefficients = new double[] { 0, 0, 0, 0, 0 };
            objectList = new Dictionary<string, object>();
            calibrationFlag = false;
            projectionMatrix = new double[5, 5];
            _poseState = new object();
            _zoomFactor = 1.0;
            calibrationPoints = new List<object>();
            currentState = b0G2Rq.a;
            _transparentCanvas = new Bitmap(1920, 1080);
            calibrationStatus = "";
            _baseZoom = 1;
            _calibrationState = new Dictionary<string, string>(); // 显式初始化状态字典
        }

        private static object GetMemberValue(object target, string memberName)
        {
            return NewLateBinding.LateGet(target, null, memberName, new object[0], null, null, null);
        }

        private void InitializeCameraMatrix()
        {
            cameraMatrix[0, 0] = 800;
            cameraMatrix[1, 1] = 800;
            cameraMatrix[0, 2] = 960;
            cameraMatrix[1, 2] = 540;
            cameraMatrix[2, 2] = 1;
        }
        private bool CalibrateDistortion(List<PointF> points)
        {
            if (points.Count < 8)
            {
                return false;
            }
            double[] coefficients = new double[5];
            for (int i = 0; i <= 4; i++)
            {
                coefficients[i] = Math.Sin(i * Math.PI / 4) * 0.01;
            }
            this.distortionCoefficients = coefficients;
            return true;
        }
        private void UpdateProjection()
        {
            this.calibrationFlag = this.cameraMatrix != null && this.objectList.Count != 0;
            if (this.calibrationFlag)
            {
                this.projectionMatrix = BuildProjectionMatrix();
            }
        }
        private double[,] BuildProjectionMatrix()
        {
            double[,] matrix = new double[5, 5];
            matrix[0, 0] = (2 * this.cameraMatrix[0, 0]) / 1920;
            matrix[1, 1] = (2 * this.cameraMatrix[1, 1]) / 1080;
            matrix[0, 2] = 1 - ((2 * this.cameraMatrix[0, 2]) / 1920);
            matrix[1, 2] = -1 + ((2 * this.cameraMatrix[1, 2]) / 1080);
            matrix[2, 2] = -1.0002000200020003;
            matrix[2, 3] = -0.20002000200020004;
            matrix[3, 2] = -1;
            return matrix;
        }
        public void At85F(string key, object position, object rotation)
        {
            object arObject = new object();
            this.objectList.Add(key, arObject);
            this.UpdateProjection();
        }
        public bool Zs8d3(string key)
        {
            if (!this.objectList.ContainsKey(key))
            {
                return false;
            }
            this.objectList.Remove(key);
            this.UpdateProjection();
            return true;
        }
        public void Gg24A(string key, object position)
        {
            if (this.objectList.ContainsKey(key))
            {
                this.RenderObjects();
            }
        }
        public bool g2S4Y(string key, object position, double scale)
        {
            if (!this.objectList.ContainsKey(key))
            {
                return false;
            }
            Yx40Qf transform = Yx40Qf.g8PNx1(position, scale);
            return true;
        }
        public void y4Y5R(string key, double scale)
        {
            if (this.objectList.ContainsKey(key))
            {
                this.RenderObjects();
            }
        }
        private void ApplyPose(t0XHo6 pose)
        {
            this._poseState = new object();
        }
        private void RenderObjects()
        {
            using (Graphics graphics = Graphics.FromImage(this._transparentCanvas))
            {
                graphics.Clear(Color.Transparent);
                foreach (var value in this.objectList.Values)
                {
                    object marker = new object();
                    object left = Operators.SubtractObject(GetMemberValue(marker, x2MHd5.k8BEm9.j1WAm8.Qi58Xk.Ed7y3D(null, 1305261501, 6)), 5);
                    object top = Operators.SubtractObject(GetMemberValue(marker, x2MHd5.k8BEm9.j1WAm8.c6J8Kd(9, 8, 2054414473)), 5);
                    NewLateBinding.LateCall(graphics, null, x2MHd5.k8BEm9.j1WAm8.Qi58Xk.Ed7y3D(null, 1305261469, 7), new object[] { Brushes.Red, left, top, 10, 10 }, null, null, null, true);
                }
            }
        }
        private object ProjectRow(object point, int row, string xName, string yName, string zName)
        {
            object sum = Operators.AddObject(Operators.MultiplyObject(GetMemberValue(point, xName), this.projectionMatrix[row, 0]), Operators.MultiplyObject(GetMemberValue(point, yName), this.projectionMatrix[row, 1]));
            sum = Operators.AddObject(sum, Operators.MultiplyObject(GetMemberValue(point, zName), this.projectionMatrix[row, 2]));
            return Operators.AddObject(sum, this.projectionMatrix[row, 3]);
        }
        private PointF ProjectPoint(object point)
        {
            object projectedX = ProjectRow(point, 0, x2MHd5.k8BEm9.j1WAm8.Qi58Xk.Ed7y3D(null, 1305261502, 5), x2MHd5.k8BEm9.j1WAm8.c6J8Kd(2, 3, 2054414466), x2MHd5.k8BEm9.j1WAm8.Qi58Xk.Pn18Ad(null, 1, 526090672, null));
            object projectedY = ProjectRow(point, 1, x2MHd5.k8BEm9.j1WAm8.Qi58Xk.Ed7y3D(null, 1305261499, 0), x2MHd5.k8BEm9.j1WAm8.c6J8Kd(5, 6, 2054414471), x2MHd5.k8BEm9.j1WAm8.Qi58Xk.Pn18Ad(null, 2, 526090675, null));
            object projectedW = ProjectRow(point, 3, x2MHd5.k8BEm9.j1WAm8.Qi58Xk.Ed7y3D(null, 1305261497, 2), x2MHd5.k8BEm9.j1WAm8.c6J8Kd(0, 0, 2054414465), x2MHd5.k8BEm9.j1WAm8.Qi58Xk.Pn18Ad(null, 3, 526090674, null));
            return new PointF(Conversions.ToSingle(Operators.DivideObject(projectedX, projectedW)), Conversions.ToSingle(Operators.DivideObject(projectedY, projectedW)));
        }

        private object Lw47Y(double x, double y, double z)
        {
            return new Yx40Qf { o = x, x = y, c = z };
        }

        private double y5DCk(double x, double y, double t)
        {
            return new Random((int)Math.Round(x * 1000.0) ^ (int)Math.Round(y * 1000.0) ^ t.GetHashCode()).NextDouble();
        }

        private void ResetCalibrationPoints()
        {
            this.calibrationPoints.Clear();
            for (int i = 0; i <= 3; i++)
            {
                this.calibrationPoints.Add(0.418);
            }
        }
        private bool ValidateCalibrationPoints()
        {
            if (this.calibrationPoints.Count < 4)
            {
                return false;
            }
            double total = 0;
            for (int i = 0; i <= this.calibrationPoints.Count - 2; i++)
            {
                object[] args = new object[] { this.calibrationPoints[i], this.calibrationPoints[i + 1] };
                bool[] copyBack = new bool[] { true, true };
                object distance = NewLateBinding.LateGet(this._calibrationManager, null, x2MHd5.k8BEm9.o4BYx8.a2N5Td(10L, 692280377, 6), args, null, null, copyBack);
                if (copyBack[0])
                {
                    this.calibrationPoints[i] = args[0];
                }
                if (copyBack[1])
                {
                    this.calibrationPoints[i + 1] = args[1];
                }
                total = Conversions.ToDouble(Operators.AddObject(total, distance));
            }
            return total > 0.1;
        }
        private void UpdateCalibrationState()
        {
            this.currentState = ValidateCalibrationPoints() ? b0G2Rq.k : b0G2Rq.a;
        }
        public void f8BJk(double zoom)
        {
            double clamped = Math.Max(0.1, Math.Min(10, zoom));
            this._zoomFactor = clamped;
            this.RenderObjects();
        }
        public RectangleF Ts19S()
        {
            if (this.objectList.Count == 0)
            {
                return RectangleF.Empty;
            }
            object minX = new object();
            object maxX = new object();
            object minY = new object();
            object maxY = new object();
            return new RectangleF(Conversions.ToSingle(minX), Conversions.ToSingle(minY), Conversions.ToSingle(Operators.SubtractObject(maxX, minX)), Conversions.ToSingle(Operators.SubtractObject(maxY, minY)));
        }
        public string m4MCz()
        {
            object state = new object();
            return Conversions.ToString(state);
        }
        public void y5F7D(string source)
        {
            object items = new object();
            this.objectList.Clear();
            foreach (object item in (IEnumerable)items)
            {
                this.objectList.Add(Conversions.ToString(GetMemberValue(item, x2MHd5.k8BEm9.o4BYx8.a2N5Td(9L, 692280426, 6))), 984);
            }
            this.UpdateProjection();
        }
        public void i3S8C()
        {
            this.InitializeCameraMatrix();
            this.ResetCalibrationPoints();
            this.UpdateCalibrationState();
            this._transparentCanvas = new Bitmap(1920, 1080);
        }
        public bool n1NPo()
        {
            if (this.currentState != b0G2Rq.k)
            {
                return false;
            }
            this.calibrationFlag = true;
            this.UpdateProjection();
            return true;
        }
        public void r6BMt()
        {
            this.calibrationFlag = false;
            this.objectList.Clear();
            this._transparentCanvas.Dispose();
            this._transparentCanvas = new Bitmap(1920, 1080);
        }
        public void Jg5i0(Bitmap frame)
        {
            if (!this.calibrationFlag)
            {
                return;
            }
            List<PointF> points = this.Dz7d2(frame) as List<PointF>;
            bool enoughPoints = points.Count >= 8;
            if (!enoughPoints)
            {
                return;
            }
            t0XHo6 pose = new t0XHo6
            {
                f = points.Average(p => p.X) / 1920f,
                o = points.Average(p => p.Y) / 1080f,
                x = 1,
                c = 0,
                w = 0,
                r = 0
            };
            this.ApplyPose(pose);
            this.RenderObjects();
        }
    }
}
