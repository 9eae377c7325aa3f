/*
 * Pairs a list of AvatarCustomization items with a Pagination value. Both start as null, and both
 * are stored and returned by reference without checks.
 */
using System.Collections;
using System.Collections.Generic;
using Thrift;
using Thrift.Collections;
using Thrift.Protocol;
using Thrift.Transport;

namespace com.syletix.schema.api
{
  public class AvatarCustomizations {
    private IList<AvatarCustomization> _avatar_customizations;
    private Pagination _pagination;

    public IList<AvatarCustomization> avatar_customizations {
      get {
        return _avatar_customizations;
      }
      set {
        // No copy is made, so the caller keeps sharing this list with the object.
        this._avatar_customizations = value;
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
