/*
 * Describes one conversation by id, sender and receiver ids, subject, read flag and creation time,
 * as plain get/set properties.
 */
using Thrift;
using Thrift.Collections;
using Thrift.Protocol;
using Thrift.Transport;

namespace com.syletix.schema.api
{
  public class Conversation {
    /// <summary>
    /// The id fields and created_at use long?, so null marks a missing value rather than zero.
    /// </summary>
    private long? _id;
    private long? _sender_id;
    private long? _receiver_id;
    private string _subject;
    /// <summary>
    /// is_read is a plain bool, so an unset value reads as false.
    /// </summary>
    private bool _is_read;
    private long? _created_at;

    public long? id {
      get {
        return _id;
      }
      set {
        this._id = value;
      }
    }

    public long? sender_id {
      get {
        return _sender_id;
      }
      set {
        this._sender_id = value;
      }
    }

    public long? receiver_id {
      get {
        return _receiver_id;
      }
      set {
        this._receiver_id = value;
      }
    }

    public string subject {
      get {
        return _subject;
      }
      set {
        this._subject = value;
      }
    }

    public bool is_read {
      get {
        return _is_read;
      }
      set {
        this._is_read = value;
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

  }

}
