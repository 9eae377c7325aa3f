using System;
using System.Collections.Generic;

namespace com.syletix.schema.messages {
  public class Message
  {
    private Metadata _metadata;
    public Metadata metadata
    {
      get { return _metadata; }
      set { _metadata = value; }
    }

    private MessageId _message_id;
    public MessageId message_id
    {
      get { return _message_id; }
      set { _message_id = value; }
    }

    private Nullable<global::System.Int64> _user_id;
    public Nullable<global::System.Int64> user_id
    {
      get { return _user_id; }
      set { _user_id = value; }
    }

    private Nullable<com.syletix.schema.messages.MessageTargetType> _target_type;
    public Nullable<com.syletix.schema.messages.MessageTargetType> target_type
    {
      get { return _target_type; }
      set { _target_type = value; }
    }

    private Nullable<global::System.Int64> _target_id;
    public Nullable<global::System.Int64> target_id
    {
      get { return _target_id; }
      set { _target_id = value; }
    }

    private global::System.Int64 _sent_at;
    public global::System.Int64 sent_at
    {
      get { return _sent_at; }
      set { _sent_at = value; }
    }

    /// <summary>
    /// Union field for one of
    /// - notification_message
    /// - text_message
    /// </summary>
    private System.Object _message_unit;
    public System.Object message_unit
    {
      get { return _message_unit; }
      set { _message_unit = value; }
    }
  }

  public class MessageId
  {
    /// <summary>
    /// Fixed size of a message ID.
    /// </summary>
    private static uint fixedSize = 16;
    public static uint FixedSize {
      get { return MessageId.fixedSize; }
      set { MessageId.fixedSize = value; }
    }
  }

  public class Metadata
  {
    /// <summary>
    /// An integer bitmask for message delivery channels. Bitmasks are
    /// additive (channel include photon, email, etc). When a message is
    /// consumed on Unity, the channel must be identified to listeners.
    /// </summary>
    private global::System.Int32 _delivery_channels;
    public global::System.Int32 delivery_channels
    {
      get { return _delivery_channels; }
      set { _delivery_channels = value; }
    }
  }

  public class NotificationMessage
  {
    /// <summary>
    /// One of:
    /// - BASIC
    /// - SPACE_SHARED
    /// - MEETUP_REMINDER
    /// - SPACE_REQUEST_CLAIMED
    /// </summary>
    private string _type;
    public string type
    {
      get { return _type; }
      set { _type = value; }
    }

    private Nullable<global::System.Int64> _target_id;
    public Nullable<global::System.Int64> target_id
    {
      get { return _target_id; }
      set { _target_id = value; }
    }

    private string _target_url;
    public string target_url
    {
      get { return _target_url; }
      set { _target_url = value; }
    }

    private string _target_name;
    public string target_name
    {
      get { return _target_name; }
      set { _target_name = value; }
    }

    private IDictionary<string, string> _extras;
    public IDictionary<string, string> extras
    {
      get { return _extras; }
      set { _extras = value; }
    }
  }

  public class TextMessage
  {
    private string _body;
    public string body
    {
      get { return _body; }
      set { _body = value; }
    }
  }
}
