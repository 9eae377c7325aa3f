/*
 * Pairs a list of Friendship records with a Pagination value. Both fields start null, and the list
 * is stored by reference, not copied.
 */
using System.Collections;
using System.Collections.Generic;
using Thrift;
using Thrift.Collections;
using Thrift.Protocol;
using Thrift.Transport;

namespace com.syletix.schema.api
{
  public class Friendships {
    private IList<Friendship> _friendships;
    private Pagination _pagination;

    public IList<Friendship> friendships {
      get {
        return _friendships;
      }
      set {
        this._friendships = value;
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
