/*
 * Links a user and a role to a creditable record, named by a type string and an id, and also
 * carries the credit's own id.
 */
using Thrift;
using Thrift.Collections;
using Thrift.Protocol;
using Thrift.Transport;

namespace com.syletix.schema.api
{
  public class Credit {
    private long? _credit_id;
    private long? _user_id;
    private long? _role_id;
    /// <summary>
    /// creditable_type and creditable_id form a pair, but this class does not check that both are
    /// set or that they agree.
    /// </summary>
    private string _creditable_type;
    private long? _creditable_id;

    public long? credit_id {
      get {
        return _credit_id;
      }
      set {
        this._credit_id = value;
      }
    }

    public long? user_id {
      get {
        return _user_id;
      }
      set {
        this._user_id = value;
      }
    }

    public long? role_id {
      get {
        return _role_id;
      }
      set {
        this._role_id = value;
      }
    }

    public string creditable_type {
      get {
        return _creditable_type;
      }
      set {
        this._creditable_type = value;
      }
    }

    public long? creditable_id {
      get {
        return _creditable_id;
      }
      set {
        this._creditable_id = value;
      }
    }

  }

}
