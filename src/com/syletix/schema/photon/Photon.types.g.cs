using System;

namespace com.syletix.schema.photon {
  public class RoomInfo
  {
    private global::System.Int64 _space_id;
    public global::System.Int64 space_id
    {
      get { return _space_id; }
      set { _space_id = value; }
    }

    private global::System.Int32 _partition;
    public global::System.Int32 partition
    {
      get { return _partition; }
      set { _partition = value; }
    }
  }

  public class RoomOperationMessage
  {
    private global::System.String _room_id;
    public global::System.String room_id
    {
      get { return _room_id; }
      set { _room_id = value; }
    }

    private global::System.Int64 _space_id;
    public global::System.Int64 space_id
    {
      get { return _space_id; }
      set { _space_id = value; }
    }

    private global::System.Int64 _user_id;
    public global::System.Int64 user_id
    {
      get { return _user_id; }
      set { _user_id = value; }
    }

    private byte[] _request;
    public byte[] request
    {
      get { return _request; }
      set { _request = value; }
    }
  }

  public class RoomOperationMessageBroadcast
  {
    private global::System.Int64 _source_space_id;
    public global::System.Int64 source_space_id
    {
      get { return _source_space_id; }
      set { _source_space_id = value; }
    }

    private byte[] _request;
    public byte[] request
    {
      get { return _request; }
      set { _request = value; }
    }

    private byte[] _destination_space_ids;
    public byte[] destination_space_ids
    {
      get { return _destination_space_ids; }
      set { _destination_space_ids = value; }
    }

    private byte[] _destination_user_ids;
    public byte[] destination_user_ids
    {
      get { return _destination_user_ids; }
      set { _destination_user_ids = value; }
    }
  }
}
