// Stand-in for Unity's math types (not Unity): vectors, quaternions, colours, Mathf, Random, Rect and Bounds,
// written from the game's calls. They compute like the engine's so the game's layout and physics run for real.
using System;
using System.Globalization;

namespace UnityEngine
{
	public struct Vector2
	{
		public float x;
		public float y;

		public Vector2 (float x, float y) { this.x = x; this.y = y; }

		public static Vector2 zero { get { return new Vector2 (0f, 0f); } }
		public static Vector2 right { get { return new Vector2 (1f, 0f); } }

		public float magnitude { get { return (float)Math.Sqrt (x * x + y * y); } }
		public Vector2 normalized {
			get {
				float length = magnitude;
				return length > 1E-05f ? new Vector2 (x / length, y / length) : zero;
			}
		}

		public static Vector2 operator + (Vector2 a, Vector2 b) { return new Vector2 (a.x + b.x, a.y + b.y); }
		public static Vector2 operator - (Vector2 a, Vector2 b) { return new Vector2 (a.x - b.x, a.y - b.y); }
		public static Vector2 operator - (Vector2 a) { return new Vector2 (-a.x, -a.y); }
		public static Vector2 operator * (Vector2 a, float d) { return new Vector2 (a.x * d, a.y * d); }
		public static Vector2 operator * (float d, Vector2 a) { return new Vector2 (a.x * d, a.y * d); }
		public static Vector2 operator / (Vector2 a, float d) { return new Vector2 (a.x / d, a.y / d); }
		// Equal when closer than 1e-5, as in the engine.
		public static bool operator == (Vector2 a, Vector2 b) { Vector2 d = a - b; return d.x * d.x + d.y * d.y < 9.99999944E-11f; }
		public static bool operator != (Vector2 a, Vector2 b) { return !(a == b); }

		public static implicit operator Vector3 (Vector2 v) { return new Vector3 (v.x, v.y, 0f); }
		public static implicit operator Vector2 (Vector3 v) { return new Vector2 (v.x, v.y); }

		public override bool Equals (object other) { return other is Vector2 v && x.Equals (v.x) && y.Equals (v.y); }
		public override int GetHashCode () { return HashCode.Combine (x, y); }
		public override string ToString () { return string.Format (CultureInfo.InvariantCulture, "({0:F2}, {1:F2})", x, y); }
	}

	public struct Vector3
	{
		public float x;
		public float y;
		public float z;

		public Vector3 (float x, float y) { this.x = x; this.y = y; this.z = 0f; }
		public Vector3 (float x, float y, float z) { this.x = x; this.y = y; this.z = z; }

		public static Vector3 zero { get { return new Vector3 (0f, 0f, 0f); } }
		internal static Vector3 standIn_one { get { return new Vector3 (1f, 1f, 1f); } }
		internal static Vector3 standIn_right { get { return new Vector3 (1f, 0f, 0f); } }
		internal static Vector3 standIn_up { get { return new Vector3 (0f, 1f, 0f); } }

		internal float standIn_sqrMagnitude { get { return x * x + y * y + z * z; } }
		public float magnitude { get { return (float)Math.Sqrt (x * x + y * y + z * z); } }
		public Vector3 normalized {
			get {
				float length = magnitude;
				return length > 1E-05f ? new Vector3 (x / length, y / length, z / length) : zero;
			}
		}

		internal static Vector3 StandIn_scale (Vector3 a, Vector3 b) { return new Vector3 (a.x * b.x, a.y * b.y, a.z * b.z); }
		internal static Vector3 StandIn_min (Vector3 a, Vector3 b) { return new Vector3 (Math.Min (a.x, b.x), Math.Min (a.y, b.y), Math.Min (a.z, b.z)); }
		internal static Vector3 StandIn_max (Vector3 a, Vector3 b) { return new Vector3 (Math.Max (a.x, b.x), Math.Max (a.y, b.y), Math.Max (a.z, b.z)); }

