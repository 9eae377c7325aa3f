/*
 * Declares MessageTargetType as an enum with no named values; defaults to zero.
 */
namespace com.syletix.schema.messages {
  public enum MessageTargetType
  {
  }
}
