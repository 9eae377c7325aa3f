/*
 * Holds one batch of scene changes and converts it to and from the Thrift wire format. The batch
 * has a list of scene objects to add or update, a list of integer ids to remove, and a required
 * Index. Read pulls fields by ID until the Stop marker and skips unknown or mistyped fields. Write
 * emits the two lists only when they are non-null, and always emits Index. Equals and GetHashCode
 * compare list contents through TCollections together with Index.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Text;
using Thrift;
using Thrift.Collections;
using Thrift.Protocol;
using Thrift.Transport;

namespace com.syletix.data.schema
{
  [System.Serializable] public class ThreeJSUpdate : TBase
  {
    private IList<ThreeJSSceneObject> _SceneObjectUpdates;
    private IList<int> _SceneObjectsToRemove;
    /// <summary>
    /// Index is the only required field: Read throws if it is absent, and Write always sends it.
    /// </summary>
    private int _Index;

    public IList<ThreeJSSceneObject> SceneObjectUpdates
    {
      get
      {
        return _SceneObjectUpdates;
      }
      set
      {
        this._SceneObjectUpdates = value;
      }
    }

    public IList<int> SceneObjectsToRemove
    {
      get
      {
        return _SceneObjectsToRemove;
      }
      set
      {
        this._SceneObjectsToRemove = value;
      }
    }

    public int Index
    {
      get
      {
        return _Index;
      }
      set
      {
        this._Index = value;
      }
    }

    public ThreeJSUpdate() {
    }

    public ThreeJSUpdate(int Index) : this() {
      this.Index = Index;
    }

    public void Read (TProtocol iprot)
    {
      // The finally block lowers the depth again, so an exception while reading nested objects
      // leaves the protocol's counter balanced.
      iprot.IncrementRecursionDepth();
      try
      {
        bool isset_Index = false;
        TField field;
        iprot.ReadStructBegin();
        while (true)
        {
          field = iprot.ReadFieldBegin();
          // Stop marks the end of the struct, so the loop runs once for each field present, in
          // whatever order the sender wrote them.
          if (field.Type == TType.Stop) { 
            break;
          }
          switch (field.ID)
          {
            case 1:
              if (field.Type == TType.List) {
                {
                  TList _list14 = iprot.ReadListBegin();
                  // The capacity comes from the count in the list header. The list is replaced
                  // rather than appended to, so the last occurrence of field 1 wins.
                  SceneObjectUpdates = new List<ThreeJSSceneObject>(_list14.Count);
                  for(int _i15 = 0; _i15 < _list14.Count; ++_i15)
                  {
                    ThreeJSSceneObject _elem16 = new ThreeJSSceneObject();
                    _elem16.Read(iprot);
                    SceneObjectUpdates.Add(_elem16);
                  }
                  iprot.ReadListEnd();
                }
              } else { 
                // If field 1 arrives with a non-list type, it is skipped and SceneObjectUpdates
                // keeps its previous value, which is null on a fresh instance.
                TProtocolUtil.Skip(iprot, field.Type);
              }
              break;
            case 2:
              if (field.Type == TType.List) {
                {
                  TList _list17 = iprot.ReadListBegin();
                  SceneObjectsToRemove = new List<int>(_list17.Count);
                  for(int _i18 = 0; _i18 < _list17.Count; ++_i18)
                  {
                    int _elem19 = 0;
                    _elem19 = iprot.ReadI32();
                    SceneObjectsToRemove.Add(_elem19);
                  }
                  iprot.ReadListEnd();
                }
              } else { 
                TProtocolUtil.Skip(iprot, field.Type);
              }
              break;
            case 3:
              if (field.Type == TType.I32) {
                Index = iprot.ReadI32();
                isset_Index = true;
              } else { 
                TProtocolUtil.Skip(iprot, field.Type);
              }
              break;
            // Unknown field IDs are skipped rather than rejected, so a sender with extra fields
            // can still be read.
            default: 
              TProtocolUtil.Skip(iprot, field.Type);
              break;
          }
          iprot.ReadFieldEnd();
        }
        iprot.ReadStructEnd();
        // Only Index is checked; absent lists stay null after Read.
        if (!isset_Index)
          throw new TProtocolException(TProtocolException.INVALID_DATA);
      }
      finally
      {
        iprot.DecrementRecursionDepth();
      }
    }

    public void Write(TProtocol oprot) {
      oprot.IncrementRecursionDepth();
      try
      {
        TStruct struc = new TStruct("ThreeJSUpdate");
        oprot.WriteStructBegin(struc);
        // A single TField is reused, and each block sets Name, Type and ID before WriteFieldBegin.
        TField field = new TField();
        // A null list is not written at all, so the reader leaves it null. An empty list is
        // written as a zero-length list and reads back as empty, not null.
        if (SceneObjectUpdates != null) {
          field.Name = "SceneObjectUpdates";
          field.Type = TType.List;
          field.ID = 1;
          oprot.WriteFieldBegin(field);
          {
            // The header states the element type and count before the elements, which is what
            // Read's counted loop consumes.
            oprot.WriteListBegin(new TList(TType.Struct, SceneObjectUpdates.Count));
            foreach (ThreeJSSceneObject _iter20 in SceneObjectUpdates)
            {
              _iter20.Write(oprot);
            }
            oprot.WriteListEnd();
          }
          oprot.WriteFieldEnd();
        }
        if (SceneObjectsToRemove != null) {
          field.Name = "SceneObjectsToRemove";
          field.Type = TType.List;
          field.ID = 2;
          oprot.WriteFieldBegin(field);
          {
            oprot.WriteListBegin(new TList(TType.I32, SceneObjectsToRemove.Count));
            foreach (int _iter21 in SceneObjectsToRemove)
            {
              oprot.WriteI32(_iter21);
            }
            oprot.WriteListEnd();
          }
          oprot.WriteFieldEnd();
        }
        field.Name = "Index";
        field.Type = TType.I32;
        field.ID = 3;
        oprot.WriteFieldBegin(field);
        oprot.WriteI32(Index);
        oprot.WriteFieldEnd();
        // WriteFieldStop writes the Stop field that ends Read's loop.
        oprot.WriteFieldStop();
        oprot.WriteStructEnd();
      }
      finally
      {
        oprot.DecrementRecursionDepth();
      }
    }

    public override bool Equals(object that) {
      var other = that as ThreeJSUpdate;
      if (other == null) return false;
      if (ReferenceEquals(this, other)) return true;
      return TCollections.Equals(SceneObjectUpdates, other.SceneObjectUpdates)
        && TCollections.Equals(SceneObjectsToRemove, other.SceneObjectsToRemove)
        && System.Object.Equals(Index, other.Index);
    }

    public override int GetHashCode() {
      int hashcode = 0;
      unchecked {
        // The running value is multiplied by 397 and then XORed. For example, with both lists null
        // and Index 5 the steps give 0, then 0, then 0*397 ^ 5 = 5.
        hashcode = (hashcode * 397) ^ (SceneObjectUpdates == null ? 0 : TCollections.GetHashCode(SceneObjectUpdates));
        hashcode = (hashcode * 397) ^ (SceneObjectsToRemove == null ? 0 : TCollections.GetHashCode(SceneObjectsToRemove));
        hashcode = (hashcode * 397) ^ Index.GetHashCode();
      }
      return hashcode;
    }

    public override string ToString() {
      StringBuilder __sb = new StringBuilder("ThreeJSUpdate(");
      bool __first = true;
      if (SceneObjectUpdates != null) {
        if(!__first) { __sb.Append(", "); }
        __first = false;
        __sb.Append("SceneObjectUpdates: ");
        __sb.Append(SceneObjectUpdates);
      }
      if (SceneObjectsToRemove != null) {
        if(!__first) { __sb.Append(", "); }
        __first = false;
        __sb.Append("SceneObjectsToRemove: ");
        __sb.Append(SceneObjectsToRemove);
      }
      // A comma is added only if a list was printed before Index. With both lists null and Index 2
      // the result is "ThreeJSUpdate(Index: 2)".
      if(!__first) { __sb.Append(", "); }
      __sb.Append("Index: ");
      __sb.Append(Index);
      __sb.Append(")");
      return __sb.ToString();
    }

  }

}
