/*
 * Wraps a list of ClientAbility entries; the list is null until set and is shared by reference,
 * not copied.
 */
using System.Collections;
using System.Collections.Generic;
using Thrift;
using Thrift.Collections;
using Thrift.Protocol;
using Thrift.Transport;

namespace com.syletix.schema.api
{
  public class ClientAbilities {
    private IList<ClientAbility> _client_abilities;

    public IList<ClientAbility> client_abilities {
      get {
        return _client_abilities;
      }
      set {
        this._client_abilities = value;
      }
    }

  }

}
