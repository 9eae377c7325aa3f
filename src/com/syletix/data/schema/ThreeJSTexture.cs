/*
 * Carries one texture record of an id string, a 64-bit hash, a source string, raw image bytes, a
 * flip flag, four doubles for offset and repeat, and a 16-bit wrap value, and moves it to and from
 * a Thrift protocol. Read accepts the ten fields in any order by ID and rejects the struct if any
 * is absent or has the wrong wire type. Write emits IDs 1 to 10 in order. Equals compares the byte
 * array by content, matching how GetHashCode hashes it, so equal textures hash alike.
 */
using System;
using System.Text;
using Thrift;
using Thrift.Collections;
using Thrift.Protocol;
using Thrift.Transport;


namespace com.syletix.data.schema {
  [Serializable]
  public class ThreeJSTexture : TBase
  {

    public string Uuid { get; set; }

    public long SourceHash { get; set; }

    public string Src { get; set; }

    /// <summary>
    /// Raw bytes, not text: they travel as Thrift binary, which shares the String wire type.
    /// </summary>
    public byte[] TextureDataUri { get; set; }

    public bool FlipY { get; set; }

    /// <summary>
    /// Offsets and repeats are 64-bit doubles sent with the Double type as fields 6 to 9.
    /// </summary>
    public double OffsetX { get; set; }

    public double OffsetY { get; set; }

    public double RepeatX { get; set; }

    public double RepeatY { get; set; }

    /// <summary>
    /// A 16-bit value sent as I16; Read rejects the struct if field 10 arrives with any other type.
    /// </summary>
    public short WrapS { get; set; }

    public ThreeJSTexture()
    {
    }

    /// <summary>
    /// Stores the byte array by reference, so changing it afterwards changes this texture's
    /// content, equality and hash.
    /// </summary>
    public ThreeJSTexture(string Uuid, long SourceHash, string Src, byte[] TextureDataUri, bool FlipY, double OffsetX, double OffsetY, double RepeatX, double RepeatY, short WrapS) : this()
    {
      this.Uuid = Uuid;
      this.SourceHash = SourceHash;
      this.Src = Src;
      this.TextureDataUri = TextureDataUri;
      this.FlipY = FlipY;
      this.OffsetX = OffsetX;
      this.OffsetY = OffsetY;
      this.RepeatX = RepeatX;
      this.RepeatY = RepeatY;
      this.WrapS = WrapS;
    }

