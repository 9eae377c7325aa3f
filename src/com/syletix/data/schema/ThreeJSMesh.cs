/*
 * Holds one mesh record of an integer id, two strings and a nested flags struct, and moves it to
 * and from a Thrift protocol. Read fills the properties from a struct whose field IDs 1 to 4 may
 * come in any order, then demands that all four arrived. Write emits the same IDs in order and
 * hands field 4 to the flags type's own Write. Equals, GetHashCode and ToString all cover the same
 * four properties, and values that compare equal also hash equal.
 */
using System;
using System.Text;
using Thrift;
using Thrift.Collections;
using Thrift.Protocol;
using Thrift.Transport;


namespace com.syletix.data.schema {
  [Serializable]
  public class ThreeJSMesh : TBase
  {

    public int MeshId { get; set; }

    public string Geometry { get; set; }

    public string Material { get; set; }

    public ThreeJSZalratorFlags ZalratorFlags { get; set; }

    public ThreeJSMesh()
    {
    }

    /// <summary>
    /// Stores the arguments as given; the flags object is shared by reference with the caller, not
    /// copied.
    /// </summary>
    public ThreeJSMesh(int MeshId, string Geometry, string Material, ThreeJSZalratorFlags ZalratorFlags) : this()
    {
      this.MeshId = MeshId;
      this.Geometry = Geometry;
      this.Material = Material;
      this.ZalratorFlags = ZalratorFlags;
    }

    /// <summary>
    /// Reads one struct and overwrites the properties as fields arrive, so a throw midway leaves
    /// the object partly filled.
    /// </summary>
    public void Read (TProtocol iprot)
    {
      // Counts this nesting level so the protocol can bound how deep structs nest; the finally
      // block undoes it even when reading throws.
      iprot.IncrementRecursionDepth();
      try
      {
        // Each flag turns true only when its field arrives with the expected wire type; a field of
        // the wrong type is skipped and leaves its flag false.
        bool isset_MeshId = false;
        bool isset_Geometry = false;
        bool isset_Material = false;
        bool isset_ZalratorFlags = false;
        TField field;
        iprot.ReadStructBegin();
        while (true)
        {
          field = iprot.ReadFieldBegin();
          // The Stop marker ends the struct; fields before it may come in any order, and a
          // repeated ID simply overwrites the earlier value.
          if (field.Type == TType.Stop) {
            break;
          }
          switch (field.ID)
          {
            case 1:
              if (field.Type == TType.I32) {
                MeshId = iprot.ReadI32();
                isset_MeshId = true;
              } else { 
                TProtocolUtil.Skip(iprot, field.Type);
              }
              break;
            case 2:
              if (field.Type == TType.String) {
                Geometry = iprot.ReadString();
                isset_Geometry = true;
              } else { 
                TProtocolUtil.Skip(iprot, field.Type);
              }
              break;
            case 3:
              if (field.Type == TType.String) {
                Material = iprot.ReadString();
                isset_Material = true;
              } else { 
                TProtocolUtil.Skip(iprot, field.Type);
              }
              break;
            case 4:
              if (field.Type == TType.Struct) {
                // A fresh flags object is built on every occurrence of field 4, then reads its own
                // nested struct from the same protocol.
                ZalratorFlags = new ThreeJSZalratorFlags();
                ZalratorFlags.Read(iprot);
                isset_ZalratorFlags = true;
              } else { 
                TProtocolUtil.Skip(iprot, field.Type);
              }
              break;
            // Unknown IDs are skipped by their type, so data with extra fields still reads.
            default: 
              TProtocolUtil.Skip(iprot, field.Type);
              break;
          }
          iprot.ReadFieldEnd();
        }
        iprot.ReadStructEnd();
        // All four fields are required: any missing or mistyped one ends the read with
        // INVALID_DATA, raised only after the whole struct has been consumed.
        if (!isset_MeshId)
          throw new TProtocolException(TProtocolException.INVALID_DATA);
        if (!isset_Geometry)
          throw new TProtocolException(TProtocolException.INVALID_DATA);
        if (!isset_Material)
          throw new TProtocolException(TProtocolException.INVALID_DATA);
        if (!isset_ZalratorFlags)
          throw new TProtocolException(TProtocolException.INVALID_DATA);
      }
      finally
      {
        iprot.DecrementRecursionDepth();
      }
    }

