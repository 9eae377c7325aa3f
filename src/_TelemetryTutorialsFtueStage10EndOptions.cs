/*
 * Carries Platform and Version strings filled by a matching factory that compares slot names
 * against these attribute names.
 */
using System;
using Coherent.UI;
using Coherent.UI.Binding;
using UnityEngine;
using com.syletix.data.schema;

[CoherentType("TelemetryTutorialsFtueStage10EndOptions")]
public partial class _TelemetryTutorialsFtueStage10EndOptions {
    [CoherentProperty("Platform")]
    public string Platform { get; set; }
    [CoherentProperty("Version")]
    public string Version { get; set; }
}
