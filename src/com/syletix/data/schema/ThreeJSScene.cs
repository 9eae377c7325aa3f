/*
 * Groups a scene as four lists of nested structs plus a bool, and serializes it with Thrift. Read
 * decodes each list by reading its header count and then asking a new element object of the
 * matching type to read itself, so the element types' Read methods run inside this one. Write
 * walks each list and calls each element's Write. All five fields are required on read, and Write
 * needs all four lists non-null. Equals and GetHashCode treat the lists by content rather than by
 * reference.
 */
using System;
using System.Text;
using System.Collections;
using System.Collections.Generic;
using Thrift;
using Thrift.Collections;
using Thrift.Protocol;
using Thrift.Transport;


namespace com.syletix.data.schema {
  [Serializable]
  public class ThreeJSScene : TBase
  {

    /// <summary>
    /// Field 1 on the wire; Read replaces it with a new List sized from the list header.
    /// </summary>
    public IList<ThreeJSGeometry> Geometries { get; set; }

    public IList<ThreeJSMaterial> Materials { get; set; }

    public IList<ThreeJSMesh> Meshes { get; set; }

    public IList<ThreeJSTexture> Textures { get; set; }

    public bool Initialized { get; set; }

    public ThreeJSScene()
    {
    }

    /// <summary>
    /// Keeps the passed lists by reference, so later changes by the caller show up in this scene
    /// and in what Write emits.
    /// </summary>
    public ThreeJSScene(IList<ThreeJSGeometry> Geometries, IList<ThreeJSMaterial> Materials, IList<ThreeJSMesh> Meshes, IList<ThreeJSTexture> Textures, bool Initialized) : this()
    {
      this.Geometries = Geometries;
      this.Materials = Materials;
      this.Meshes = Meshes;
      this.Textures = Textures;
      this.Initialized = Initialized;
    }

    /// <summary>
    /// Reads the scene struct, replacing each list property with a newly built list; a throw midway
    /// leaves earlier lists assigned and later ones untouched.
    /// </summary>
    public void Read (TProtocol iprot)
    {
      // Balanced by the finally block so the depth count returns to its start even when a nested
      // element read throws.
      iprot.IncrementRecursionDepth();
      try
      {
        bool isset_Geometries = false;
        bool isset_Materials = false;
        bool isset_Meshes = false;
        bool isset_Textures = false;
        bool isset_Initialized = false;
        TField field;
        iprot.ReadStructBegin();
        while (true)
        {
          // Fields arrive in any order until the Stop marker; a repeated list field builds a new
          // list and discards the one read before.
          field = iprot.ReadFieldBegin();
          if (field.Type == TType.Stop) {
            break;
          }
          switch (field.ID)
          {
            case 1:
              if (field.Type == TType.List) {
                {
                  // The header gives the element count; the loop reads exactly that many structs,
                  // so a count of 0 yields an empty list and still marks the field as set.
                  TList _list9 = iprot.ReadListBegin();
                  Geometries = new List<ThreeJSGeometry>(_list9.Count);
                  for( int _i10 = 0; _i10 < _list9.Count; ++_i10)
                  {
                    // Each element is a fresh object that reads its own struct, one recursion
                    // level deeper.
                    ThreeJSGeometry _elem11 = new ThreeJSGeometry();
                    _elem11.Read(iprot);
                    Geometries.Add(_elem11);
                  }
                  // ReadListEnd closes the list before ReadFieldEnd closes the field; the calls
                  // must pair up in this order.
                  iprot.ReadListEnd();
                }
                isset_Geometries = true;
              } else { 
                TProtocolUtil.Skip(iprot, field.Type);
              }
              break;
            case 2:
              if (field.Type == TType.List) {
                {
                  TList _list12 = iprot.ReadListBegin();
                  Materials = new List<ThreeJSMaterial>(_list12.Count);
                  for( int _i13 = 0; _i13 < _list12.Count; ++_i13)
                  {
                    ThreeJSMaterial _elem14 = new ThreeJSMaterial();
                    _elem14.Read(iprot);
                    Materials.Add(_elem14);
                  }
                  iprot.ReadListEnd();
                }
                isset_Materials = true;
              } else { 
                TProtocolUtil.Skip(iprot, field.Type);
              }
              break;
            case 3:
              if (field.Type == TType.List) {
                {
                  TList _list15 = iprot.ReadListBegin();
                  Meshes = new List<ThreeJSMesh>(_list15.Count);
                  for( int _i16 = 0; _i16 < _list15.Count; ++_i16)
                  {
                    ThreeJSMesh _elem17 = new ThreeJSMesh();
                    _elem17.Read(iprot);
                    Meshes.Add(_elem17);
                  }
                  iprot.ReadListEnd();
                }
                isset_Meshes = true;
              } else { 
                TProtocolUtil.Skip(iprot, field.Type);
              }
              break;
            case 4:
              if (field.Type == TType.List) {
                {
                  TList _list18 = iprot.ReadListBegin();
                  Textures = new List<ThreeJSTexture>(_list18.Count);
                  for( int _i19 = 0; _i19 < _list18.Count; ++_i19)
                  {
                    ThreeJSTexture _elem20 = new ThreeJSTexture();
                    _elem20.Read(iprot);
                    Textures.Add(_elem20);
                  }
                  iprot.ReadListEnd();
                }
                isset_Textures = true;
              } else { 
                TProtocolUtil.Skip(iprot, field.Type);
              }
              break;
            // Field 5 must carry the Bool type; any other type is skipped and the missing-field
            // check below then throws.
            case 5:
              if (field.Type == TType.Bool) {
                Initialized = iprot.ReadBool();
                isset_Initialized = true;
              } else { 
                TProtocolUtil.Skip(iprot, field.Type);
              }
              break;
            // Unknown IDs are skipped whole, including nested lists or structs, so data with extra
            // fields still reads.
            default: 
              TProtocolUtil.Skip(iprot, field.Type);
              break;
          }
          iprot.ReadFieldEnd();
        }
        iprot.ReadStructEnd();
        // Checked only after ReadStructEnd, so the whole struct is consumed before a missing field
        // raises INVALID_DATA.
        if (!isset_Geometries)
          throw new TProtocolException(TProtocolException.INVALID_DATA);
        if (!isset_Materials)
          throw new TProtocolException(TProtocolException.INVALID_DATA);
        if (!isset_Meshes)
          throw new TProtocolException(TProtocolException.INVALID_DATA);
        if (!isset_Textures)
          throw new TProtocolException(TProtocolException.INVALID_DATA);
        if (!isset_Initialized)
          throw new TProtocolException(TProtocolException.INVALID_DATA);
      }
      finally
      {
        iprot.DecrementRecursionDepth();
      }
    }