		public static Vector3 operator + (Vector3 a, Vector3 b) { return new Vector3 (a.x + b.x, a.y + b.y, a.z + b.z); }
		public static Vector3 operator - (Vector3 a, Vector3 b) { return new Vector3 (a.x - b.x, a.y - b.y, a.z - b.z); }
		public static Vector3 operator - (Vector3 a) { return new Vector3 (-a.x, -a.y, -a.z); }
		public static Vector3 operator * (Vector3 a, float d) { return new Vector3 (a.x * d, a.y * d, a.z * d); }
		public static Vector3 operator * (float d, Vector3 a) { return new Vector3 (a.x * d, a.y * d, a.z * d); }
		public static Vector3 operator / (Vector3 a, float d) { return new Vector3 (a.x / d, a.y / d, a.z / d); }
		// Equal when closer than 1e-5, as in the engine.
		public static bool operator == (Vector3 a, Vector3 b) { return (a - b).standIn_sqrMagnitude < 9.99999944E-11f; }
		public static bool operator != (Vector3 a, Vector3 b) { return !(a == b); }

		public override bool Equals (object other) { return other is Vector3 v && x.Equals (v.x) && y.Equals (v.y) && z.Equals (v.z); }
		public override int GetHashCode () { return HashCode.Combine (x, y, z); }
		public override string ToString () { return string.Format (CultureInfo.InvariantCulture, "({0:F2}, {1:F2}, {2:F2})", x, y, z); }
	}

	/// <summary>
	/// This stub's Vector4 has only the four fields and ToString. Unity's Vector4 also has
	/// constructors, arithmetic and comparison operators, and conversions to and from Vector2 and
	/// Vector3.
	/// </summary>
	public struct Vector4
	{
		public float x;
		public float y;
		public float z;
		public float w;

		public override string ToString () { return string.Format (CultureInfo.InvariantCulture, "({0:F2}, {1:F2}, {2:F2}, {3:F2})", x, y, z, w); }
	}

	public struct Quaternion
	{
		public float x;
		public float y;
		public float z;
		public float w;

		/// <summary>
		/// This constructor is internal here, while Unity's four-float Quaternion constructor is
		/// public.
		/// </summary>
		internal Quaternion (float x, float y, float z, float w) { this.x = x; this.y = y; this.z = z; this.w = w; }

		public static Quaternion identity { get { return new Quaternion (0f, 0f, 0f, 1f); } }

		// Euler angles in degrees, applied like the engine: around z first, then x, then y.
		public static Quaternion Euler (float x, float y, float z)
		{
			double halfToRad = Math.PI / 360.0;
			Quaternion aroundX = new Quaternion ((float)Math.Sin (x * halfToRad), 0f, 0f, (float)Math.Cos (x * halfToRad));
			Quaternion aroundY = new Quaternion (0f, (float)Math.Sin (y * halfToRad), 0f, (float)Math.Cos (y * halfToRad));
			Quaternion aroundZ = new Quaternion (0f, 0f, (float)Math.Sin (z * halfToRad), (float)Math.Cos (z * halfToRad));
			return aroundY * aroundX * aroundZ;
		}
		internal static Quaternion StandIn_euler (Vector3 euler) { return Euler (euler.x, euler.y, euler.z); }

		// Degrees 0..360, read back in the order Euler applies them.
		internal Vector3 standIn_eulerAngles {
			get {
				// From the rotation matrix of y * x * z.
				double m00 = 1 - 2 * (y * y + z * z), m02 = 2 * (x * z + w * y);
				double m10 = 2 * (x * y + w * z), m11 = 1 - 2 * (x * x + z * z), m12 = 2 * (y * z - w * x);
				double m20 = 2 * (x * z - w * y), m22 = 1 - 2 * (x * x + y * y);
				double sinX = Math.Max (-1.0, Math.Min (1.0, -m12));
				double angleX = Math.Asin (sinX), angleY, angleZ;
				if (Math.Abs (sinX) < 0.9999999) {
					angleY = Math.Atan2 (m02, m22);
					angleZ = Math.Atan2 (m10, m11);
				} else {
					angleY = Math.Atan2 (-m20, m00);
					angleZ = 0;
				}
				return new Vector3 (DegreesFrom0To360 (angleX), DegreesFrom0To360 (angleY), DegreesFrom0To360 (angleZ));
			}
		}

		static float DegreesFrom0To360 (double radians)
		{
			double degrees = radians * 180.0 / Math.PI;
			degrees %= 360.0;
			if (degrees < 0) degrees += 360.0;
			if (degrees > 359.9999) degrees = 0;
			return (float)degrees;
		}

		public static Quaternion operator * (Quaternion a, Quaternion b)
		{
			return new Quaternion (
				a.w * b.x + a.x * b.w + a.y * b.z - a.z * b.y,
				a.w * b.y + a.y * b.w + a.z * b.x - a.x * b.z,
				a.w * b.z + a.z * b.w + a.x * b.y - a.y * b.x,
				a.w * b.w - a.x * b.x - a.y * b.y - a.z * b.z);
		}

