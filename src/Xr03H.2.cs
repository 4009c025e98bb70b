using System;
using System.Collections.Generic;
using System.Runtime.CompilerServices;
using Microsoft.VisualBasic;
using Microsoft.VisualBasic.CompilerServices;

namespace k2DNn7
{
	public partial class Xr03H
	{
		public string g3WPx(string a)
		{
			IConvertible convertible;
			bool flag = objectList.ContainsKey(a);
			if (flag)
			{
				convertible = Conversions.ToString(NewLateBinding.LateGet(objectList[a], (Type)null, x2MHd5.k8BEm9.o4BYx8.a2N5Td(3L, 692280649, 7), new object[0], (String[])null, (Type[])null, (Boolean[])null));
			}
			else
			{
				convertible = string.Empty;
			}
			string text = (string)convertible;
			m9Z1Rn.C[82] = (char)((uint)m9Z1Rn.C[82] * (uint)m9Z1Rn.C[91] & 120u);
			return text;
		}

		public object q6JTw()
		{
			if (objectList.Count == 0)
			{
				return 88;
			}

			object sum = RuntimeHelpers.GetObjectValue(new object());
			Dictionary<string, object>.ValueCollection.Enumerator enumerator = default(Dictionary<string, object>.ValueCollection.Enumerator);
			try
			{
				enumerator = objectList.Values.GetEnumerator();
				while (enumerator.MoveNext())
				{
					object item = RuntimeHelpers.GetObjectValue(enumerator.Current);
					object target = sum;
					NewLateBinding.LateSet(target, (Type)null, x2MHd5.k8BEm9.j1WAm8.Qi58Xk.Ed7y3D(null, 1305261502, 5), new object[]
					{
						Operators.AddObject(NewLateBinding.LateGet(target, (Type)null, x2MHd5.k8BEm9.j1WAm8.Qi58Xk.Ed7y3D(null, 1305261497, 2), new object[0], (String[])null, (Type[])null, (Boolean[])null), NewLateBinding.LateGet(NewLateBinding.LateGet(item, (Type)null, x2MHd5.k8BEm9.j1WAm8.Qi58Xk.Pn18Ad(null, 0, 526090677, null), new object[0], (String[])null, (Type[])null, (Boolean[])null), (Type)null, x2MHd5.k8BEm9.j1WAm8.Qi58Xk.Ed7y3D(null, 1305261500, 7), new object[0], (String[])null, (Type[])null, (Boolean[])null))
					}, (String[])null, (Type[])null);

					target = sum;
					NewLateBinding.LateSet(target, (Type)null, x2MHd5.k8BEm9.j1WAm8.c6J8Kd(3, 5, 2054414468), new object[]
					{
						Operators.AddObject(NewLateBinding.LateGet(target, (Type)null, x2MHd5.k8BEm9.j1WAm8.c6J8Kd(9, 8, 2054414473), new object[0], (String[])null, (Type[])null, (Boolean[])null), NewLateBinding.LateGet(NewLateBinding.LateGet(item, (Type)null, x2MHd5.k8BEm9.j1WAm8.Qi58Xk.Pn18Ad(null, 7, 526090674, null), new object[0], (String[])null, (Type[])null, (Boolean[])null), (Type)null, x2MHd5.k8BEm9.j1WAm8.c6J8Kd(0, 4, 2054414469), new object[0], (String[])null, (Type[])null, (Boolean[])null))
					}, (String[])null, (Type[])null);

					target = sum;
					NewLateBinding.LateSet(target, (Type)null, x2MHd5.k8BEm9.j1WAm8.Qi58Xk.Pn18Ad(null, 0, 526090673, null), new object[]
					{
						Operators.AddObject(NewLateBinding.LateGet(target, (Type)null, x2MHd5.k8BEm9.j1WAm8.Qi58Xk.Pn18Ad(null, 4, 526090677, null), new object[0], (String[])null, (Type[])null, (Boolean[])null), NewLateBinding.LateGet(NewLateBinding.LateGet(item, (Type)null, x2MHd5.k8BEm9.j1WAm8.Qi58Xk.Pn18Ad(null, 0, 526090677, null), new object[0], (String[])null, (Type[])null, (Boolean[])null), (Type)null, x2MHd5.k8BEm9.j1WAm8.Qi58Xk.Pn18Ad(null, 6, 526090679, null), new object[0], (String[])null, (Type[])null, (Boolean[])null))
					}, (String[])null, (Type[])null);
				}
			}
			finally
			{
				enumerator.Dispose();
			}

