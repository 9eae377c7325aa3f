/*
 * Records one hand raise by id, the time it was made, and the User who raised it.
 */
using Thrift;
using Thrift.Collections;
using Thrift.Protocol;
using Thrift.Transport;

namespace com.syletix.schema.api
{
  public class HandRaise {
    private long? _hand_raise_id;
    /// <summary>
    /// Unlike most timestamps in these types, created_at is a string here, so it cannot be compared
    /// as a number without parsing.
    /// </summary>
    private string _created_at;
    private User _user;

    public long? hand_raise_id {
      get {
        return _hand_raise_id;
      }
      set {
        this._hand_raise_id = value;
      }
    }

    public string created_at {
      get {
        return _created_at;
      }
      set {
        this._created_at = value;
      }
    }

    public User user {
      get {
        return _user;
      }
      set {
        this._user = value;
      }
    }

  }

}
