using System;
using System.Collections;
using System.Drawing;
using System.Runtime.CompilerServices;
using Microsoft.VisualBasic;
using Microsoft.VisualBasic.CompilerServices;

namespace k2DNn7
{
    public partial class Et53
    {
        public object EmitParticles(object emitter, object settings)
        {
            object result = RuntimeHelpers.GetObjectValue(new object());
            int count = Conversions.ToInteger(Operators.MultiplyObject(NewLateBinding.LateGet(emitter, null, "Length", new object[0], null, null, null), 100));
            checked
            {
                int last = count - 1;
                for (int index = 0; index <= last; index++)
                {
                    double angle = unchecked((double)index * (6.283185307179586 / (double)count));
                    object speed = RuntimeHelpers.GetObjectValue(Operators.MultiplyObject(NewLateBinding.LateGet(settings, null, "X", new object[0], null, null, null), (float)Math.Cos(angle)));
                    Et53.s4GLy particle = default(Et53.s4GLy);
                    object location = NewLateBinding.LateGet(emitter, null, "L", new object[0], null, null, null);
                    PointF start;
                    if (location == null)
                    {
                        start = default(PointF);
                    }
                    else
                    {
                        start = (PointF)location;
                    }
                    particle.F = start;
                    particle.A = new PointF(Conversions.ToSingle(Operators.MultiplyObject(speed, Math.Cos(angle))), Conversions.ToSingle(Operators.MultiplyObject(speed, Math.Sin(angle))));
                    particle.ax = Conversions.ToDouble(Operators.AddObject(1.0, Operators.MultiplyObject(VBMath.Rnd(), NewLateBinding.LateGet(settings, null, "C", new object[0], null, null, null))));
                    object[] arguments = new object[]
                    {
                        particle
                    };
                    bool[] copyBack = new bool[]
                    {
                        true
                    };
                    NewLateBinding.LateCall(NewLateBinding.LateGet(result, null, "S", new object[0], null, null, null), null, "G", arguments, null, null, copyBack, true);
                    if (copyBack[0])
                    {
                        particle = (Et53.s4GLy)Conversions.ChangeType(RuntimeHelpers.GetObjectValue(arguments[0]), typeof(Et53.s4GLy));
                    }
                }
            }
            return result;
        }

        public void UpdateParticles(object emitter, double elapsed)
        {
            foreach (object obj in ((IEnumerable)NewLateBinding.LateGet(emitter, null, "S", new object[0], null, null, null)))
            {
                NewLateBinding.LateSet(obj, null, "L", new object[]
                {
                    new PointF(Conversions.ToSingle(Operators.AddObject(NewLateBinding.LateGet(NewLateBinding.LateGet(obj, null, "L", new object[0], null, null, null), null, "X", new object[0], null, null, null), Operators.MultiplyObject(NewLateBinding.LateGet(NewLateBinding.LateGet(obj, null, "G", new object[0], null, null, null), null, "X", new object[0], null, null, null), (float)elapsed))), Conversions.ToSingle(Operators.AddObject(NewLateBinding.LateGet(NewLateBinding.LateGet(obj, null, "L", new object[0], null, null, null), null, "Y", new object[0], null, null, null), Operators.MultiplyObject(NewLateBinding.LateGet(NewLateBinding.LateGet(obj, null, "G", new object[0], null, null, null), null, "Y", new object[0], null, null, null), (float)elapsed))))
                }, null, null);
                NewLateBinding.LateSet(obj, null, "Q", new object[]
                {
                    Operators.SubtractObject(NewLateBinding.LateGet(obj, null, "Q", new object[0], null, null, null), elapsed)
                }, null, null);
                NewLateBinding.LateSet(obj, null, "G", new object[]
                {
                    new PointF(Conversions.ToSingle(Operators.MultiplyObject(NewLateBinding.LateGet(NewLateBinding.LateGet(obj, null, "G", new object[0], null, null, null), null, "X", new object[0], null, null, null), NewLateBinding.LateGet(emitter, null, "W", new object[0], null, null, null))), Conversions.ToSingle(Operators.MultiplyObject(NewLateBinding.LateGet(NewLateBinding.LateGet(obj, null, "G", new object[0], null, null, null), null, "Y", new object[0], null, null, null), NewLateBinding.LateGet(emitter, null, "W", new object[0], null, null, null))))
                }, null, null);
            }
        }