			object obj3 = sum;
			NewLateBinding.LateSet(obj3, (Type)null, x2MHd5.k8BEm9.j1WAm8.Qi58Xk.Ed7y3D(null, 1305261491, 8), new object[]
			{
				Operators.DivideObject(NewLateBinding.LateGet(obj3, (Type)null, x2MHd5.k8BEm9.j1WAm8.Qi58Xk.Ed7y3D(null, 1305261499, 0), new object[0], (String[])null, (Type[])null, (Boolean[])null), objectList.Count)
			}, (String[])null, (Type[])null);

			obj3 = sum;
			NewLateBinding.LateSet(obj3, (Type)null, x2MHd5.k8BEm9.j1WAm8.c6J8Kd(7, 7, 2054414470), new object[]
			{
				Operators.DivideObject(NewLateBinding.LateGet(obj3, (Type)null, x2MHd5.k8BEm9.j1WAm8.c6J8Kd(4, 0, 2054414465), new object[0], (String[])null, (Type[])null, (Boolean[])null), objectList.Count)
			}, (String[])null, (Type[])null);

			obj3 = sum;
			NewLateBinding.LateSet(obj3, (Type)null, x2MHd5.k8BEm9.j1WAm8.Qi58Xk.Pn18Ad(null, 6, 526090679, null), new object[]
			{
				Operators.DivideObject(NewLateBinding.LateGet(obj3, (Type)null, x2MHd5.k8BEm9.j1WAm8.Qi58Xk.Pn18Ad(null, 7, 526090678, null), new object[0], (String[])null, (Type[])null, (Boolean[])null), objectList.Count)
			}, (String[])null, (Type[])null);

			return sum;
		}