		public static Vector3 operator * (Quaternion q, Vector3 v)
		{
			float xx = q.x * q.x, yy = q.y * q.y, zz = q.z * q.z;
			float xy = q.x * q.y, xz = q.x * q.z, yz = q.y * q.z;
			float wx = q.w * q.x, wy = q.w * q.y, wz = q.w * q.z;
			return new Vector3 (
				(1f - 2f * (yy + zz)) * v.x + 2f * (xy - wz) * v.y + 2f * (xz + wy) * v.z,
				2f * (xy + wz) * v.x + (1f - 2f * (xx + zz)) * v.y + 2f * (yz - wx) * v.z,
				2f * (xz - wy) * v.x + 2f * (yz + wx) * v.y + (1f - 2f * (xx + yy)) * v.z);
		}

		// The shortest rotation that turns one direction into another (half turns go around the axis across from and up, so z for right).
		internal static Quaternion StandIn_fromToRotation (Vector3 fromDirection, Vector3 toDirection)
		{
			Vector3 from = fromDirection.normalized, to = toDirection.normalized;
			float dot = from.x * to.x + from.y * to.y + from.z * to.z;
			if (dot < -0.999999f) {
				Vector3 axis = Cross (from, Vector3.standIn_up);
				if (axis.standIn_sqrMagnitude < 1E-06f) axis = Cross (from, Vector3.standIn_right);
				axis = axis.normalized;
				return new Quaternion (axis.x, axis.y, axis.z, 0f);
			}
			Vector3 cross = Cross (from, to);
			Quaternion unnormalized = new Quaternion (cross.x, cross.y, cross.z, 1f + dot);
			float length = (float)Math.Sqrt (unnormalized.x * unnormalized.x + unnormalized.y * unnormalized.y + unnormalized.z * unnormalized.z + unnormalized.w * unnormalized.w);
			return new Quaternion (unnormalized.x / length, unnormalized.y / length, unnormalized.z / length, unnormalized.w / length);
		}

		static Vector3 Cross (Vector3 a, Vector3 b) { return new Vector3 (a.y * b.z - a.z * b.y, a.z * b.x - a.x * b.z, a.x * b.y - a.y * b.x); }

		internal static Quaternion StandIn_inverse (Quaternion q)
		{
			float lengthSquared = q.x * q.x + q.y * q.y + q.z * q.z + q.w * q.w;
			return new Quaternion (-q.x / lengthSquared, -q.y / lengthSquared, -q.z / lengthSquared, q.w / lengthSquared);
		}

		public override string ToString () { return string.Format (CultureInfo.InvariantCulture, "({0:F5}, {1:F5}, {2:F5}, {3:F5})", x, y, z, w); }
	}

	public struct Color
	{
		public float r;
		public float g;
		public float b;
		public float a;

		public Color (float r, float g, float b, float a) { this.r = r; this.g = g; this.b = b; this.a = a; }
		public Color (float r, float g, float b) { this.r = r; this.g = g; this.b = b; this.a = 1f; }

		public static Color red { get { return new Color (1f, 0f, 0f, 1f); } }
		public static Color blue { get { return new Color (0f, 0f, 1f, 1f); } }
		public static Color white { get { return new Color (1f, 1f, 1f, 1f); } }
		public static Color black { get { return new Color (0f, 0f, 0f, 1f); } }
		public static Color magenta { get { return new Color (1f, 0f, 1f, 1f); } }

		public static Color operator * (Color x, Color y) { return new Color (x.r * y.r, x.g * y.g, x.b * y.b, x.a * y.a); }
		public static Color operator * (Color x, float f) { return new Color (x.r * f, x.g * f, x.b * f, x.a * f); }
		public static Color operator * (float f, Color x) { return new Color (x.r * f, x.g * f, x.b * f, x.a * f); }
		/// <summary>
		/// This stub compares the four floats exactly. Unity's Color == compares the colours as
		/// four-component vectors and counts them equal when they are closer than about 1e-5.
		/// </summary>
		public static bool operator == (Color x, Color y) { return x.r == y.r && x.g == y.g && x.b == y.b && x.a == y.a; }
		public static bool operator != (Color x, Color y) { return !(x == y); }

		public override bool Equals (object other) { return other is Color c && this == c; }
		public override int GetHashCode () { return HashCode.Combine (r, g, b, a); }
		public override string ToString () { return string.Format (CultureInfo.InvariantCulture, "RGBA({0:F3}, {1:F3}, {2:F3}, {3:F3})", r, g, b, a); }
	}

