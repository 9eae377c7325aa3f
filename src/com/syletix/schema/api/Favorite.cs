/*
 * Describes one favorite: the user who made it, a target named by favoritable_type plus
 * favoritable_id, an aasm_state string, and created and updated times.
 */
using Thrift;
using Thrift.Collections;
using Thrift.Protocol;
using Thrift.Transport;

namespace com.syletix.schema.api
{
  public class Favorite {
    private long? _favorite_id;
    private long? _user_id;
    /// <summary>
    /// aasm_state is a raw string with no fixed set of values in this class.
    /// </summary>
    private string _aasm_state;
    /// <summary>
    /// The type string and the id together name the target; nothing here checks that both are
    /// present.
    /// </summary>
    private string _favoritable_type;
    private long? _favoritable_id;
    /// <summary>
    /// Timestamps are long?, so they are null when absent.
    /// </summary>
    private long? _created_at;
    private long? _updated_at;

    public long? favorite_id {
      get {
        return _favorite_id;
      }
      set {
        this._favorite_id = value;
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

    public string aasm_state {
      get {
        return _aasm_state;
      }
      set {
        this._aasm_state = value;
      }
    }

    public string favoritable_type {
      get {
        return _favoritable_type;
      }
      set {
        this._favoritable_type = value;
      }
    }

    public long? favoritable_id {
      get {
        return _favoritable_id;
      }
      set {
        this._favoritable_id = value;
      }
    }

    public long? created_at {
      get {
        return _created_at;
      }
      set {
        this._created_at = value;
      }
    }

    public long? updated_at {
      get {
        return _updated_at;
      }
      set {
        this._updated_at = value;
      }
    }

  }

}
