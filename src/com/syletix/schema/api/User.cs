/*
 * Declares User as an empty class with no fields or methods.
 */
namespace com.syletix.schema.api
{
  public class User {
  }
}
