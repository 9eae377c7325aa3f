/*
 * Pairs a list of Joining records with a Pagination value. Both are null until set and are stored
 * by reference.
 */
using System.Collections;
using System.Collections.Generic;
using Thrift;
using Thrift.Collections;
using Thrift.Protocol;
using Thrift.Transport;

namespace com.syletix.schema.api
{
  public class Joinings {
    private IList<Joining> _joinings;
    private Pagination _pagination;

    public IList<Joining> joinings {
      get {
        return _joinings;
      }
      set {
        this._joinings = value;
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
