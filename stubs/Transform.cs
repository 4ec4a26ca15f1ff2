// Stands in for Unity's engine: positions and facings as plain values.
using System;

namespace UnityEngine
{
	public class Transform
	{
		public Vector3 position;
		public Quaternion rotation;
		public Vector3 forward = new Vector3(0, 0, 1);

		// Turns forward toward the target; where the target stands here, the facing stays.
		public void LookAt(Transform target)
		{
			var d = target.position - position;
			var length = d.magnitude;
			if (length > 0)
				forward = d / length;
		}
	}

	public record struct Vector3(float x, float y, float z)
	{
		public float magnitude => MathF.Sqrt(x * x + y * y + z * z);

		public override string ToString() => $"({x:F2}, {y:F2}, {z:F2})";

		public static Vector3 operator -(Vector3 a, Vector3 b) => new Vector3(a.x - b.x, a.y - b.y, a.z - b.z);
		public static Vector3 operator +(Vector3 a, Vector3 b) => new Vector3(a.x + b.x, a.y + b.y, a.z + b.z);
		public static Vector3 operator *(Vector3 a, float f) => new Vector3(a.x * f, a.y * f, a.z * f);
		public static Vector3 operator /(Vector3 a, float f) => new Vector3(a.x / f, a.y / f, a.z / f);

		// A step of at most maxDistanceDelta toward target, landing exactly on it.
		public static Vector3 MoveTowards(Vector3 current, Vector3 target, float maxDistanceDelta)
		{
			var d = target - current;
			var distance = d.magnitude;
			if (distance <= maxDistanceDelta || distance == 0)
				return target;
			return current + d / distance * maxDistanceDelta;
		}
	}

	public record struct Quaternion;
}