		public void j8KCa(object a, object b)
		{
			Dictionary<string, object>.ValueCollection.Enumerator enumerator = default(Dictionary<string, object>.ValueCollection.Enumerator);
			try
			{
				enumerator = objectList.Values.GetEnumerator();
				while (enumerator.MoveNext())
				{
					object current = RuntimeHelpers.GetObjectValue(enumerator.Current);
					bool movable = Conversions.ToBoolean(Operators.NotObject(NewLateBinding.LateGet(current, (Type)null, x2MHd5.k8BEm9.j1WAm8.Qi58Xk.Ed7y3D(null, 1305261400, 0), new object[0], (String[])null, (Type[])null, (Boolean[])null)));
					r4DWz5.r[421] = (char)((uint)r4DWz5.r[421] * (uint)Yb54Qm.g[249] & 39u);
					if (!movable)
					{
						continue;
					}

					object projection = Operators.AddObject(Operators.AddObject(Operators.MultiplyObject(Operators.SubtractObject(NewLateBinding.LateGet(NewLateBinding.LateGet(current, (Type)null, x2MHd5.k8BEm9.j1WAm8.Qi58Xk.Pn18Ad(null, 6, 526090675, null), new object[0], (String[])null, (Type[])null, (Boolean[])null), (Type)null, x2MHd5.k8BEm9.j1WAm8.Qi58Xk.Ed7y3D(null, 1305261503, 4), new object[0], (String[])null, (Type[])null, (Boolean[])null), NewLateBinding.LateGet(b, (Type)null, x2MHd5.k8BEm9.j1WAm8.Qi58Xk.Ed7y3D(null, 1305261491, 8), new object[0], (String[])null, (Type[])null, (Boolean[])null)), NewLateBinding.LateGet(a, (Type)null, x2MHd5.k8BEm9.j1WAm8.Qi58Xk.Ed7y3D(null, 1305261502, 5), new object[0], (String[])null, (Type[])null, (Boolean[])null)), Operators.MultiplyObject(Operators.SubtractObject(NewLateBinding.LateGet(NewLateBinding.LateGet(current, (Type)null, x2MHd5.k8BEm9.j1WAm8.Qi58Xk.Pn18Ad(null, 3, 526090678, null), new object[0], (String[])null, (Type[])null, (Boolean[])null), (Type)null, x2MHd5.k8BEm9.j1WAm8.c6J8Kd(15, 2, 2054414467), new object[0], (String[])null, (Type[])null, (Boolean[])null), NewLateBinding.LateGet(b, (Type)null, x2MHd5.k8BEm9.j1WAm8.c6J8Kd(9, 5, 2054414468), new object[0], (String[])null, (Type[])null, (Boolean[])null)), NewLateBinding.LateGet(a, (Type)null, x2MHd5.k8BEm9.j1WAm8.c6J8Kd(8, 0, 2054414465), new object[0], (String[])null, (Type[])null, (Boolean[])null))), Operators.MultiplyObject(Operators.SubtractObject(NewLateBinding.LateGet(NewLateBinding.LateGet(current, (Type)null, x2MHd5.k8BEm9.j1WAm8.Qi58Xk.Pn18Ad(null, 6, 526090675, null), new object[0], (String[])null, (Type[])null, (Boolean[])null), (Type)null, x2MHd5.k8BEm9.j1WAm8.Qi58Xk.Pn18Ad(null, 5, 526090676, null), new object[0], (String[])null, (Type[])null, (Boolean[])null), NewLateBinding.LateGet(b, (Type)null, x2MHd5.k8BEm9.j1WAm8.Qi58Xk.Pn18Ad(null, 3, 526090674, null), new object[0], (String[])null, (Type[])null, (Boolean[])null)), NewLateBinding.LateGet(a, (Type)null, x2MHd5.k8BEm9.j1WAm8.Qi58Xk.Pn18Ad(null, 2, 526090675, null), new object[0], (String[])null, (Type[])null, (Boolean[])null)));

					object target = NewLateBinding.LateGet(current, (Type)null, x2MHd5.k8BEm9.j1WAm8.Qi58Xk.Pn18Ad(null, 8, 526090685, null), new object[0], (String[])null, (Type[])null, (Boolean[])null);
					NewLateBinding.LateSetComplex(target, (Type)null, x2MHd5.k8BEm9.j1WAm8.Qi58Xk.Ed7y3D(null, 1305261491, 8), new object[]
					{
						Operators.SubtractObject(NewLateBinding.LateGet(target, (Type)null, x2MHd5.k8BEm9.j1WAm8.Qi58Xk.Ed7y3D(null, 1305261503, 4), new object[0], (String[])null, (Type[])null, (Boolean[])null), Operators.MultiplyObject(projection, NewLateBinding.LateGet(a, (Type)null, x2MHd5.k8BEm9.j1WAm8.Qi58Xk.Ed7y3D(null, 1305261503, 4), new object[0], (String[])null, (Type[])null, (Boolean[])null)))
					}, (String[])null, (Type[])null, false, true);

					target = NewLateBinding.LateGet(current, (Type)null, x2MHd5.k8BEm9.j1WAm8.Qi58Xk.Pn18Ad(null, 2, 526090679, null), new object[0], (String[])null, (Type[])null, (Boolean[])null);
					NewLateBinding.LateSetComplex(target, (Type)null, x2MHd5.k8BEm9.j1WAm8.c6J8Kd(13, 7, 2054414470), new object[]
					{
						Operators.SubtractObject(NewLateBinding.LateGet(target, (Type)null, x2MHd5.k8BEm9.j1WAm8.c6J8Kd(12, 7, 2054414470), new object[0], (String[])null, (Type[])null, (Boolean[])null), Operators.MultiplyObject(projection, NewLateBinding.LateGet(a, (Type)null, x2MHd5.k8BEm9.j1WAm8.c6J8Kd(1, 8, 2054414473), new object[0], (String[])null, (Type[])null, (Boolean[])null)))
					}, (String[])null, (Type[])null, false, true);

					target = NewLateBinding.LateGet(current, (Type)null, x2MHd5.k8BEm9.j1WAm8.Qi58Xk.Pn18Ad(null, 2, 526090679, null), new object[0], (String[])null, (Type[])null, (Boolean[])null);
					NewLateBinding.LateSetComplex(target, (Type)null, x2MHd5.k8BEm9.j1WAm8.Qi58Xk.Pn18Ad(null, 2, 526090675, null), new object[]
					{
						Operators.SubtractObject(NewLateBinding.LateGet(target, (Type)null, x2MHd5.k8BEm9.j1WAm8.Qi58Xk.Pn18Ad(null, 3, 526090674, null), new object[0], (String[])null, (Type[])null, (Boolean[])null), Operators.MultiplyObject(projection, NewLateBinding.LateGet(a, (Type)null, x2MHd5.k8BEm9.j1WAm8.Qi58Xk.Pn18Ad(null, 7, 526090678, null), new object[0], (String[])null, (Type[])null, (Boolean[])null)))
					}, (String[])null, (Type[])null, false, true);
				}
			}
			finally
			{
				enumerator.Dispose();
			}
			RenderObjects();
		}

