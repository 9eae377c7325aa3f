/*
 * Carries the Platform, Version and GoalType strings set by a matching factory; the attribute
 * names match the names that factory compares slots against.
 */
using System;
using Coherent.UI;
using Coherent.UI.Binding;
using UnityEngine;
using com.syletix.data.schema;

[CoherentType("TelemetryTutorialsFtueGoal20Options")]
public partial class _TelemetryTutorialsFtueGoal20Options {
    [CoherentProperty("Platform")]
    public string Platform { get; set; }
    [CoherentProperty("Version")]
    public string Version { get; set; }
    [CoherentProperty("GoalType")]
    public string GoalType { get; set; }
}
