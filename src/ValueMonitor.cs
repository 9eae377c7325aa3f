/*
 * Calls one onChanged callback whenever any monitored value changes, and routes exceptions from it
 * to onError. While an optional batch flag is above zero, changes only mark an update as needed,
 * and a single update runs when the flag falls back to zero. Subscriptions are recorded in a
 * ValueDecoupler so Decouple can remove them all.
 */
using System;
using UnityEngine;

[System.Reflection.Obfuscation(Exclude = false)]
public class ValueMonitor
{
    private Action onChanged;
    private ValueDecoupler decoupler;
    private Action<Exception> onError;
    private IValue<int> batchUpdateFlag;
    private bool isBatchedUpdateNeeded;

    public ValueMonitor(Action onChanged, bool useDecoupler = true, Action<Exception> onError = null)
    {
        this.onChanged = onChanged;
        this.onError = onError ?? Debug.LogException;
        if (useDecoupler)
        {
            decoupler = new ValueDecoupler();
        }
    }

    public ValueMonitor BatchUpdateFlag(IValue<int> flag)
    {
        batchUpdateFlag = flag;
        flag.WhenChanged += OnBatchUpdateFlagChanged;
        return this;
    }

    public ValueMonitor Monitor<K>(IValue<K> otherValue)
    {
        ValueChanged<K> listener = (_, __) =>
        {
            // For example, flag 0→1, three changes, then 1→0: onChanged runs once, called from
            // OnBatchUpdateFlagChanged.
            if (batchUpdateFlag != null && batchUpdateFlag.Value > 0)
            {
                isBatchedUpdateNeeded = true;
                return;
            }
            UpdateNow();
        };
        otherValue.WhenChanged += listener;
        decoupler?.AddToDecouplingList(otherValue, listener);
        return this;
    }

    public ValueMonitor UpdateNow()
    {
        try
        {
            isBatchedUpdateNeeded = false;
            onChanged();
        }
        catch (Exception ex)
        {
            onError(ex);
        }
        return this;
    }

    public ValueMonitor Decouple()
    {
        // Throws ContractException for monitors built with useDecoupler set to false.
        Contract.CheckNotNull(decoupler, "Decouple called on a ValueMonitor that isn't using a decoupler!");
        decoupler.Decouple();
        if (batchUpdateFlag != null)
        {
            batchUpdateFlag.WhenChanged -= OnBatchUpdateFlagChanged;
        }
        return this;
    }

    private void OnBatchUpdateFlagChanged(int prevValue, int value)
    {
        if (prevValue > 0 && value == 0 && isBatchedUpdateNeeded)
        {
            UpdateNow();
        }
    }
}
