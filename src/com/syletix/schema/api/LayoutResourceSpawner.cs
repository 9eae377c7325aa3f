/*
 * Places one resource spawner by resource name, position and rotation. Unlike
 * LayoutResourceObject, it has no scale field.
 */
using Thrift;
using Thrift.Collections;
using Thrift.Protocol;
using Thrift.Transport;

namespace com.syletix.schema.api
{
  public class LayoutResourceSpawner {
    private string _resource;
    /// <summary>
    /// Vectors are stored and returned as given; no normalisation happens here.
    /// </summary>
    private Vector3 _position;
    private Vector3 _rotation;

    public string resource {
      get {
        return _resource;
      }
      set {
        this._resource = value;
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

  }

}
