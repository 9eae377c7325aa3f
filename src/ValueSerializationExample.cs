/*
 * Keeps two reactive values in step with serialized fields. Before serialization the current
 * values are copied into the fields, and after deserialization the fields are pushed back through
 * Set. Awake attaches listeners that log every change as an error.
 */
using UnityEngine;

[System.Reflection.Obfuscation(Exclude = false)]
public class ValueSerializationExample : MonoBehaviour, ISerializationCallbackReceiver
{
    public enum SomeEnum
    {
        val1 = 0,
        val2 = 1,
        val3 = 2,
    }

    [SerializeField]
    private bool _value;

    [SerializeField]
    private SomeEnum _mutableValue;

    private readonly IMutableValue<bool> value = new MutableValue<bool>();

    public readonly IMutableValue<SomeEnum> MutableValue = new MutableValue<SomeEnum>();

    public IValue<bool> Value
    {
        get { return value; }
    }

    public void OnBeforeSerialize()
    {
        _value = value.Value;
        _mutableValue = MutableValue.Value;
    }

    public void OnAfterDeserialize()
    {
        // Frame counting is switched off only around the two Set calls and restored afterwards.
        FrameAwareChangeableUtil.IsFrameCountAllowed = false;
        value.Set(_value);
        MutableValue.Set(_mutableValue);
        FrameAwareChangeableUtil.IsFrameCountAllowed = true;
    }

    private void Awake()
    {
        value.WhenChanged += (_, val) => Debug.LogError(string.Format("Value[{0}]", val));
        MutableValue.WhenChanged += (_, val) => Debug.LogError(string.Format("MutableValue[{0}]", val));
    }
}
