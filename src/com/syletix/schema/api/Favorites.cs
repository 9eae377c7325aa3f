/*
 * Pairs a list of Favorite items with the Pagination for that page. Both are null until assigned
 * and are shared by reference.
 */
using System.Collections;
using System.Collections.Generic;
using Thrift;
using Thrift.Collections;
using Thrift.Protocol;
using Thrift.Transport;

namespace com.syletix.schema.api
{
  public class Favorites {
    private IList<Favorite> _favorites;
    private Pagination _pagination;

    public IList<Favorite> favorites {
      get {
        return _favorites;
      }
      set {
        this._favorites = value;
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
