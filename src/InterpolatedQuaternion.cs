/*
 * Blends a rotation from the previous target to the latest one over a set duration, measured in
 * time since the level loaded; the value is identity until the first SetTarget.
 */
using UnityEngine;

public class InterpolatedQuaternion
{
	Quaternion currentTarget;
	Quaternion previousTarget;
	float interpolationDuration;
	float lastSetTime;
	bool set = false;

	// SetTarget
	public void SetTarget(Quaternion target, float duration)
	{
		previousTarget = set ? currentTarget : target;
		currentTarget = target;
		set = true;
		lastSetTime = Time.timeSinceLevelLoad;
		interpolationDuration = duration;
	}

	public Quaternion InterpolatedValue
	{
		get
		{
			if (!set)
			{
				return Quaternion.identity;
			}
			if (previousTarget == currentTarget)
			{
				return currentTarget;
			}
			var t = (Time.timeSinceLevelLoad - lastSetTime) / interpolationDuration;
			// With a duration of 2 set one second ago, t is 0.5; the lower bound of 0.01 means the
			// blend never returns exactly the old target.
			t = Mathf.Clamp(t, 0.01f, 1.0f);
			return Quaternion.LerpUnclamped(previousTarget, currentTarget, t);
		}
	}
}