    /// <summary>
    /// Writes all five fields in ID order; each list header carries the Struct element type and the
    /// current Count, followed by that many element structs.
    /// </summary>
    public void Write(TProtocol oprot) {
      oprot.IncrementRecursionDepth();
      try
      {
        TStruct struc = new TStruct("ThreeJSScene");
        oprot.WriteStructBegin(struc);
        TField field = new TField();
        field.Name = "Geometries";
        field.Type = TType.List;
        field.ID = 1;
        oprot.WriteFieldBegin(field);
        {
          // Geometries.Count is read here, so a null list throws before any element is written;
          // the header count must match the elements that follow.
          oprot.WriteListBegin(new TList(TType.Struct, Geometries.Count));
          foreach (ThreeJSGeometry _iter21 in Geometries)
          {
            _iter21.Write(oprot);
          }
          oprot.WriteListEnd();
        }
        oprot.WriteFieldEnd();
        field.Name = "Materials";
        field.Type = TType.List;
        field.ID = 2;
        oprot.WriteFieldBegin(field);
        {
          oprot.WriteListBegin(new TList(TType.Struct, Materials.Count));
          foreach (ThreeJSMaterial _iter22 in Materials)
          {
            _iter22.Write(oprot);
          }
          oprot.WriteListEnd();
        }
        oprot.WriteFieldEnd();
        field.Name = "Meshes";
        field.Type = TType.List;
        field.ID = 3;
        oprot.WriteFieldBegin(field);
        {
          oprot.WriteListBegin(new TList(TType.Struct, Meshes.Count));
          foreach (ThreeJSMesh _iter23 in Meshes)
          {
            _iter23.Write(oprot);
          }
          oprot.WriteListEnd();
        }
        oprot.WriteFieldEnd();
        field.Name = "Textures";
        field.Type = TType.List;
        field.ID = 4;
        oprot.WriteFieldBegin(field);
        {
          oprot.WriteListBegin(new TList(TType.Struct, Textures.Count));
          foreach (ThreeJSTexture _iter24 in Textures)
          {
            _iter24.Write(oprot);
          }
          oprot.WriteListEnd();
        }
        oprot.WriteFieldEnd();
        field.Name = "Initialized";
        field.Type = TType.Bool;
        field.ID = 5;
        oprot.WriteFieldBegin(field);
        oprot.WriteBool(Initialized);
        oprot.WriteFieldEnd();
        // The Stop marker tells Read where the struct ends.
        oprot.WriteFieldStop();
        oprot.WriteStructEnd();
      }
      finally
      {
        oprot.DecrementRecursionDepth();
      }
    }

    /// <summary>
    /// Lists must hold equal elements in the same order to compare equal; a null argument or
    /// another type gives false.
    /// </summary>
    public override bool Equals(object that)
    {
      var other = that as ThreeJSScene;
      if (other == null) return false;
      if (ReferenceEquals(this, other)) return true;
      return TCollections.Equals(Geometries, other.Geometries)
        && TCollections.Equals(Materials, other.Materials)
        && TCollections.Equals(Meshes, other.Meshes)
        && TCollections.Equals(Textures, other.Textures)
        && System.Object.Equals(Initialized, other.Initialized);
    }

    public override int GetHashCode() {
      int hashcode = 0;
      unchecked {
        // Each list is hashed from its elements so the result agrees with Equals; a scene whose
        // lists change after it is used as a dictionary key will hash differently.
        hashcode = (hashcode * 397) ^ TCollections.GetHashCode(Geometries);
        hashcode = (hashcode * 397) ^ TCollections.GetHashCode(Materials);
        hashcode = (hashcode * 397) ^ TCollections.GetHashCode(Meshes);
        hashcode = (hashcode * 397) ^ TCollections.GetHashCode(Textures);
        // A bool hashes as 1 for true and 0 for false, so Initialized only flips the lowest bit in
        // this last step.
        hashcode = (hashcode * 397) ^ Initialized.GetHashCode();
      }
      return hashcode;
    }

    public override string ToString()
    {
      // Lists are appended as objects, so the text shows what each list's ToString returns rather
      // than its elements one by one.
      StringBuilder __sb = new StringBuilder("ThreeJSScene(");
      __sb.Append("Geometries: ");
      __sb.Append(Geometries);
      __sb.Append(", Materials: ");
      __sb.Append(Materials);
      __sb.Append(", Meshes: ");
      __sb.Append(Meshes);
      __sb.Append(", Textures: ");
      __sb.Append(Textures);
      __sb.Append(", Initialized: ");
      __sb.Append(Initialized);
      __sb.Append(")");
      return __sb.ToString();
    }

  }

}