        public void DrawParticles(Bitmap bitmap, object emitter, object settings)
        {
            Graphics graphics = Graphics.FromImage(bitmap);
            try
            {
                foreach (object obj in ((IEnumerable)NewLateBinding.LateGet(emitter, null, "S", new object[0], null, null, null)))
                {
                    int alpha = Conversions.ToInteger(Operators.MultiplyObject(Operators.DivideObject(NewLateBinding.LateGet(obj, null, "Q", new object[0], null, null, null), NewLateBinding.LateGet(obj, null, "C", new object[0], null, null, null)), 255));
                    object outline = NewLateBinding.LateGet(settings, null, "Outline", new object[0], null, null, null);
                    Color color;
                    if (outline == null)
                    {
                        color = default(Color);
                    }
                    else
                    {
                        color = (Color)outline;
                    }
                    Brush brush = new SolidBrush(Color.FromArgb(alpha, color));
                    try
                    {
                        object size = Operators.MultiplyObject(NewLateBinding.LateGet(settings, null, "BrushDiameter", new object[0], null, null, null), NewLateBinding.LateGet(obj, null, "C", new object[0], null, null, null));
                        object[] arguments = new object[]
                        {
                            brush as SolidBrush,
                            Operators.SubtractObject(NewLateBinding.LateGet(NewLateBinding.LateGet(obj, null, "L", new object[0], null, null, null), null, "X", new object[0], null, null, null), Operators.DivideObject(size, 2)),
                            Operators.SubtractObject(NewLateBinding.LateGet(NewLateBinding.LateGet(obj, null, "L", new object[0], null, null, null), null, "Y", new object[0], null, null, null), Operators.DivideObject(size, 2)),
                            size,
                            size
                        };
                        bool[] array = new bool[]
                        {
                            false,
                            false,
                            false,
                            true,
                            true
                        };
                        NewLateBinding.LateCall(graphics, null, "FillRectangle", arguments, null, null, array, true);
                        if (array[3])
                        {
                            size = RuntimeHelpers.GetObjectValue(arguments[3]);
                        }
                        if (array[4])
                        {
                            size = RuntimeHelpers.GetObjectValue(arguments[4]);
                        }
                    }
                    finally
                    {
                        IDisposable disposable = brush as SolidBrush;
                        if (disposable != null)
                        {
                            disposable.Dispose();
                        }
                    }
                }
            }
            finally
            {
                if (graphics != null)
                {
                    ((IDisposable)graphics).Dispose();
                }
            }
        }

        public Bitmap CreateNoiseBitmap(int width, int height, object settings)
        {
            Image image = new Bitmap(width, height);
            Et53.n8EZb noise = new Et53.n8EZb(Conversions.ToInteger(NewLateBinding.LateGet(settings, null, "TrueInit", new object[0], null, null, null)));
            IDisposable disposable = Graphics.FromImage((Bitmap)image);
            try
            {
                checked
                {
                    int lastX = width - 1;
                    for (int x = 0; x <= lastX; x++)
                    {
                        int lastY = height - 1;
                        for (int y = 0; y <= lastY; y++)
                        {
                            float value = noise.s7P9X(Conversions.ToDouble(Operators.DivideObject(x, NewLateBinding.LateGet(settings, null, "NoiseFrequency", new object[0], null, null, null))), Conversions.ToDouble(Operators.DivideObject(y, NewLateBinding.LateGet(settings, null, "NoiseFrequency", new object[0], null, null, null))));
                            int level = (int)Math.Round(value * 255f);
                            ((Bitmap)image).SetPixel(x, y, Color.FromArgb(level, level, level));
                        }
                    }
                }
            }
            finally
            {
                if (disposable != null)
                {
                    disposable.Dispose();
                }
            }
            return image as Bitmap;
        }
    }
}
