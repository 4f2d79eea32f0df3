// Stand-in for the Unity engine's math types: vectors, a rotation about z, colours, Mathf and Random.
using System;

namespace UnityEngine
{
	public struct Vector2
	{
		public float x, y;

		public Vector2 (float x, float y)
		{
			this.x = x;
			this.y = y;
		}

		public static Vector2 zero { get { return new Vector2 (0, 0); } }

		public static Vector2 operator + (Vector2 a, Vector2 b) { return new Vector2 (a.x + b.x, a.y + b.y); }
		public static Vector2 operator - (Vector2 a, Vector2 b) { return new Vector2 (a.x - b.x, a.y - b.y); }
		public static Vector2 operator * (Vector2 a, float d) { return new Vector2 (a.x * d, a.y * d); }
		public static implicit operator Vector3 (Vector2 v) { return new Vector3 (v.x, v.y, 0); }
		public static implicit operator Vector2 (Vector3 v) { return new Vector2 (v.x, v.y); }

		public override string ToString () { return string.Format ("({0:F2}, {1:F2})", x, y); }
	}

	public struct Vector3
	{
		public float x, y, z;

		public Vector3 (float x, float y, float z)
		{
			this.x = x;
			this.y = y;
			this.z = z;
		}

		public Vector3 (float x, float y) : this (x, y, 0) { }

		public static Vector3 zero { get { return new Vector3 (0, 0, 0); } }
		public static Vector3 one { get { return new Vector3 (1, 1, 1); } }
		public static Vector3 up { get { return new Vector3 (0, 1, 0); } }
		public static Vector3 down { get { return new Vector3 (0, -1, 0); } }
		public static Vector3 right { get { return new Vector3 (1, 0, 0); } }
		public static Vector3 forward { get { return new Vector3 (0, 0, 1); } }

		public static Vector3 operator + (Vector3 a, Vector3 b) { return new Vector3 (a.x + b.x, a.y + b.y, a.z + b.z); }
		public static Vector3 operator - (Vector3 a, Vector3 b) { return new Vector3 (a.x - b.x, a.y - b.y, a.z - b.z); }
		public static Vector3 operator * (Vector3 a, float d) { return new Vector3 (a.x * d, a.y * d, a.z * d); }
		public static Vector3 operator * (float d, Vector3 a) { return a * d; }

		public override string ToString () { return string.Format ("({0:F2}, {1:F2}, {2:F2})", x, y, z); }
	}

	/// <summary>A turn about the z axis, the only one a 2D game makes.</summary>
	public struct Quaternion
	{
		internal float _angle;

		internal Quaternion (float angle)
		{
			_angle = angle;
		}

		public static Quaternion identity { get { return new Quaternion (0); } }

		/// <summary>
		/// Only the sign of the axis's z decides the turn, so any axis, Vector3.up included, gives
		/// a turn about z here, unlike Unity, which turns about the given axis.
		/// </summary>
		public static Quaternion AngleAxis (float angle, Vector3 axis)
		{
			return new Quaternion (axis.z < 0 ? -angle : angle);
		}

		public static Vector3 operator * (Quaternion q, Vector3 v)
		{
			double r = q._angle * Math.PI / 180;
			float c = (float)Math.Cos (r), s = (float)Math.Sin (r);
			return new Vector3 (v.x * c - v.y * s, v.x * s + v.y * c, v.z);
		}
	}

	public struct Color
	{
		public float r, g, b, a;

		public Color (float r, float g, float b, float a)
		{
			this.r = r;
			this.g = g;
			this.b = b;
			this.a = a;
		}

		public static Color white { get { return new Color (1, 1, 1, 1); } }
	}

	public static class Mathf
	{
		public static float Abs (float f) { return Math.Abs (f); }
		public static float Floor (float f) { return (float)Math.Floor (f); }
	}

	public static class Random
	{
		static System.Random _random = new System.Random ();

		public static int Range (int min, int max) { return _random.Next (min, max); }
		/// <summary>
		/// The result can reach min but never max, unlike Unity, whose float Range can return max
		/// itself.
		/// </summary>
		public static float Range (float min, float max) { return min + (float)_random.NextDouble () * (max - min); }
	}
}
