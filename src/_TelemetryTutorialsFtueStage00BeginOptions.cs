/*
 * Holds the Platform and Version strings a matching factory fills; its attribute names equal the
 * slot names that factory's switch accepts.
 */
using System;
using Coherent.UI;
using Coherent.UI.Binding;
using UnityEngine;
using com.syletix.data.schema;

[CoherentType("TelemetryTutorialsFtueStage00BeginOptions")]
public partial class _TelemetryTutorialsFtueStage00BeginOptions {
    [CoherentProperty("Platform")]
    public string Platform { get; set; }
    [CoherentProperty("Version")]
    public string Version { get; set; }
}