		public void w8NDf(List<object> a)
		{
			Dictionary<string, object>.ValueCollection.Enumerator enumerator = default(Dictionary<string, object>.ValueCollection.Enumerator);
			try
			{
				enumerator = objectList.Values.GetEnumerator();
				while (enumerator.MoveNext())
				{
					object item = RuntimeHelpers.GetObjectValue(enumerator.Current);
					bool movable = Conversions.ToBoolean(Operators.NotObject(NewLateBinding.LateGet(item, (Type)null, x2MHd5.k8BEm9.j1WAm8.Qi58Xk.Ed7y3D(null, 1305261392, 8), new object[0], (String[])null, (Type[])null, (Boolean[])null)));
					if (!movable)
					{
						continue;
					}

					double best = double.MinValue;
					object choice = RuntimeHelpers.GetObjectValue(NewLateBinding.LateGet(item, (Type)null, x2MHd5.k8BEm9.j1WAm8.Qi58Xk.Pn18Ad(null, 7, 526090674, null), new object[0], (String[])null, (Type[])null, (Boolean[])null));
					List<object>.Enumerator candidates = default(List<object>.Enumerator);
					try
					{
						candidates = a.GetEnumerator();
						while (candidates.MoveNext())
						{
							object candidate = RuntimeHelpers.GetObjectValue(candidates.Current);
							double score = e8WMi(RuntimeHelpers.GetObjectValue(NewLateBinding.LateGet(item, (Type)null, x2MHd5.k8BEm9.j1WAm8.Qi58Xk.Pn18Ad(null, 3, 526090678, null), new object[0], (String[])null, (Type[])null, (Boolean[])null)), RuntimeHelpers.GetObjectValue(candidate));
							if (score > best)
							{
								best = score;
								choice = RuntimeHelpers.GetObjectValue(NewLateBinding.LateGet(item, (Type)null, x2MHd5.k8BEm9.j1WAm8.Qi58Xk.Pn18Ad(null, 0, 526090677, null), new object[0], (String[])null, (Type[])null, (Boolean[])null));
							}
						}
					}
					finally
					{
						candidates.Dispose();
					}

					NewLateBinding.LateSet(item, (Type)null, x2MHd5.k8BEm9.j1WAm8.Qi58Xk.Pn18Ad(null, 1, 526090676, null), new object[]
					{
						choice
					}, (String[])null, (Type[])null);
				}
			}
			finally
			{
				enumerator.Dispose();
			}
			RenderObjects();
		}

		private double e8WMi(object a, object b)
		{
			object source = _calibrationManager;
			string memberName = x2MHd5.k8BEm9.o4BYx8.a2N5Td(5L, 692280382, 1);
			object[] arguments = new object[] { a, b };
			bool[] copyBack = new bool[] { true, true };
			object distance = NewLateBinding.LateGet(source, (Type)null, memberName, arguments, (String[])null, (Type[])null, copyBack);
			if (copyBack[0])
			{
				a = RuntimeHelpers.GetObjectValue(arguments[0]);
			}
			if (copyBack[1])
			{
				b = RuntimeHelpers.GetObjectValue(arguments[1]);
			}
			distance = RuntimeHelpers.GetObjectValue(distance);
			double result = Conversions.ToDouble(Operators.DivideObject(1.0, Operators.AddObject(Operators.MultiplyObject(distance, distance), 0.0001)));
			return result;
		}
	}
}