    /// <summary>
    /// Fills the properties as fields are read, so an exception midway leaves a partly updated
    /// texture.
    /// </summary>
    public void Read (TProtocol iprot)
    {
      // Marks one nesting level for the protocol's depth bound; the finally block restores it
      // whether or not reading succeeds.
      iprot.IncrementRecursionDepth();
      try
      {
        // One flag per required field; a flag becomes true only when its field arrives with the
        // expected type.
        bool isset_Uuid = false;
        bool isset_SourceHash = false;
        bool isset_Src = false;
        bool isset_TextureDataUri = false;
        bool isset_FlipY = false;
        bool isset_OffsetX = false;
        bool isset_OffsetY = false;
        bool isset_RepeatX = false;
        bool isset_RepeatY = false;
        bool isset_WrapS = false;
        TField field;
        iprot.ReadStructBegin();
        while (true)
        {
          field = iprot.ReadFieldBegin();
          // Stop ends the field loop; a field seen twice keeps the value read last.
          if (field.Type == TType.Stop) {
            break;
          }
          switch (field.ID)
          {
            case 1:
              if (field.Type == TType.String) {
                Uuid = iprot.ReadString();
                isset_Uuid = true;
              } else { 
                TProtocolUtil.Skip(iprot, field.Type);
              }
              break;
            case 2:
              if (field.Type == TType.I64) {
                SourceHash = iprot.ReadI64();
                isset_SourceHash = true;
              } else { 
                TProtocolUtil.Skip(iprot, field.Type);
              }
              break;
            case 3:
              if (field.Type == TType.String) {
                Src = iprot.ReadString();
                isset_Src = true;
              } else { 
                TProtocolUtil.Skip(iprot, field.Type);
              }
              break;
            case 4:
              // Field 4 is declared with the String wire type yet read with ReadBinary, which
              // returns the bytes without text decoding.
              if (field.Type == TType.String) {
                TextureDataUri = iprot.ReadBinary();
                isset_TextureDataUri = true;
              } else { 
                TProtocolUtil.Skip(iprot, field.Type);
              }
              break;
            case 5:
              if (field.Type == TType.Bool) {
                FlipY = iprot.ReadBool();
                isset_FlipY = true;
              } else { 
                TProtocolUtil.Skip(iprot, field.Type);
              }
              break;
            case 6:
              // Doubles must arrive typed Double; an integer-typed field with ID 6 to 9 is
              // skipped, not converted, and the check below then fails.
              if (field.Type == TType.Double) {
                OffsetX = iprot.ReadDouble();
                isset_OffsetX = true;
              } else { 
                TProtocolUtil.Skip(iprot, field.Type);
              }
              break;
            case 7:
              if (field.Type == TType.Double) {
                OffsetY = iprot.ReadDouble();
                isset_OffsetY = true;
              } else { 
                TProtocolUtil.Skip(iprot, field.Type);
              }
              break;
            case 8:
              if (field.Type == TType.Double) {
                RepeatX = iprot.ReadDouble();
                isset_RepeatX = true;
              } else { 
                TProtocolUtil.Skip(iprot, field.Type);
              }
              break;
            case 9:
              if (field.Type == TType.Double) {
                RepeatY = iprot.ReadDouble();
                isset_RepeatY = true;
              } else { 
                TProtocolUtil.Skip(iprot, field.Type);
              }
              break;
            case 10:
              if (field.Type == TType.I16) {
                WrapS = iprot.ReadI16();
                isset_WrapS = true;
              } else { 
                TProtocolUtil.Skip(iprot, field.Type);
              }
              break;
            // Unrecognized IDs are skipped so data with extra fields still reads.
            default: 
              TProtocolUtil.Skip(iprot, field.Type);
              break;
          }
          iprot.ReadFieldEnd();
        }
        iprot.ReadStructEnd();
        // Runs only after the whole struct is consumed; the first missing field in ID order raises
        // INVALID_DATA.
        if (!isset_Uuid)
          throw new TProtocolException(TProtocolException.INVALID_DATA);
        if (!isset_SourceHash)
          throw new TProtocolException(TProtocolException.INVALID_DATA);
        if (!isset_Src)
          throw new TProtocolException(TProtocolException.INVALID_DATA);
        if (!isset_TextureDataUri)
          throw new TProtocolException(TProtocolException.INVALID_DATA);
        if (!isset_FlipY)
          throw new TProtocolException(TProtocolException.INVALID_DATA);
        if (!isset_OffsetX)
          throw new TProtocolException(TProtocolException.INVALID_DATA);
        if (!isset_OffsetY)
          throw new TProtocolException(TProtocolException.INVALID_DATA);
        if (!isset_RepeatX)
          throw new TProtocolException(TProtocolException.INVALID_DATA);
        if (!isset_RepeatY)
          throw new TProtocolException(TProtocolException.INVALID_DATA);
        if (!isset_WrapS)
          throw new TProtocolException(TProtocolException.INVALID_DATA);
      }
      finally
      {
        iprot.DecrementRecursionDepth();
      }
    }

    /// <summary>
    /// Writes every field in ID order, none optional, then Stop; Uuid, Src and TextureDataUri are
    /// handed to the protocol as they are.
    /// </summary>
    public void Write(TProtocol oprot) {
      oprot.IncrementRecursionDepth();
      try
      {
        TStruct struc = new TStruct("ThreeJSTexture");
        oprot.WriteStructBegin(struc);
        TField field = new TField();
        field.Name = "Uuid";
        field.Type = TType.String;
        field.ID = 1;
        oprot.WriteFieldBegin(field);
        oprot.WriteString(Uuid);
        oprot.WriteFieldEnd();
        field.Name = "SourceHash";
        field.Type = TType.I64;
        field.ID = 2;
        oprot.WriteFieldBegin(field);
        oprot.WriteI64(SourceHash);
        oprot.WriteFieldEnd();
        field.Name = "Src";
        field.Type = TType.String;
        field.ID = 3;
        oprot.WriteFieldBegin(field);
        oprot.WriteString(Src);
        oprot.WriteFieldEnd();
        // The field header says String, the type Read expects for ID 4, while WriteBinary sends
        // the raw bytes.
        field.Name = "TextureDataUri";
        field.Type = TType.String;
        field.ID = 4;
        oprot.WriteFieldBegin(field);
        oprot.WriteBinary(TextureDataUri);
        oprot.WriteFieldEnd();
        field.Name = "FlipY";
        field.Type = TType.Bool;
        field.ID = 5;
        oprot.WriteFieldBegin(field);
        oprot.WriteBool(FlipY);
        oprot.WriteFieldEnd();
        field.Name = "OffsetX";
        field.Type = TType.Double;
        field.ID = 6;
        oprot.WriteFieldBegin(field);
        oprot.WriteDouble(OffsetX);
        oprot.WriteFieldEnd();
        field.Name = "OffsetY";
        field.Type = TType.Double;
        field.ID = 7;
        oprot.WriteFieldBegin(field);
        oprot.WriteDouble(OffsetY);
        oprot.WriteFieldEnd();
        field.Name = "RepeatX";
        field.Type = TType.Double;
        field.ID = 8;
        oprot.WriteFieldBegin(field);
        oprot.WriteDouble(RepeatX);
        oprot.WriteFieldEnd();
        field.Name = "RepeatY";
        field.Type = TType.Double;
        field.ID = 9;
        oprot.WriteFieldBegin(field);
        oprot.WriteDouble(RepeatY);
        oprot.WriteFieldEnd();
        field.Name = "WrapS";
        field.Type = TType.I16;
        field.ID = 10;
        oprot.WriteFieldBegin(field);
        oprot.WriteI16(WrapS);
        oprot.WriteFieldEnd();
        oprot.WriteFieldStop();
        oprot.WriteStructEnd();
      }
      finally
      {
        // Restores the depth count raised at the start, also when a write throws.
        oprot.DecrementRecursionDepth();
      }
    }

