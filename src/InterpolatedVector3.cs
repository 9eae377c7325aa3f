/*
 * Blends a position linearly from the previous target to the latest one over a duration, timed by
 * Time.timeSinceLevelLoad; the value is zero until a target is set.
 */
using UnityEngine;

// IMPORTANT: Thou shallt not thread this code.
public class InterpolatedVector3
{
    Vector3 currentTarget;
    Vector3 previousTarget;
    float interpolationDuration;
    float lastSetTime;
    bool set = false;

	public void SetTarget(Vector3 target, float duration)
    {
        // The first target becomes both ends, so it is returned immediately. Later targets blend
        // from the old target, not from the value reached so far.
        previousTarget = set ? currentTarget : target;
        currentTarget = target;
        set = true;
        lastSetTime = Time.timeSinceLevelLoad;
        interpolationDuration = duration;
    }
    public Vector3 InterpolatedValue
    {
        get
        {
            if(!set)
            {
                return Vector3.zero;
            }

            if(previousTarget == currentTarget)
            {
                return currentTarget;
            }

            var t = (Time.timeSinceLevelLoad - lastSetTime) / interpolationDuration;
            t = Mathf.Clamp(t, 0.0f, 1.0f);
            return Vector3.Lerp(previousTarget, currentTarget, t);
        }
    }
}
