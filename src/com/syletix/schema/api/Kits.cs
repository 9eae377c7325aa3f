/*
 * Pairs a list of Kit records with a Pagination value. Both fields start null and are stored as
 * the given references.
 */
using System.Collections;
using System.Collections.Generic;
using Thrift;
using Thrift.Collections;
using Thrift.Protocol;
using Thrift.Transport;

namespace com.syletix.schema.api
{
  public class Kits {
    private IList<Kit> _kits;
    private Pagination _pagination;

    public IList<Kit> kits {
      get {
        return _kits;
      }
      set {
        this._kits = value;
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
