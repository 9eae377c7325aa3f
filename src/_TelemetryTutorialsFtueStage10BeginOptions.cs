/*
 * Holds Platform and Version strings that a matching factory fills, matching slot names against
 * these attribute names.
 */
using System;
using Coherent.UI;
using Coherent.UI.Binding;
using UnityEngine;
using com.syletix.data.schema;

[CoherentType("TelemetryTutorialsFtueStage10BeginOptions")]
public partial class _TelemetryTutorialsFtueStage10BeginOptions {
    [CoherentProperty("Platform")]
    public string Platform { get; set; }
    [CoherentProperty("Version")]
    public string Version { get; set; }
}
