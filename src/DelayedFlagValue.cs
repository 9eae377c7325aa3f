using System.Reflection;

/// <summary>
/// Provides DelayedFlagValue.Value with a delayed value come into effect when the value of ObservedFlag changes.
/// This allows for flicker protection but with a fixed delay.
/// </summary>
[Obfuscation(Exclude = false)]
public class DelayedFlagValue : BaseValue<bool>
{
    public override bool Value { get { return value; } }

    private readonly IValue<bool> ObservedFlag;

    private bool value;
    private ValueEventHelper<bool> EventHelper;
    private DelayedExecutionTask setValueTask;

    public DelayedFlagValue(IValue<bool> observedFlag, float delay = 1) : this(observedFlag, delay, delay)
    {
    }

    public DelayedFlagValue(IValue<bool> observedFlag, float delayBeforeTrue = 1, float delayBeforeFalse = 1)
    {
        ObservedFlag = observedFlag;
        value = ObservedFlag.Value;
        EventHelper = new ValueEventHelper<bool>(this);

        // The new value is read at fire time, not at change time, so a flag that changes and then
        // changes back within the delay produces no event.
        setValueTask = new DelayedExecutionTask("DelayedFlagValue", delayBeforeTrue, () =>
        {
            value = ObservedFlag.Value;
            EventHelper.FireIfValueChanged();
        });

        ObservedFlag.WhenChanged += (oldValue, newValue) =>
        {
            // The delay is chosen by the newest value. Each change restarts the timer because
            // allowGreaterDelays starts out true.
            var delay = ObservedFlag.Value ? delayBeforeTrue : delayBeforeFalse;
            setValueTask.ResetDelay(delay);
        };
    }
}
