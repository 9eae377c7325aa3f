/*
 * Throttles callbacks driven by a caller-supplied clock. Each Tick first collects the due entries:
 * those flagged ExecuteAsap, and ExecutePeriodically ones whose last run was at least Period
 * seconds ago. It then runs each collected entry in turn.
 */
using System.Collections.Generic;
using System.Reflection;
using UnityEngine;

[Obfuscation(Exclude = false)]
public class SlowUpdateHandler {
    public readonly List<SlowUpdateEntry> Entries = new List<SlowUpdateEntry>();
    
    private readonly List<SlowUpdateEntry> entriesToRun = new List<SlowUpdateEntry>();

    public void Tick(float secondsSinceStartup) {
        entriesToRun.Clear();
        foreach (var entry in Entries) {
            if (entry.RunState == SlowUpdateEntry.State.ExecuteAsap ||
                entry.RunState == SlowUpdateEntry.State.ExecutePeriodically && 
                secondsSinceStartup - entry.TimeOfLastExecution >= entry.Period) {
                entriesToRun.Add(entry);
            }
        }

        foreach (var entry in entriesToRun) {
            Execute(entry, secondsSinceStartup);
        }

        entriesToRun.Clear();
    }

    private void Execute(SlowUpdateEntry entry, float secondsSinceStartup) {
        try {
            // The time and state are set before the action runs, so an ExecuteAsap entry drops
            // back to periodic runs, and a throwing action still waits a full Period.
            entry.TimeOfLastExecution = secondsSinceStartup;
            entry.RunState = SlowUpdateEntry.State.ExecutePeriodically;
            entry.Execute(secondsSinceStartup);
        }
        catch (System.Exception ex) {
            entry.OnError?.Invoke(ex);
        }
    }
}
