using System;
using System.Collections.Generic;
using Microsoft.VisualBasic.CompilerServices;

namespace k2DNn7
{
    public partial class Xr03H
    {
        public void Nq5t8(double a, List<object> b)
        {
            foreach (object body in objectList.Values)
            {
                bool active = Conversions.ToBoolean(Operators.NotObject(LateGetMember(body, x2MHd5.k8BEm9.j1WAm8.Qi58Xk.Ed7y3D(null, 1305261402, 2))));
                if (!active)
                {
                    continue;
                }
                object force = new object();
                foreach (object link in b)
                {
                    object kind = LateGetMember(link, x2MHd5.k8BEm9.p0D8Fw(null, 387588643, 2, 13));
                    if (Operators.ConditionalCompareObjectEqual(kind, Xr03H.f4AXx8.F, false))
                    {
                        object other = LateGetMember(link, x2MHd5.k8BEm9.p0D8Fw(null, 387589241, 3, 15));
                        double distance = Math.Sqrt(Conversions.ToDouble(Operators.AddObject(
                            Operators.AddObject(
                                Operators.ExponentObject(Operators.SubtractObject(
                                    LateGetMember(LateGetMember(body, x2MHd5.k8BEm9.j1WAm8.Qi58Xk.Pn18Ad(null, 6, 526090675, null)), x2MHd5.k8BEm9.j1WAm8.Qi58Xk.Ed7y3D(null, 1305261491, 8)),
                                    LateGetMember(other, x2MHd5.k8BEm9.j1WAm8.Qi58Xk.Ed7y3D(null, 1305261491, 8))), 2),
                                Operators.ExponentObject(Operators.SubtractObject(
                                    LateGetMember(LateGetMember(body, x2MHd5.k8BEm9.j1WAm8.Qi58Xk.Pn18Ad(null, 6, 526090675, null)), x2MHd5.k8BEm9.j1WAm8.c6J8Kd(7, 1, 2054414464)),
                                    LateGetMember(other, x2MHd5.k8BEm9.j1WAm8.c6J8Kd(12, 8, 2054414473))), 2)),
                            Operators.ExponentObject(Operators.SubtractObject(
                                LateGetMember(LateGetMember(body, x2MHd5.k8BEm9.j1WAm8.Qi58Xk.Pn18Ad(null, 5, 526090672, null)), x2MHd5.k8BEm9.j1WAm8.Qi58Xk.Pn18Ad(null, 3, 526090674, null)),
                                LateGetMember(other, x2MHd5.k8BEm9.j1WAm8.Qi58Xk.Pn18Ad(null, 7, 526090678, null))), 2))));
                        object magnitude = Operators.MultiplyObject(
                            Operators.NegateObject(LateGetMember(link, x2MHd5.k8BEm9.j1WAm8.Qi58Xk.Pn18Ad(null, 4, 526091899, null))),
                            Operators.SubtractObject(distance, LateGetMember(link, x2MHd5.k8BEm9.j1WAm8.Qi58Xk.Pn18Ad(null, 5, 526091886, null))));
                        object direction = new object();
                        LateSetMember(force, x2MHd5.k8BEm9.j1WAm8.Qi58Xk.Ed7y3D(null, 1305261498, 1),
                            Operators.AddObject(LateGetMember(force, x2MHd5.k8BEm9.j1WAm8.Qi58Xk.Ed7y3D(null, 1305261498, 1)),
                                Operators.MultiplyObject(magnitude, LateGetMember(direction, x2MHd5.k8BEm9.j1WAm8.Qi58Xk.Ed7y3D(null, 1305261491, 8)))));
                        LateSetMember(force, x2MHd5.k8BEm9.j1WAm8.c6J8Kd(5, 0, 2054414465),
                            Operators.AddObject(LateGetMember(force, x2MHd5.k8BEm9.j1WAm8.c6J8Kd(4, 8, 2054414473)),
                                Operators.MultiplyObject(magnitude, LateGetMember(direction, x2MHd5.k8BEm9.j1WAm8.c6J8Kd(13, 3, 2054414466)))));
                        LateSetMember(force, x2MHd5.k8BEm9.j1WAm8.Qi58Xk.Pn18Ad(null, 6, 526090679, null),
                            Operators.AddObject(LateGetMember(force, x2MHd5.k8BEm9.j1WAm8.Qi58Xk.Pn18Ad(null, 1, 526090672, null)),
                                Operators.MultiplyObject(54, LateGetMember(direction, x2MHd5.k8BEm9.j1WAm8.Qi58Xk.Pn18Ad(null, 3, 526090674, null)))));
                    }
                    else if (Operators.ConditionalCompareObjectEqual(kind, Xr03H.f4AXx8.A, false))
                    {
                        object normal = LateGetMember(link, x2MHd5.k8BEm9.p0D8Fw(null, 387589229, 0, 11));
                        object along = Operators.AddObject(
                            Operators.AddObject(
                                Operators.MultiplyObject(
                                    LateGetMember(LateGetMember(body, x2MHd5.k8BEm9.j1WAm8.Qi58Xk.Pn18Ad(null, 6, 526090675, null)), x2MHd5.k8BEm9.j1WAm8.Qi58Xk.Ed7y3D(null, 1305261498, 1)),
                                    LateGetMember(normal, x2MHd5.k8BEm9.j1WAm8.Qi58Xk.Ed7y3D(null, 1305261501, 6))),
                                Operators.MultiplyObject(
                                    LateGetMember(LateGetMember(body, x2MHd5.k8BEm9.j1WAm8.Qi58Xk.Pn18Ad(null, 7, 526090674, null)), x2MHd5.k8BEm9.j1WAm8.c6J8Kd(6, 1, 2054414464)),
                                    LateGetMember(normal, x2MHd5.k8BEm9.j1WAm8.c6J8Kd(7, 0, 2054414465)))),
                            Operators.MultiplyObject(
                                LateGetMember(LateGetMember(body, x2MHd5.k8BEm9.j1WAm8.Qi58Xk.Pn18Ad(null, 2, 526090679, null)), x2MHd5.k8BEm9.j1WAm8.Qi58Xk.Pn18Ad(null, 3, 526090674, null)),
                                LateGetMember(normal, x2MHd5.k8BEm9.j1WAm8.Qi58Xk.Pn18Ad(null, 3, 526090674, null))));
                        LateSetMember(force, x2MHd5.k8BEm9.j1WAm8.Qi58Xk.Ed7y3D(null, 1305261498, 1),
                            Operators.SubtractObject(LateGetMember(force, x2MHd5.k8BEm9.j1WAm8.Qi58Xk.Ed7y3D(null, 1305261500, 7)),
                                Operators.MultiplyObject(along, LateGetMember(normal, x2MHd5.k8BEm9.j1WAm8.Qi58Xk.Ed7y3D(null, 1305261501, 6)))));
                        LateSetMember(force, x2MHd5.k8BEm9.j1WAm8.c6J8Kd(13, 8, 2054414473),
                            Operators.SubtractObject(LateGetMember(force, x2MHd5.k8BEm9.j1WAm8.c6J8Kd(5, 0, 2054414465)),
                                Operators.MultiplyObject(along, LateGetMember(normal, x2MHd5.k8BEm9.j1WAm8.c6J8Kd(12, 5, 2054414468)))));
                        LateSetMember(force, x2MHd5.k8BEm9.j1WAm8.Qi58Xk.Pn18Ad(null, 0, 526090673, null),
                            Operators.SubtractObject(LateGetMember(force, x2MHd5.k8BEm9.j1WAm8.Qi58Xk.Pn18Ad(null, 5, 526090676, null)),
                                Operators.MultiplyObject(along, LateGetMember(normal, x2MHd5.k8BEm9.j1WAm8.Qi58Xk.Pn18Ad(null, 5, 526090676, null)))));
                    }
                }
                LateSetMember(body, x2MHd5.Sd06Tp.k8F5Jo(2, 1639071108, 'ü', typeof(Et53.s4GLy)), new object());
                LateSetMember(body, x2MHd5.k8BEm9.j1WAm8.Qi58Xk.Pn18Ad(null, 0, 526090677, null), new object());
                if (Operators.ConditionalCompareObjectLess(
                    LateGetMember(LateGetMember(body, x2MHd5.k8BEm9.j1WAm8.Qi58Xk.Pn18Ad(null, 1, 526090676, null)), x2MHd5.k8BEm9.j1WAm8.Qi58Xk.Pn18Ad(null, 7, 526090678, null)),
                    0, false))
                {
                    LateSetNested(LateGetMember(body, x2MHd5.k8BEm9.j1WAm8.Qi58Xk.Pn18Ad(null, 1, 526090676, null)), x2MHd5.k8BEm9.j1WAm8.Qi58Xk.Pn18Ad(null, 6, 526090679, null), 0);
                    LateSetNested(LateGetMember(body, x2MHd5.Sd06Tp.k8F5Jo(2, 1639071108, '!', typeof(Et53.f5H7L))), x2MHd5.k8BEm9.j1WAm8.Qi58Xk.Pn18Ad(null, 2, 526090675, null),
                        Operators.MultiplyObject(
                            Operators.NegateObject(LateGetMember(LateGetMember(body, x2MHd5.Sd06Tp.k8F5Jo(5, 1639071107, 'ä', typeof(Et53.m0A9B))), x2MHd5.k8BEm9.j1WAm8.Qi58Xk.Pn18Ad(null, 6, 526090679, null))),
                            0.8));
                }
            }
            RenderObjects();
        }

        private static object LateGetMember(object target, string name)
        {
            return NewLateBinding.LateGet(target, null, name, new object[0], null, null, null);
        }

        private static void LateSetMember(object target, string name, object value)
        {
            NewLateBinding.LateSet(target, null, name, new object[] { value }, null, null);
        }

        private static void LateSetNested(object target, string name, object value)
        {
            NewLateBinding.LateSetComplex(target, null, name, new object[] { value }, null, null, false, true);
        }
    }
}