    /// <summary>
    /// Always writes all four fields in ID order. A null Geometry, Material or ZalratorFlags is not
    /// checked here and fails inside the protocol or the nested Write.
    /// </summary>
    public void Write(TProtocol oprot) {
      oprot.IncrementRecursionDepth();
      try
      {
        TStruct struc = new TStruct("ThreeJSMesh");
        oprot.WriteStructBegin(struc);
        TField field = new TField();
        field.Name = "MeshId";
        field.Type = TType.I32;
        field.ID = 1;
        oprot.WriteFieldBegin(field);
        oprot.WriteI32(MeshId);
        oprot.WriteFieldEnd();
        field.Name = "Geometry";
        field.Type = TType.String;
        field.ID = 2;
        oprot.WriteFieldBegin(field);
        oprot.WriteString(Geometry);
        oprot.WriteFieldEnd();
        field.Name = "Material";
        field.Type = TType.String;
        field.ID = 3;
        oprot.WriteFieldBegin(field);
        oprot.WriteString(Material);
        oprot.WriteFieldEnd();
        field.Name = "ZalratorFlags";
        field.Type = TType.Struct;
        field.ID = 4;
        oprot.WriteFieldBegin(field);
        ZalratorFlags.Write(oprot);
        oprot.WriteFieldEnd();
        oprot.WriteFieldStop();
        oprot.WriteStructEnd();
      }
      finally
      {
        oprot.DecrementRecursionDepth();
      }
    }

    /// <summary>
    /// Value equality over all four properties; a null or non-mesh argument gives false, and the
    /// flags are compared through their own Equals.
    /// </summary>
    public override bool Equals(object that)
    {
      var other = that as ThreeJSMesh;
      if (other == null) return false;
      if (ReferenceEquals(this, other)) return true;
      return System.Object.Equals(MeshId, other.MeshId)
        && System.Object.Equals(Geometry, other.Geometry)
        && System.Object.Equals(Material, other.Material)
        && System.Object.Equals(ZalratorFlags, other.ZalratorFlags);
    }

    /// <summary>
    /// A null string or null flags hashes as 0, as Equals and ToString allow null. With all hashes
    /// zero the result is 0.
    /// </summary>
    public override int GetHashCode() {
      int hashcode = 0;
      unchecked {
        // Worked example: MeshId 5 with all three references null gives 5, then 1985, 788045 and
        // finally 312853865; unchecked lets larger products wrap instead of throwing.
        hashcode = (hashcode * 397) ^ MeshId.GetHashCode();
        hashcode = (hashcode * 397) ^ (Geometry == null ? 0 : Geometry.GetHashCode());
        hashcode = (hashcode * 397) ^ (Material == null ? 0 : Material.GetHashCode());
        hashcode = (hashcode * 397) ^ (ZalratorFlags == null ? 0 : ZalratorFlags.GetHashCode());
      }
      return hashcode;
    }

    /// <summary>
    /// A null string appends nothing, while null flags appear as &lt;null&gt;.
    /// </summary>
    public override string ToString()
    {
      StringBuilder __sb = new StringBuilder("ThreeJSMesh(");
      __sb.Append("MeshId: ");
      __sb.Append(MeshId);
      __sb.Append(", Geometry: ");
      __sb.Append(Geometry);
      __sb.Append(", Material: ");
      __sb.Append(Material);
      __sb.Append(", ZalratorFlags: ");
      __sb.Append(ZalratorFlags== null ? "<null>" : ZalratorFlags.ToString());
      __sb.Append(")");
      return __sb.ToString();
    }

  }

}