	public struct Color32
	{
		public byte r;
		public byte g;
		public byte b;
		public byte a;

		public Color32 (byte r, byte g, byte b, byte a) { this.r = r; this.g = g; this.b = b; this.a = a; }

		public static implicit operator Color (Color32 c) { return new Color (c.r / 255f, c.g / 255f, c.b / 255f, c.a / 255f); }
	}

	public static class ColorUtility
	{
		// Reads "#RRGGBB" and "#RRGGBBAA" (the game writes only those); on failure the colour is black with no alpha.
		public static bool TryParseHtmlString (string htmlString, out Color color)
		{
			color = new Color (0f, 0f, 0f, 0f);
			if (string.IsNullOrEmpty (htmlString) || htmlString[0] != '#') return false;
			string hex = htmlString.Substring (1);
			// Unity also reads the short forms "#RGB" and "#RGBA" and colour names such as "red".
			// This stub returns false for all of them.
			if (hex.Length != 6 && hex.Length != 8) return false;
			if (!uint.TryParse (hex, NumberStyles.HexNumber, CultureInfo.InvariantCulture, out uint value)) return false;
			if (hex.Length == 6) value = (value << 8) | 0xFF;
			color = new Color32 ((byte)(value >> 24), (byte)(value >> 16), (byte)(value >> 8), (byte)value);
			return true;
		}
	}

	public static class Mathf
	{
		public const float PI = (float)Math.PI;

		public static float Abs (float f) { return Math.Abs (f); }
		public static int Abs (int value) { return Math.Abs (value); }
		public static float Sin (float f) { return (float)Math.Sin (f); }
		public static float Cos (float f) { return (float)Math.Cos (f); }
		public static float Tan (float f) { return (float)Math.Tan (f); }
		public static float Atan (float f) { return (float)Math.Atan (f); }
		public static float Sqrt (float f) { return (float)Math.Sqrt (f); }
		public static float Exp (float power) { return (float)Math.Exp (power); }
		public static float Pow (float f, float p) { return (float)Math.Pow (f, p); }
		public static float Sign (float f) { return f >= 0f ? 1f : -1f; }
		// Rounds halves to the even number, as the engine does.
		public static int RoundToInt (float f) { return (int)Math.Round (f); }
		public static int FloorToInt (float f) { return (int)Math.Floor (f); }
		public static int CeilToInt (float f) { return (int)Math.Ceiling (f); }
	}

	// Seeded, so runs repeat; StandIn.Reset puts the seed back.
	public static class Random
	{
		public const int standIn_seed = 12345;
		static System.Random generator = new System.Random (standIn_seed);

		internal static void StandIn_reset () { generator = new System.Random (standIn_seed); }

		// Both ends included, as in the engine.
		public static float Range (float minInclusive, float maxInclusive) { return minInclusive + (float)generator.NextDouble () * (maxInclusive - minInclusive); }
		// Upper end excluded.
		public static int Range (int minInclusive, int maxExclusive) { return maxExclusive > minInclusive ? generator.Next (minInclusive, maxExclusive) : minInclusive; }
	}

	public struct Rect
	{
		public float x;
		public float y;
		public float width;
		public float height;

		public Rect (float x, float y, float width, float height) { this.x = x; this.y = y; this.width = width; this.height = height; }
		public Rect (Vector2 position, Vector2 size) { x = position.x; y = position.y; width = size.x; height = size.y; }

		public override string ToString () { return string.Format (CultureInfo.InvariantCulture, "(x:{0:F2}, y:{1:F2}, width:{2:F2}, height:{3:F2})", x, y, width, height); }
	}

	public struct Bounds
	{
		public Vector3 center;
		public Vector3 extents;

		public Bounds (Vector3 center, Vector3 size) { this.center = center; this.extents = size * 0.5f; }

		public Vector3 size { get { return extents * 2f; } set { extents = value * 0.5f; } }
		internal Vector3 standIn_min { get { return center - extents; } }
		internal Vector3 standIn_max { get { return center + extents; } }

		internal void StandIn_encapsulate (Vector3 point)
		{
			Vector3 min = Vector3.StandIn_min (standIn_min, point), max = Vector3.StandIn_max (standIn_max, point);
			extents = (max - min) * 0.5f;
			center = min + extents;
		}

		public override string ToString () { return "Center: " + center + ", Extents: " + extents; }
	}
}
