namespace com.syletix.schema.events {
  public class Metadata
  {
  }
}
