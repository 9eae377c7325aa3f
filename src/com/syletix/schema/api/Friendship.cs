/*
 * Links a user to a friend by ids and can also carry both full User objects, plus the friendship
 * id and an aasm_state string.
 */
using Thrift;
using Thrift.Collections;
using Thrift.Protocol;
using Thrift.Transport;

namespace com.syletix.schema.api
{
  public class Friendship {
    private long? _friendship_id;
    private long? _friend_id;
    private long? _user_id;
    /// <summary>
    /// The state is a raw string.
    /// </summary>
    private string _aasm_state;
    /// <summary>
    /// friend and user are separate from friend_id and user_id. Setting one does not update the
    /// other, so they may disagree.
    /// </summary>
    private User _friend;
    private User _user;

    public long? friendship_id {
      get {
        return _friendship_id;
      }
      set {
        this._friendship_id = value;
      }
    }

    public long? friend_id {
      get {
        return _friend_id;
      }
      set {
        this._friend_id = value;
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

    public User friend {
      get {
        return _friend;
      }
      set {
        this._friend = value;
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
