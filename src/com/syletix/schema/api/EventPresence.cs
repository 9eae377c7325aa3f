using Thrift;
using Thrift.Collections;
using Thrift.Protocol;
using Thrift.Transport;

namespace com.syletix.schema.api
{
  /// <summary>
  /// Attendance figures for one event. The counts are plain ints that default to 0 when not set.
  /// </summary>
  public class EventPresence {
    private long? _event_id;
    private int _users;
    private int _friends;

    public long? event_id {
      get {
        return _event_id;
      }
      set {
        this._event_id = value;
      }
    }

    public int users {
      get {
        return _users;
      }
      set {
        this._users = value;
      }
    }

    /// <summary>
    /// Held separately from users. Nothing here enforces friends &lt;= users.
    /// </summary>
    public int friends {
      get {
        return _friends;
      }
      set {
        this._friends = value;
      }
    }

  }

}
