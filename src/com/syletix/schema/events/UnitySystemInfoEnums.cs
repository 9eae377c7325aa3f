/*
 * Declares four enums that name no values; each defaults to zero.
 */
namespace com.syletix.schema.events {
  public enum UnitySystemInfoOperatingSystemType
  {
  }

  public enum UnitySystemInfoDeviceType
  {
  }

  public enum UnitySystemInfoHMDType
  {
  }

  public enum UnitySessionInfoRenderMode
  {
  }
}
