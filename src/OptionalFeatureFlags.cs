using System.Reflection;
using UnityEngine;

/// <summary>
/// Pattern to manage an optional feature.
/// </summary>
[Obfuscation(Exclude = false)]
public class OptionalFeatureFlags
{
    /// <summary>
    /// Whether this feature is permitted by the user.
    /// </summary>
    public readonly IValue<bool> IsPermitted;

    /// <summary>
    /// Whether this feature is turned on by default (when permitted),
    /// or overridden by the user's preferences.
    /// </summary>
    public readonly IMutableValue<bool> IsDesired;

    /// <summary>
    /// Whether this feature can be temporarily disabled by
    /// other flows in the app. This is a sum value, and if any party
    /// signals the feature should be disabled, the feature (i.e., this value's)
    /// value will be false.
    /// </summary>
    public readonly SharedFlagValue IsDisabled;

    /// <summary>
    /// Whether this feature is enabled both by permission and desire,
    /// and is not disabled by any temporary condition.
    /// </summary>
    public readonly IValue<bool> IsEnabled;

    public OptionalFeatureFlags(IMutableValue<bool> isDesired, IValue<bool> isPermitted)
    {
        IsDesired = isDesired;
        IsPermitted = isPermitted;

        IsDisabled = new SharedFlagValue();

        // Recomputed only when one of the three monitored inputs changes.
        IsEnabled = new ComputedValue<bool>(() => IsDesired.Value && IsPermitted.Value && !IsDisabled.Value)
            .Monitor(IsDesired)
            .Monitor(IsPermitted)
            .Monitor(IsDisabled);
    }
}
