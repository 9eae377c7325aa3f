/*
 * Describes one loading tip: its ids, owner id, a name, a message, and created and updated times,
 * each a plain get/set value.
 */
using Thrift;
using Thrift.Collections;
using Thrift.Protocol;
using Thrift.Transport;

namespace com.syletix.schema.api
{
  public class LoadingTip {
    /// <summary>
    /// id and loading_tip_id are independent long? fields, and nothing keeps them equal.
    /// </summary>
    private long? _id;
    private long? _user_id;
    private long? _loading_tip_id;
    /// <summary>
    /// message and name are free strings with no length limit here.
    /// </summary>
    private string _message;
    private string _name;
    /// <summary>
    /// Timestamps are long?, so null means not supplied.
    /// </summary>
    private long? _created_at;
    private long? _updated_at;

    public long? id {
      get {
        return _id;
      }
      set {
        this._id = value;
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

    public long? loading_tip_id {
      get {
        return _loading_tip_id;
      }
      set {
        this._loading_tip_id = value;
      }
    }

    public string message {
      get {
        return _message;
      }
      set {
        this._message = value;
      }
    }

    public string name {
      get {
        return _name;
      }
      set {
        this._name = value;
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
