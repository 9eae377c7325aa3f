/*
 * Acts as a Thrift struct with no fields, so every instance holds the same empty state: equality,
 * hashing and text form all ignore content, and a Write followed by a Read gives an equal object.
 * Both directions bracket their work with the protocol's recursion count.
 */
using System;
using System.Text;
using Thrift;
using Thrift.Collections;
using Thrift.Protocol;
using Thrift.Transport;


namespace com.syletix.data.schema {
  /// <summary>
  /// The flags record of a mesh (ThreeJSMesh field 4). Its fields are not known here, so it has none: Read skips every field it meets and Write
  /// sends an empty struct.
  /// </summary>
  [Serializable]
  public class ThreeJSZalratorFlags : TBase
  {

    public ThreeJSZalratorFlags()
    {
    }

    public void Read (TProtocol iprot)
    {
      // Raising the depth before the try and lowering it in finally keeps the protocol's nesting
      // count balanced even when a read throws.
      iprot.IncrementRecursionDepth();
      try
      {
        TField field;
        iprot.ReadStructBegin();
        while (true)
        {
          field = iprot.ReadFieldBegin();
          if (field.Type == TType.Stop) {
            break;
          }
          switch (field.ID)
          {
            default: 
              // Skipping by type consumes the whole field value, nested structs and lists
              // included, so the next ReadFieldBegin starts at a field boundary.
              TProtocolUtil.Skip(iprot, field.Type);
              break;
          }
          iprot.ReadFieldEnd();
        }
        iprot.ReadStructEnd();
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
        TStruct struc = new TStruct("ThreeJSZalratorFlags");
        oprot.WriteStructBegin(struc);
        oprot.WriteFieldStop();
        oprot.WriteStructEnd();
      }
      finally
      {
        oprot.DecrementRecursionDepth();
      }
    }

    public override bool Equals(object that)
    {
      var other = that as ThreeJSZalratorFlags;
      if (other == null) return false;
      return true;
    }

    public override int GetHashCode() {
      return 0;
    }

    public override string ToString()
    {
      StringBuilder __sb = new StringBuilder("ThreeJSZalratorFlags(");
      __sb.Append(")");
      return __sb.ToString();
    }

  }

}
