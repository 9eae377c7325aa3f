/*
 * Collects one unsubscribe action per value and listener pair, and runs them all on Decouple to
 * remove each listener from its value's WhenChanged event.
 */
using System;
using System.Collections.Generic;

[System.Reflection.Obfuscation(Exclude = false)]
public class ValueDecoupler
{
    private List<Action> decouplers;

    public void AddToDecouplingList<K>(IValue<K> valueToDecoupleFrom, ValueChanged<K> listener)
    {
        if (decouplers == null)
        {
            // The list comes from a pool and is created only on first use.
            decouplers = Pools.ObtainEmptyList<Action>(15);
        }
        decouplers.Add(() =>
        {
            if (valueToDecoupleFrom != null)
            {
                valueToDecoupleFrom.WhenChanged -= listener;
            }
        });
    }

    public void Decouple()
    {
        if (decouplers != null)
        {
            try
            {
                foreach (var decouple in decouplers)
                {
                    decouple();
                }
            }
            finally
            {
                // The list goes back to the pool even when an unsubscribe throws, in which case
                // the remaining actions are skipped; the next add starts a fresh list.
                Pools.ClearAndReleaseList(decouplers);
                decouplers = null;
            }
        }
    }
}
