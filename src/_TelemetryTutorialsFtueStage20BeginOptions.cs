/*
 * Holds the Platform and Version strings a matching factory sets; its switch matches slot names
 * against these attribute names.
 */
using System;
using Coherent.UI;
using Coherent.UI.Binding;
using UnityEngine;
using com.syletix.data.schema;

[CoherentType("TelemetryTutorialsFtueStage20BeginOptions")]
public partial class _TelemetryTutorialsFtueStage20BeginOptions {
    [CoherentProperty("Platform")]
    public string Platform { get; set; }
    [CoherentProperty("Version")]
    public string Version { get; set; }
}
