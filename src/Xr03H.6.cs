using System;
using System.Drawing;
using System.Runtime.CompilerServices;
using Microsoft.VisualBasic.CompilerServices;

namespace k2DNn7
{
	public partial class Xr03H
	{
		public Bitmap Ts42X(int width, int height, object context)
		{
			Bitmap result = new Bitmap(width, height);
			Graphics graphics = Graphics.FromImage(result);
			try
			{
				graphics.Clear(Color.White);
				foreach (object value in this.objectList.Values)
				{
					object item = RuntimeHelpers.GetObjectValue(value);
					PointF itemPoint = this.ProjectPoint(RuntimeHelpers.GetObjectValue(NewLateBinding.LateGet(item, null, "tempX2", new object[0], null, null, null)));
					foreach (object otherValue in this.objectList.Values)
					{
						object other = RuntimeHelpers.GetObjectValue(otherValue);
						if (Operators.ConditionalCompareObjectNotEqual(NewLateBinding.LateGet(item, null, "mdr", new object[0], null, null, null), NewLateBinding.LateGet(other, null, "mdr", new object[0], null, null, null), false))
						{
							PointF otherPoint = this.ProjectPoint(RuntimeHelpers.GetObjectValue(NewLateBinding.LateGet(other, null, "tempX1", new object[0], null, null, null)));
							object probe = RuntimeHelpers.GetObjectValue(new object());
							double contactTime = this.SolveContactTime(RuntimeHelpers.GetObjectValue(NewLateBinding.LateGet(item, null, "starttime", new object[0], null, null, null)), 0.1, RuntimeHelpers.GetObjectValue(context), RuntimeHelpers.GetObjectValue(probe));
							if (contactTime > 0.0)
							{
								graphics.FillEllipse(Brushes.Black, otherPoint.X - 5f, otherPoint.Y - 5f, 10f, 10f);
							}
						}
					}
				}
			}
			finally
			{
				if (graphics != null)
				{
					graphics.Dispose();
				}
			}
			return result;
		}

		private double SolveContactTime(object startTime, double radius, object context, object target)
		{
			object probe = RuntimeHelpers.GetObjectValue(new object());
			object quadratic = RuntimeHelpers.GetObjectValue(Operators.AddObject(Operators.AddObject(Operators.ExponentObject(RuntimeHelpers.GetObjectValue(NewLateBinding.LateGet(target, null, "initial_y1", new object[0], null, null, null)), 2), Operators.ExponentObject(RuntimeHelpers.GetObjectValue(NewLateBinding.LateGet(target, null, "initial_x1", new object[0], null, null, null)), 2)), Operators.ExponentObject(RuntimeHelpers.GetObjectValue(NewLateBinding.LateGet(target, null, "initial_y2", new object[0], null, null, null)), 2)));
			object linear = RuntimeHelpers.GetObjectValue(Operators.MultiplyObject(2, Operators.AddObject(Operators.AddObject(Operators.MultiplyObject(RuntimeHelpers.GetObjectValue(NewLateBinding.LateGet(probe, null, "psi2", new object[0], null, null, null)), RuntimeHelpers.GetObjectValue(NewLateBinding.LateGet(target, null, "psi2", new object[0], null, null, null))), Operators.MultiplyObject(RuntimeHelpers.GetObjectValue(NewLateBinding.LateGet(probe, null, "k1", new object[0], null, null, null)), RuntimeHelpers.GetObjectValue(NewLateBinding.LateGet(target, null, "k1", new object[0], null, null, null)))), Operators.MultiplyObject(RuntimeHelpers.GetObjectValue(NewLateBinding.LateGet(probe, null, "k2", new object[0], null, null, null)), RuntimeHelpers.GetObjectValue(NewLateBinding.LateGet(target, null, "k2", new object[0], null, null, null))))));
			object constant = RuntimeHelpers.GetObjectValue(Operators.SubtractObject(Operators.AddObject(Operators.AddObject(Operators.ExponentObject(RuntimeHelpers.GetObjectValue(NewLateBinding.LateGet(probe, null, "phi1", new object[0], null, null, null)), 2), Operators.ExponentObject(RuntimeHelpers.GetObjectValue(NewLateBinding.LateGet(probe, null, "k1", new object[0], null, null, null)), 2)), Operators.ExponentObject(RuntimeHelpers.GetObjectValue(NewLateBinding.LateGet(probe, null, "k2", new object[0], null, null, null)), 2)), Math.Pow(radius, 2.0)));
			object discriminant = RuntimeHelpers.GetObjectValue(Operators.SubtractObject(Operators.ExponentObject(RuntimeHelpers.GetObjectValue(linear), 2), Operators.MultiplyObject(Operators.MultiplyObject(4, quadratic), constant)));
			double result;
			if (Operators.ConditionalCompareObjectLess(RuntimeHelpers.GetObjectValue(discriminant), 0, false))
			{
				result = -1.0;
			}
			else
			{
				object root = Operators.DivideObject(Operators.SubtractObject(Operators.NegateObject(linear), Math.Sqrt(Conversions.ToDouble(RuntimeHelpers.GetObjectValue(discriminant)))), Operators.MultiplyObject(2, quadratic));
				if (Operators.ConditionalCompareObjectGreater(RuntimeHelpers.GetObjectValue(root), 0, false))
				{
					result = Conversions.ToDouble(root);
				}
				else
				{
					result = -1.0;
				}
			}
			return result;
		}

		public void w9WTc(string key, object source, double spread)
		{
			if (!this.objectList.ContainsKey(key))
			{
				return;
			}
			object entry = RuntimeHelpers.GetObjectValue(this.objectList[key]);
			int steps = checked((int)Math.Round(spread * 10.0));
			Bitmap bitmap = new Bitmap(this._transparentCanvas.Width, this._transparentCanvas.Height);
			try
			{
				Graphics graphics = Graphics.FromImage(bitmap);
				try
				{
					graphics.Clear(Color.Transparent);
					for (int step = checked(0 - steps); step <= steps; step = checked(step + 1))
					{
						double fraction = (double)step / (double)steps;
						object probe = RuntimeHelpers.GetObjectValue(new object());
						PointF pointF = this.ProjectPoint(RuntimeHelpers.GetObjectValue(probe));
						int alpha = checked((int)Math.Round(255.0 * (1.0 - Math.Abs(fraction))));
						object colorValue = NewLateBinding.LateGet(entry, null, "col", new object[0], null, null, null);
						Color color = colorValue == null ? default(Color) : (Color)colorValue;
						graphics.FillEllipse(new SolidBrush(Color.FromArgb(alpha, color)), pointF.X - 5f, pointF.Y - 5f, 10f, 10f);
					}
				}
				finally
				{
					if (graphics != null)
					{
						graphics.Dispose();
					}
				}
				Graphics graphics2 = Graphics.FromImage(this._transparentCanvas);
				try
				{
					graphics2.DrawImage(bitmap, 0, 0);
				}
				finally
				{
					if (graphics2 != null)
					{
						graphics2.Dispose();
					}
				}
			}
			finally
			{
				if (bitmap != null)
				{
					bitmap.Dispose();
				}
			}
		}
	}
}
