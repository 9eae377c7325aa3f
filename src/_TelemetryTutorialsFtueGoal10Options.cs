/*
 * Holds the Platform, Version and GoalType strings that a matching factory fills; each attribute
 * name equals the string the factory's switch matches.
 */
using System;
using Coherent.UI;
using Coherent.UI.Binding;
using UnityEngine;
using com.syletix.data.schema;

[CoherentType("TelemetryTutorialsFtueGoal10Options")]
public partial class _TelemetryTutorialsFtueGoal10Options {
    [CoherentProperty("Platform")]
    public string Platform { get; set; }
    [CoherentProperty("Version")]
    public string Version { get; set; }
    [CoherentProperty("GoalType")]
    public string GoalType { get; set; }
}
