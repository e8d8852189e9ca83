// Stand-in for the Unity engine: Vector3, Quaternion and Mathf, Unity's maths on System.Numerics.
using System;
using Numerics = System.Numerics;

namespace UnityEngine
{
	public struct Vector3
	{
		public float x, y, z;

		public Vector3(float x, float y, float z) { this.x = x; this.y = y; this.z = z; }

		internal Vector3(Numerics.Vector3 v) : this(v.X, v.Y, v.Z) { }

		internal Numerics.Vector3 Numeric { get { return new Numerics.Vector3(x, y, z); } }

		public static Vector3 back { get { return new Vector3(0f, 0f, -1f); } }
		public static Vector3 up { get { return new Vector3(0f, 1f, 0f); } }

		public static Vector3 operator +(Vector3 a, Vector3 b) { return new Vector3(a.Numeric + b.Numeric); }
		public static Vector3 operator -(Vector3 a, Vector3 b) { return new Vector3(a.Numeric - b.Numeric); }
		public static Vector3 operator *(float d, Vector3 a) { return new Vector3(d * a.Numeric); }

		public static float Distance(Vector3 a, Vector3 b) { return Numerics.Vector3.Distance(a.Numeric, b.Numeric); }

		// As in Unity, a vector too short to normalize gives zero.
		public static Vector3 Normalize(Vector3 value)
		{
			float length = value.Numeric.Length();
			return length > 1e-5f ? new Vector3(value.Numeric / length) : new Vector3();
		}

		public override string ToString() { return $"({x:F2}, {y:F2}, {z:F2})"; }
	}

	public struct Quaternion
	{
		const float Radians = MathF.PI / 180f;
		Numerics.Quaternion value;

		Quaternion(Numerics.Quaternion value) { this.value = value; }

		public static Quaternion identity { get { return new Quaternion(Numerics.Quaternion.Identity); } }

		public static Quaternion operator *(Quaternion a, Quaternion b) { return new Quaternion(a.value * b.value); }

		public static Vector3 operator *(Quaternion rotation, Vector3 point) { return new Vector3(Numerics.Vector3.Transform(point.Numeric, rotation.value)); }

		// Unity's order: z, then x, then y, which is yaw-pitch-roll about y, x and z.
		public static Quaternion Euler(float x, float y, float z)
		{
			return new Quaternion(Numerics.Quaternion.CreateFromYawPitchRoll(y * Radians, x * Radians, z * Radians));
		}

		// The inverse of Euler, each angle in 0..360 degrees.
		public Vector3 eulerAngles
		{
			get
			{
				float x = value.X, y = value.Y, z = value.Z, w = value.W;
				float pitch = MathF.Asin(Math.Clamp(2f * (w * x - y * z), -1f, 1f));
				float yaw = MathF.Atan2(2f * (x * z + w * y), 1f - 2f * (x * x + y * y));
				float roll = MathF.Atan2(2f * (x * y + w * z), 1f - 2f * (x * x + z * z));
				return new Vector3(Degrees(pitch), Degrees(yaw), Degrees(roll));
			}
		}

		static float Degrees(float radians)
		{
			float degrees = radians / Radians % 360f;
			return degrees < 0f ? degrees + 360f : degrees;
		}

		internal static Quaternion Inverse(Quaternion rotation) { return new Quaternion(Numerics.Quaternion.Inverse(rotation.value)); }

		/// <summary>
		/// Unlike Unity's LookRotation, which gives the identity for a zero forward vector, this
		/// normalizes it as is, so a zero direction, as from LookAt at the object's own position,
		/// yields NaN components.
		/// </summary>
		internal static Quaternion LookRotation(Vector3 forward, Vector3 upwards)
		{
			Numerics.Vector3 z = Numerics.Vector3.Normalize(forward.Numeric);
			Numerics.Vector3 x = Numerics.Vector3.Normalize(Numerics.Vector3.Cross(upwards.Numeric, z));
			Numerics.Vector3 y = Numerics.Vector3.Cross(z, x);
			return new Quaternion(Numerics.Quaternion.CreateFromRotationMatrix(new Numerics.Matrix4x4(x.X, x.Y, x.Z, 0f, y.X, y.Y, y.Z, 0f, z.X, z.Y, z.Z, 0f, 0f, 0f, 0f, 1f)));
		}
	}

	public static class Mathf
	{
		public static float Sin(float f) { return MathF.Sin(f); }
	}
}
