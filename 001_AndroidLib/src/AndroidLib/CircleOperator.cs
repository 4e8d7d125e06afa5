/*
 * An immutable pair of a circle and an operator with value equality, so it can serve as a
 * dictionary or set key; Unknown pairs the two UNKNOWN members.
 */
using System;

namespace AndroidLib
{
	public class CircleOperator : IEquatable<CircleOperator>
	{
		public static readonly CircleOperator Unknown = new CircleOperator (Circle.UNKNOWN, Operator.UNKNOWN);

		public readonly Circle Circle;
		public readonly Operator Operator;

		public CircleOperator (Circle circle, Operator @operator)
		{
			Circle = circle;
			Operator = @operator;
		}

		public bool Equals (CircleOperator other)
		{
			return other != null && Circle == other.Circle && Operator == other.Operator;
		}

		public override bool Equals (object obj)
		{
			CircleOperator other = obj as CircleOperator;
			return other != null && Equals (other);
		}

		public override int GetHashCode ()
		{
			// The circle goes into the upper bits and the operator into the low eight, so circle 5
			// with operator 2 gives 5*256+2 = 1282.
			return (int)Circle << 8 | (int)Operator;
		}
	}
}
