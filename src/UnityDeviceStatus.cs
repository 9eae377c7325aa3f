/// <summary>
/// The device status carried by a heartbeat event; pooled with it through Pools.
/// </summary>
public class UnityDeviceStatus
{
}
