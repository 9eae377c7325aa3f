/*
 * Times a series of steps with a Stopwatch started on construction, adding one text line per step.
 * RecordCompletion logs the time since the previous record, and Report appends the total and
 * returns the text.
 */
using System.Diagnostics;
using System.Text;
using UnityEngine;
using Debug = UnityEngine.Debug;

public class PerfTimer
{
    private Stopwatch stopwatch = new Stopwatch();
    private StringBuilder strbld = new StringBuilder();
    private long totalElapsed;

    public PerfTimer(string operation)
    {
        if (!Stopwatch.IsHighResolution)
        {
            Debug.LogError("Stopwatch is not high resolution!");
        }
        strbld.AppendLine("PerfTimer: " + operation);
        stopwatch.Start();
    }

    public void RecordCompletion(object operation)
    {
        var elapsed = stopwatch.ElapsedMilliseconds;
        // With records at 120ms and 300ms, the lines show 120ms and 180ms.
        var delta = elapsed - totalElapsed;
        totalElapsed = elapsed;
        strbld.AppendLine(string.Format("    {0}: {1}ms", operation, delta));
    }

    public string Report()
    {
        // Report also resets the baseline for any later RecordCompletion.
        totalElapsed = stopwatch.ElapsedMilliseconds;
        strbld.AppendLine(string.Format("Total: {0}ms", totalElapsed));
        return strbld.ToString();
    }
}
