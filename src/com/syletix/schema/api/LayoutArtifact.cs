/*
 * Places one artifact, named by artifact_sid, in a layout with a position, rotation and scale. It
 * also has four flags: spawner, scalable, grabbable and summonable.
 */
using Thrift;
using Thrift.Collections;
using Thrift.Protocol;
using Thrift.Transport;

namespace com.syletix.schema.api
{
  public class LayoutArtifact {
    private string _artifact_sid;
    /// <summary>
    /// Position, rotation and scale are each stored and returned as given, with no normalisation of
    /// rotation or limit on scale.
    /// </summary>
    private Vector3 _position;
    private Vector3 _rotation;
    private Vector3 _scale;
    /// <summary>
    /// The four flags are independent bools that default to false; nothing stops, for example,
    /// spawner and summonable from both being true.
    /// </summary>
    private bool _spawner;
    private bool _scalable;
    private bool _grabbable;
    private bool _summonable;

    public string artifact_sid {
      get {
        return _artifact_sid;
      }
      set {
        this._artifact_sid = value;
      }
    }

    public Vector3 position {
      get {
        return _position;
      }
      set {
        this._position = value;
      }
    }

    public Vector3 rotation {
      get {
        return _rotation;
      }
      set {
        this._rotation = value;
      }
    }

    public Vector3 scale {
      get {
        return _scale;
      }
      set {
        this._scale = value;
      }
    }

    public bool spawner {
      get {
        return _spawner;
      }
      set {
        this._spawner = value;
      }
    }

    public bool scalable {
      get {
        return _scalable;
      }
      set {
        this._scalable = value;
      }
    }

    public bool grabbable {
      get {
        return _grabbable;
      }
      set {
        this._grabbable = value;
      }
    }

    public bool summonable {
      get {
        return _summonable;
      }
      set {
        this._summonable = value;
      }
    }

  }

}
