/*
 * Records that a user joined a target named by joinable_type and joinable_id. It can also carry
 * the joined Space, Event or World objects alongside its ids and timestamps.
 */
using Thrift;
using Thrift.Collections;
using Thrift.Protocol;
using Thrift.Transport;

namespace com.syletix.schema.api
{
  public class Joining {
    private long? _id;
    private long? _user_id;
    /// <summary>
    /// id and joining_id are separate fields, with no link kept between them.
    /// </summary>
    private long? _joining_id;
    private long? _joinable_id;
    /// <summary>
    /// The type string and id name the target, but the three object fields are independent of them.
    /// Nothing here ensures that only the matching object is non-null.
    /// </summary>
    private string _joinable_type;
    private long? _created_at;
    private long? _updated_at;
    private Space _space;
    private Event _event;
    private World _world;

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

    public long? joining_id {
      get {
        return _joining_id;
      }
      set {
        this._joining_id = value;
      }
    }

    public long? joinable_id {
      get {
        return _joinable_id;
      }
      set {
        this._joinable_id = value;
      }
    }

    public string joinable_type {
      get {
        return _joinable_type;
      }
      set {
        this._joinable_type = value;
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

    public Space space {
      get {
        return _space;
      }
      set {
        this._space = value;
      }
    }

    public Event @event {
      get {
        return _event;
      }
      set {
        this._event = value;
      }
    }

    public World world {
      get {
        return _world;
      }
      set {
        this._world = value;
      }
    }

  }

}
