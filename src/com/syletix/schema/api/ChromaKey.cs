/*
 * Holds chroma key settings: a list of floats for the key color and three float tuning values.
 * None of them has a range check.
 */
using System.Collections;
using System.Collections.Generic;
using Thrift;
using Thrift.Collections;
using Thrift.Protocol;
using Thrift.Transport;

namespace com.syletix.schema.api
{
  public class ChromaKey {
    /// <summary>
    /// Null until set, and no length is enforced on the list.
    /// </summary>
    private IList<float> _key_color;
    /// <summary>
    /// Float fields default to 0, so an unset value cannot be told apart from an explicit zero.
    /// </summary>
    private float _range;
    private float _hue_range;
    private float _edge_sharpness;

    public IList<float> key_color {
      get {
        return _key_color;
      }
      set {
        this._key_color = value;
      }
    }

    public float range {
      get {
        return _range;
      }
      set {
        this._range = value;
      }
    }

    public float hue_range {
      get {
        return _hue_range;
      }
      set {
        this._hue_range = value;
      }
    }

    public float edge_sharpness {
      get {
        return _edge_sharpness;
      }
      set {
        this._edge_sharpness = value;
      }
    }

  }

}
