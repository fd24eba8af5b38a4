/*
 * Holds a shared half-turn angle, which DistanceVector.Subtract uses to reverse a vector's
 * direction.
 */
using BradeZo.AtomicTypes.Data;
using System;

namespace BradeZo.Race.Routing.Business
{
    internal class VectorConstantes
    {
        public static readonly Angle PI = Angle.FromRadian(Math.PI);
    }
}
