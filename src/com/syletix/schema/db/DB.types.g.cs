using System;

namespace com.syletix.schema.db {
  public class GameStream
  {
    private global::System.Int64 _game_stream_id;
    public global::System.Int64 game_stream_id
    {
      get { return _game_stream_id; }
      set { _game_stream_id = value; }
    }

    /// <summary>
    /// Time is in msec since epoch.
    /// </summary>
    private global::System.Int64 _created_at;
    public global::System.Int64 created_at
    {
      get { return _created_at; }
      set { _created_at = value; }
    }

    private global::System.Int64 _updated_at;
    public global::System.Int64 updated_at
    {
      get { return _updated_at; }
      set { _updated_at = value; }
    }

    private Nullable<global::System.Int64> _created_by_user_id;
    public Nullable<global::System.Int64> created_by_user_id
    {
      get { return _created_by_user_id; }
      set { _created_by_user_id = value; }
    }

    /// <summary>
    /// Enum type from db definition.
    /// </summary>
    private global::System.String _source_type;
    public global::System.String source_type
    {
      get { return _source_type; }
      set { _source_type = value; }
    }

    private global::System.Int64 _source_id;
    public global::System.Int64 source_id
    {
      get { return _source_id; }
      set { _source_id = value; }
    }

    /// <summary>
    /// Enum type from db definition.
    /// </summary>
    private global::System.String _target_type;
    public global::System.String target_type
    {
      get { return _target_type; }
      set { _target_type = value; }
    }

    private global::System.Int64 _target_id;
    public global::System.Int64 target_id
    {
      get { return _target_id; }
      set { _target_id = value; }
    }

    /// <summary>
    /// Enum state from aasm.
    /// </summary>
    private global::System.String _aasm_state;
    public global::System.String aasm_state
    {
      get { return _aasm_state; }
      set { _aasm_state = value; }
    }

    private Nullable<global::System.Int64> _game_stream_config_id;
    public Nullable<global::System.Int64> game_stream_config_id
    {
      get { return _game_stream_config_id; }
      set { _game_stream_config_id = value; }
    }

    /// <summary>
    /// JSON config string.
    /// </summary>
    private global::System.String _game_stream_config_json;
    public global::System.String game_stream_config_json
    {
      get { return _game_stream_config_json; }
      set { _game_stream_config_json = value; }
    }
  }
}
