/*
 * Pairs a list of Interactable records with a Pagination value for one page. Neither field is
 * checked, and the list is shared by reference.
 */
using System.Collections;
using System.Collections.Generic;
using Thrift;
using Thrift.Collections;
using Thrift.Protocol;
using Thrift.Transport;

namespace com.syletix.schema.api
{
  public class Interactables {
    private IList<Interactable> _interactables;
    private Pagination _pagination;

    public IList<Interactable> interactables {
      get {
        return _interactables;
      }
      set {
        this._interactables = value;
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
