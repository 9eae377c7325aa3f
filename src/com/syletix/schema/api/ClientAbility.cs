/*
 * Holds three strings, role, ability and arg1, as a plain record with no validation; any of them
 * may be null.
 */
using Thrift;
using Thrift.Collections;
using Thrift.Protocol;
using Thrift.Transport;

namespace com.syletix.schema.api
{
  public class ClientAbility {
    private string _role;
    private string _ability;
    /// <summary>
    /// arg1 is stored as free text and is not parsed here.
    /// </summary>
    private string _arg1;

    public string role {
      get {
        return _role;
      }
      set {
        this._role = value;
      }
    }

    public string ability {
      get {
        return _ability;
      }
      set {
        this._ability = value;
      }
    }

    public string arg1 {
      get {
        return _arg1;
      }
      set {
        this._arg1 = value;
      }
    }

  }

}
