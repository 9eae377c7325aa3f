/*
 * Carries Platform and Version strings set by a matching factory, whose switch matches these
 * attribute names exactly.
 */
using System;
using Coherent.UI;
using Coherent.UI.Binding;
using UnityEngine;
using com.syletix.data.schema;

[CoherentType("TelemetryTutorialsFtueStage00EndOptions")]
public partial class _TelemetryTutorialsFtueStage00EndOptions {
    [CoherentProperty("Platform")]
    public string Platform { get; set; }
    [CoherentProperty("Version")]
    public string Version { get; set; }
}
