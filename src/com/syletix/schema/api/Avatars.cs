/*
 * Pairs a list of Avatar items with a Pagination value. Both are stored by reference and are null
 * until set.
 */
using System.Collections;
using System.Collections.Generic;
using Thrift;
using Thrift.Collections;
using Thrift.Protocol;
using Thrift.Transport;

namespace com.syletix.schema.api
{
  public class Avatars {
    private IList<Avatar> _avatars;
    private Pagination _pagination;

    public IList<Avatar> avatars {
      get {
        // Returns the stored list itself, so edits to it change this object.
        return _avatars;
      }
      set {
        this._avatars = value;
      }
    }

    public Pagination pagination {
      get {
        return _pagination;
      }
      set {
        this._pagination = value;
      }
    }

  }

}