    /// <summary>
    /// Returns false for null or a non-texture argument. Doubles go through Object.Equals, so two
    /// NaN offsets compare equal, unlike with the == operator.
    /// </summary>
    public override bool Equals(object that)
    {
      var other = that as ThreeJSTexture;
      if (other == null) return false;
      if (ReferenceEquals(this, other)) return true;
      // Uuid and Src compare as strings by value, with two nulls equal; the byte arrays compare
      // element by element.
      return System.Object.Equals(Uuid, other.Uuid)
        && System.Object.Equals(SourceHash, other.SourceHash)
        && System.Object.Equals(Src, other.Src)
        && TCollections.Equals(TextureDataUri, other.TextureDataUri)
        && System.Object.Equals(FlipY, other.FlipY)
        && System.Object.Equals(OffsetX, other.OffsetX)
        && System.Object.Equals(OffsetY, other.OffsetY)
        && System.Object.Equals(RepeatX, other.RepeatX)
        && System.Object.Equals(RepeatY, other.RepeatY)
        && System.Object.Equals(WrapS, other.WrapS);
    }

    /// <summary>
    /// The byte array is hashed by its content, as Equals compares it. A null Uuid or Src hashes
    /// as 0.
    /// </summary>
    public override int GetHashCode() {
      int hashcode = 0;
      unchecked {
        hashcode = (hashcode * 397) ^ (Uuid == null ? 0 : Uuid.GetHashCode());
        // A long hashes as the XOR of its low and high 32 bits; SourceHash 1 gives 1, so after
        // this step the running value is the Uuid hash times 397, XOR 1.
        hashcode = (hashcode * 397) ^ SourceHash.GetHashCode();
        hashcode = (hashcode * 397) ^ (Src == null ? 0 : Src.GetHashCode());
        hashcode = (hashcode * 397) ^ TCollections.GetHashCode(TextureDataUri);
        // FlipY contributes 1 when true and 0 when false.
        hashcode = (hashcode * 397) ^ FlipY.GetHashCode();
        hashcode = (hashcode * 397) ^ OffsetX.GetHashCode();
        hashcode = (hashcode * 397) ^ OffsetY.GetHashCode();
        hashcode = (hashcode * 397) ^ RepeatX.GetHashCode();
        hashcode = (hashcode * 397) ^ RepeatY.GetHashCode();
        hashcode = (hashcode * 397) ^ WrapS.GetHashCode();
      }
      return hashcode;
    }

    public override string ToString()
    {
      // A null Uuid or Src appends nothing; the byte array is appended as an object, so the text
      // shows its ToString result rather than its bytes.
      StringBuilder __sb = new StringBuilder("ThreeJSTexture(");
      __sb.Append("Uuid: ");
      __sb.Append(Uuid);
      __sb.Append(", SourceHash: ");
      __sb.Append(SourceHash);
      __sb.Append(", Src: ");
      __sb.Append(Src);
      __sb.Append(", TextureDataUri: ");
      __sb.Append(TextureDataUri);
      __sb.Append(", FlipY: ");
      __sb.Append(FlipY);
      __sb.Append(", OffsetX: ");
      __sb.Append(OffsetX);
      __sb.Append(", OffsetY: ");
      __sb.Append(OffsetY);
      __sb.Append(", RepeatX: ");
      __sb.Append(RepeatX);
      __sb.Append(", RepeatY: ");
      __sb.Append(RepeatY);
      __sb.Append(", WrapS: ");
      __sb.Append(WrapS);
      __sb.Append(")");
      return __sb.ToString();
    }

  }

}
