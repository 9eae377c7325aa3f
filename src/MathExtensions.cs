/*
 * Float and vector helpers for tolerant comparison, range mapping and validity checks, plus a few
 * conversions, a Transform reset and an integer highest-bit finder.
 */
using System;
using UnityEngine;
using Vector2 = UnityEngine.Vector2;
using Vector3 = UnityEngine.Vector3;

[System.Reflection.ObfuscationAttribute(Exclude = false)]
public static class MathExtensions
{
	private const float FloatDefaultEpsilon = 0.00001f;
	public const float TAU = 2f * Mathf.PI;

    public static float Remap(this float value, float from1, float to1, float  from2, float to2)
    {
        // Linear map: 5 taken from [0, 10] to [0, 100] gives 50. When from1 equals to1, the
        // division gives infinity or NaN.
        return (value - from1) / (to1 - from1) * (to2 - from2) + from2;
    }
		
	public static bool Between(this float value, float lowEnd, float highEnd)
	{
		// Both ends are excluded, so 1 is not between 1 and 2.
		return value > lowEnd && value < highEnd;
	}

	/// <summary>
	/// A relative test that divides the difference by the sum of magnitudes, so 1000 and 1000.01
	/// match at the default epsilon with a ratio of about 5e-6. When either side is zero that ratio
	/// is always 1, so the raw difference is compared instead.
	/// </summary>
	public static bool NearlyEqual (this float a, float b, float epsilon = FloatDefaultEpsilon)
	{
		if (a == b)
		{
			return true;
		}

		float diff = Mathf.Abs (a - b);

		if (a == 0f || b == 0f)
		{
			return diff < epsilon;
		}
		else
		{
			float absSum = Mathf.Abs (a) + Mathf.Abs (b);
			return (diff / absSum) < epsilon;
		}
	}

	public static bool NearlyEqual(this Vector2 a, Vector2 b, float epsilon = FloatDefaultEpsilon)
	{
		return a.x.NearlyEqual(b.x, epsilon) && a.y.NearlyEqual(b.y, epsilon);
	}

	public static bool NearlyEqual(this Vector3 a, Vector3 b, float epsilon = FloatDefaultEpsilon)
	{
		return a.x.NearlyEqual(b.x, epsilon) && a.y.NearlyEqual(b.y, epsilon) && a.z.NearlyEqual(b.z, epsilon);
	}

	public static float[] ToFloatArray(this Color c)
	{
		return new[] { c.r, c.g, c.b };
	}

	public static Color ToColor(this float[] c)
	{
		return new Color(c[0], c[1], c[2]);
	}

	/// <summary>
	/// Resets a Transform's position to zero, rotation to identity, and scale to one
	/// </summary>
	public static void Reset(this Transform t)
	{
		t.localPosition = Vector3.zero;
		t.localRotation = Quaternion.identity;
		t.localScale = Vector3.one;
	}

	public static bool IsV2NearZero (this Vector2 vector, float epsilon = FloatDefaultEpsilon)
	{
		return Mathf.Abs (vector.x) < epsilon && Mathf.Abs (vector.y) < epsilon;
	}

    public static bool IsV3NearZero(this Vector3 vector, float epsilon = FloatDefaultEpsilon)
    {
        return Mathf.Abs(vector.x) < epsilon && Mathf.Abs(vector.y) < epsilon && Mathf.Abs(vector.z) < epsilon;
    }

    public static bool IsNearZero(this float val, float epsilon = FloatDefaultEpsilon)
    {
        return Mathf.Abs(val) < epsilon;
    }

	//raise the alarms when we receive invalid vectors from the outside world
	public static bool IsValidVector3(this Vector3 vec)
	{
		if (float.IsInfinity(vec.x) || float.IsNaN(vec.x) ||
		    float.IsInfinity(vec.y) || float.IsNaN(vec.y) ||
		    float.IsInfinity(vec.z) || float.IsNaN(vec.z))
		{
			return false;
		}
		return true;
	}

	/// <summary>
	/// Returns floor(log2 n) by binary search over halving bit widths. For 100 only the 4 and 2
	/// steps fire, giving 6; zero gives 0.
	/// </summary>
	public static int OrdinalOfHighestBit(this int n)
	{
		if (n < 0)
		{
			throw new InvalidOperationException(string.Format("log of a negative number[{0}] is undefined", n));
		}
		
		int ordinal = 0, partial = 0xffff, shift = 16;
 
		while (shift > 0)
		{
			if( 0 != ( n & ~partial ))
			{
				ordinal += shift;
				n >>= shift;
			}
			shift >>= 1;
			partial >>= shift;
		}
		return ordinal;
	}

	public static int Clamp(int value, int min, int max)
	{
		if (value < min)
			return min;
		if (value > max)
			return max;
		return value;
	}
}
