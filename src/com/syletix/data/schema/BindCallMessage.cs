/*
 * Defines a Thrift message struct that carries a binding name, a request ID, two optional nested
 * structs, an optional type string and ten argument slots. Each slot holds a name, a string value
 * and a nullable numeric value. Read takes fields off a TProtocol by numeric field ID, and Write
 * emits them in ascending ID order, so the IDs in both methods must match each other and whatever
 * produces or consumes this struct on the other side of the wire. BindingName and RequestID are
 * the only fields Read insists on; every other property may be absent. Equals, GetHashCode and
 * ToString all cover the same 35 properties, so adding a field means touching all five methods.
 */
namespace com.syletix.data.schema
{
  using System;
  using System.Text;
  using Thrift;
  using Thrift.Collections;
  using Thrift.Protocol;
  using Thrift.Transport;

  /// <summary>
  /// Marks the type for .NET runtime serialization, which is independent of the Thrift wire format
  /// that Read and Write produce and consume.
  /// </summary>
  [Serializable]
  public class BindCallMessage : TBase, TAbstractBase
  {

    /// <summary>
    /// Field ID 1, string, required: Read throws if it never arrives, and Write writes it
    /// unconditionally, even when it is null.
    /// </summary>
    public string BindingName { get; set; }

    /// <summary>
    /// Field ID 2, i32, required. Being a non-nullable int, it cannot show absence in memory, so
    /// Read tracks its arrival with a separate flag; a legitimately sent 0 and a missing field
    /// differ only on the wire.
    /// </summary>
    public int RequestID { get; set; }

    /// <summary>
    /// Field ID 3, nested struct, optional: Write skips it when null, and each time Read meets
    /// field 3 it replaces it with a fresh instance.
    /// </summary>
    public ThreeJSUpdate ThreeJSUpdate { get; set; }

    /// <summary>
    /// Field ID 4, nested struct, optional, handled the same way as field 3.
    /// </summary>
    public ThreeJSScene ThreeJSScene { get; set; }

    /// <summary>
    /// Field ID 5, optional string, written only when non-null.
    /// </summary>
    public string ArgumentObjectType { get; set; }

    /// <summary>
    /// Argument slots follow a fixed layout: slot k uses ID 6+3k for its name, 7+3k for its string
    /// value and 8+3k for its numeric value. For example, slot 2 maps to 12, 13 and 14, and slot 9
    /// to 33, 34 and 35.
    /// </summary>
    public string ArgumentObjectArg0Name { get; set; }

    /// <summary>
    /// Slot 0 string value, field ID 7. Both value properties of a slot may be set at once; nothing
    /// here enforces that only one is used.
    /// </summary>
    public string ArgumentObjectArg0StringValue { get; set; }

    /// <summary>
    /// Nullable so that null can mean absent: Write skips a null value but does write 0.0, so zero
    /// and missing remain distinguishable on the wire.
    /// </summary>
    public double? ArgumentObjectArg0NumericValue { get; set; }

    /// <summary>
    /// Slot 1, field IDs 9, 10 and 11 for name, string value and numeric value.
    /// </summary>
    public string ArgumentObjectArg1Name { get; set; }

    public string ArgumentObjectArg1StringValue { get; set; }

    public double? ArgumentObjectArg1NumericValue { get; set; }

    /// <summary>
    /// Slot 2, field IDs 12, 13 and 14.
    /// </summary>
    public string ArgumentObjectArg2Name { get; set; }

    public string ArgumentObjectArg2StringValue { get; set; }

    public double? ArgumentObjectArg2NumericValue { get; set; }

    /// <summary>
    /// Slot 3, field IDs 15, 16 and 17.
    /// </summary>
    public string ArgumentObjectArg3Name { get; set; }

    public string ArgumentObjectArg3StringValue { get; set; }

    public double? ArgumentObjectArg3NumericValue { get; set; }

    /// <summary>
    /// Slot 4, field IDs 18, 19 and 20 (6 + 3×4 = 18).
    /// </summary>
    public string ArgumentObjectArg4Name { get; set; }

    public string ArgumentObjectArg4StringValue { get; set; }

    public double? ArgumentObjectArg4NumericValue { get; set; }

    /// <summary>
    /// Slot 5, field IDs 21, 22 and 23.
    /// </summary>
    public string ArgumentObjectArg5Name { get; set; }

    public string ArgumentObjectArg5StringValue { get; set; }

    public double? ArgumentObjectArg5NumericValue { get; set; }

    /// <summary>
    /// Slot 6, field IDs 24, 25 and 26.
    /// </summary>
    public string ArgumentObjectArg6Name { get; set; }

    public string ArgumentObjectArg6StringValue { get; set; }

    public double? ArgumentObjectArg6NumericValue { get; set; }

    /// <summary>
    /// Slot 7, field IDs 27, 28 and 29.
    /// </summary>
    public string ArgumentObjectArg7Name { get; set; }

    public string ArgumentObjectArg7StringValue { get; set; }

    public double? ArgumentObjectArg7NumericValue { get; set; }

    /// <summary>
    /// Slot 8, field IDs 30, 31 and 32.
    /// </summary>
    public string ArgumentObjectArg8Name { get; set; }

    public string ArgumentObjectArg8StringValue { get; set; }

    public double? ArgumentObjectArg8NumericValue { get; set; }

    /// <summary>
    /// Slot 9, field IDs 33, 34 and 35, the highest IDs the struct uses.
    /// </summary>
    public string ArgumentObjectArg9Name { get; set; }

    public string ArgumentObjectArg9StringValue { get; set; }

    public double? ArgumentObjectArg9NumericValue { get; set; }

    /// <summary>
    /// Leaves every reference and nullable property null and RequestID at 0. This is the state a
    /// fresh instance has before Read fills it.
    /// </summary>
    public BindCallMessage()
    {
    }

    /// <summary>
    /// Sets the two fields that Read requires on the receiving side; the optional ones stay null,
    /// and Write leaves them out until they are assigned.
    /// </summary>
    public BindCallMessage(string BindingName, int RequestID) : this()
    {
      this.BindingName = BindingName;
      this.RequestID = RequestID;
    }

    /// <summary>
    /// Fills this instance from the protocol, one field at a time, until the stop marker. Only the
    /// fields present are assigned, so if the instance is reused, properties missing from the new
    /// message keep their earlier values. The method throws TProtocolException with INVALID_DATA if
    /// field 1 or 2 never arrived with the right type.
    /// </summary>
    public void Read (TProtocol iprot)
    {
      // Paired with the decrement in the finally block so the protocol can bound how deeply
      // structs nest; the nested Read calls for fields 3 and 4 raise the depth again.
      iprot.IncrementRecursionDepth();
      try
      {
        // These flags record whether a required field was actually read. The property values alone
        // cannot tell, because RequestID defaults to 0 and BindingName may already hold a value
        // from an earlier read.
        bool isset_BindingName = false;
        bool isset_RequestID = false;
        TField field;
        iprot.ReadStructBegin();
        // Fields may arrive in any order and may repeat; a repeated ID simply overwrites the
        // earlier value.
        while (true)
        {
          field = iprot.ReadFieldBegin();
          // The stop marker ends the struct. A writer that omits it would leave this loop
          // consuming the next data in the stream.
          if (field.Type == TType.Stop) { 
            break;
          }
          // Dispatch is by numeric ID only; the field names written by Write play no part in
          // matching here.
          switch (field.ID)
          {
            case 1:
              // A field whose ID is known but whose type does not match is skipped, not rejected.
              // For field 1 this leaves the flag false, so the message fails at the end check
              // rather than here.
              if (field.Type == TType.String) {
                BindingName = iprot.ReadString();
                isset_BindingName = true;
              } else { 
                // Skip consumes the value of the declared type so that the stream stays aligned on
                // the next field header.
                TProtocolUtil.Skip(iprot, field.Type);
              }
              break;
            case 2:
              if (field.Type == TType.I32) {
                // Reaching this line marks RequestID as present even when the value is 0.
                RequestID = iprot.ReadI32();
                isset_RequestID = true;
              } else { 
                TProtocolUtil.Skip(iprot, field.Type);
              }
              break;
            case 3:
              if (field.Type == TType.Struct) {
                // A new instance is created before reading, so a second field 3 in the same
                // message replaces the first rather than merging into it.
                ThreeJSUpdate = new ThreeJSUpdate();
                ThreeJSUpdate.Read(iprot);
              } else { 
                TProtocolUtil.Skip(iprot, field.Type);
              }
              break;
            case 4:
              if (field.Type == TType.Struct) {
                // Same pattern as field 3: fresh instance, then a nested read that uses the same
                // protocol and depth counter.
                ThreeJSScene = new ThreeJSScene();
                ThreeJSScene.Read(iprot);
              } else { 
                TProtocolUtil.Skip(iprot, field.Type);
              }
              break;
            case 5:
              if (field.Type == TType.String) {
                // Optional fields from here on have no presence flag; their being non-null after
                // Read is the only sign that they arrived.
                ArgumentObjectType = iprot.ReadString();
              } else { 
                TProtocolUtil.Skip(iprot, field.Type);
              }
              break;
            case 6:
              if (field.Type == TType.String) {
                // Start of the argument slots; cases 6 to 35 follow the 6+3k, 7+3k, 8+3k layout
                // described at the properties.
                ArgumentObjectArg0Name = iprot.ReadString();
              } else { 
                TProtocolUtil.Skip(iprot, field.Type);
              }
              break;
            case 7:
              if (field.Type == TType.String) {
                ArgumentObjectArg0StringValue = iprot.ReadString();
              } else { 
                TProtocolUtil.Skip(iprot, field.Type);
              }
              break;
            case 8:
              // Numeric slot values must arrive as doubles; an integer-typed value under this ID
              // is skipped and the property keeps its previous value.
              if (field.Type == TType.Double) {
                ArgumentObjectArg0NumericValue = iprot.ReadDouble();
              } else { 
                TProtocolUtil.Skip(iprot, field.Type);
              }
              break;
            case 9:
              if (field.Type == TType.String) {
                ArgumentObjectArg1Name = iprot.ReadString();
              } else { 
                TProtocolUtil.Skip(iprot, field.Type);
              }
              break;
            case 10:
              if (field.Type == TType.String) {
                ArgumentObjectArg1StringValue = iprot.ReadString();
              } else { 
                TProtocolUtil.Skip(iprot, field.Type);
              }
              break;
            case 11:
              if (field.Type == TType.Double) {
                ArgumentObjectArg1NumericValue = iprot.ReadDouble();
              } else { 
                TProtocolUtil.Skip(iprot, field.Type);
              }
              break;
            case 12:
              if (field.Type == TType.String) {
                ArgumentObjectArg2Name = iprot.ReadString();
              } else { 
                TProtocolUtil.Skip(iprot, field.Type);
              }
              break;
            case 13:
              if (field.Type == TType.String) {
                ArgumentObjectArg2StringValue = iprot.ReadString();
              } else { 
                TProtocolUtil.Skip(iprot, field.Type);
              }
              break;
            case 14:
              if (field.Type == TType.Double) {
                ArgumentObjectArg2NumericValue = iprot.ReadDouble();
              } else { 
                TProtocolUtil.Skip(iprot, field.Type);
              }
              break;
            case 15:
              if (field.Type == TType.String) {
                ArgumentObjectArg3Name = iprot.ReadString();
              } else { 
                TProtocolUtil.Skip(iprot, field.Type);
              }
              break;
            case 16:
              if (field.Type == TType.String) {
                ArgumentObjectArg3StringValue = iprot.ReadString();
              } else { 
                TProtocolUtil.Skip(iprot, field.Type);
              }
              break;
            case 17:
              if (field.Type == TType.Double) {
                ArgumentObjectArg3NumericValue = iprot.ReadDouble();
              } else { 
                TProtocolUtil.Skip(iprot, field.Type);
              }
              break;
            case 18:
              if (field.Type == TType.String) {
                ArgumentObjectArg4Name = iprot.ReadString();
              } else { 
                TProtocolUtil.Skip(iprot, field.Type);
              }
              break;
            case 19:
              if (field.Type == TType.String) {
                ArgumentObjectArg4StringValue = iprot.ReadString();
              } else { 
                TProtocolUtil.Skip(iprot, field.Type);
              }
              break;
            case 20:
              if (field.Type == TType.Double) {
                ArgumentObjectArg4NumericValue = iprot.ReadDouble();
              } else { 
                TProtocolUtil.Skip(iprot, field.Type);
              }
              break;
            case 21:
              if (field.Type == TType.String) {
                ArgumentObjectArg5Name = iprot.ReadString();
              } else { 
                TProtocolUtil.Skip(iprot, field.Type);
              }
              break;
            case 22:
              if (field.Type == TType.String) {
                ArgumentObjectArg5StringValue = iprot.ReadString();
              } else { 
                TProtocolUtil.Skip(iprot, field.Type);
              }
              break;
            case 23:
              if (field.Type == TType.Double) {
                ArgumentObjectArg5NumericValue = iprot.ReadDouble();
              } else { 
                TProtocolUtil.Skip(iprot, field.Type);
              }
              break;
            case 24:
              if (field.Type == TType.String) {
                ArgumentObjectArg6Name = iprot.ReadString();
              } else { 
                TProtocolUtil.Skip(iprot, field.Type);
              }
              break;
            case 25:
              if (field.Type == TType.String) {
                ArgumentObjectArg6StringValue = iprot.ReadString();
              } else { 
                TProtocolUtil.Skip(iprot, field.Type);
              }
              break;
            case 26:
              if (field.Type == TType.Double) {
                ArgumentObjectArg6NumericValue = iprot.ReadDouble();
              } else { 
                TProtocolUtil.Skip(iprot, field.Type);
              }
              break;
            case 27:
              if (field.Type == TType.String) {
                ArgumentObjectArg7Name = iprot.ReadString();
              } else { 
                TProtocolUtil.Skip(iprot, field.Type);
              }
              break;
            case 28:
              if (field.Type == TType.String) {
                ArgumentObjectArg7StringValue = iprot.ReadString();
              } else { 
                TProtocolUtil.Skip(iprot, field.Type);
              }
              break;
            case 29:
              if (field.Type == TType.Double) {
                ArgumentObjectArg7NumericValue = iprot.ReadDouble();
              } else { 
                TProtocolUtil.Skip(iprot, field.Type);
              }
              break;
            case 30:
              if (field.Type == TType.String) {
                ArgumentObjectArg8Name = iprot.ReadString();
              } else { 
                TProtocolUtil.Skip(iprot, field.Type);
              }
              break;
            case 31:
              if (field.Type == TType.String) {
                ArgumentObjectArg8StringValue = iprot.ReadString();
              } else { 
                TProtocolUtil.Skip(iprot, field.Type);
              }
              break;
            case 32:
              if (field.Type == TType.Double) {
                ArgumentObjectArg8NumericValue = iprot.ReadDouble();
              } else { 
                TProtocolUtil.Skip(iprot, field.Type);
              }
              break;
            case 33:
              if (field.Type == TType.String) {
                ArgumentObjectArg9Name = iprot.ReadString();
              } else { 
                TProtocolUtil.Skip(iprot, field.Type);
              }
              break;
            case 34:
              if (field.Type == TType.String) {
                ArgumentObjectArg9StringValue = iprot.ReadString();
              } else { 
                TProtocolUtil.Skip(iprot, field.Type);
              }
              break;
            case 35:
              if (field.Type == TType.Double) {
                // Field 35 is the last known ID; anything higher falls to the default branch.
                ArgumentObjectArg9NumericValue = iprot.ReadDouble();
              } else { 
                TProtocolUtil.Skip(iprot, field.Type);
              }
              break;
            default: 
              // Unknown IDs are skipped, so a sender that adds new fields can still be read by
              // this version of the struct.
              TProtocolUtil.Skip(iprot, field.Type);
              break;
          }
          // ReadFieldEnd runs after every field, including skipped ones, to keep the protocol's
          // field bookkeeping balanced.
          iprot.ReadFieldEnd();
        }
        // The required-field checks come only after the whole struct is consumed. On failure the
        // stream sits past this struct, while the properties already assigned stay set on the
        // instance.
        iprot.ReadStructEnd();
        if (!isset_BindingName)
          throw new TProtocolException(TProtocolException.INVALID_DATA);
        if (!isset_RequestID)
          throw new TProtocolException(TProtocolException.INVALID_DATA);
      }
      finally
      {
        // Runs on both success and exception, so a failed read does not leave the depth counter
        // raised for later calls on the same protocol.
        iprot.DecrementRecursionDepth();
      }
    }

    /// <summary>
    /// Writes the fields in ascending ID order followed by a stop marker. Fields 1 and 2 are always
    /// emitted; every other field is emitted only when non-null.
    /// </summary>
    public void Write(TProtocol oprot) {
      // Mirrors Read: it bounds the nesting depth while the nested structs for fields 3 and 4
      // write themselves.
      oprot.IncrementRecursionDepth();
      try
      {
        // The struct name goes to WriteStructBegin; whether it appears in the output depends on
        // the protocol in use.
        TStruct struc = new TStruct("BindCallMessage");
        oprot.WriteStructBegin(struc);
        // A single TField is reused for every field: Name, Type and ID are all overwritten before
        // each WriteFieldBegin, so setting one of them and forgetting another would carry the
        // previous field's value forward.
        TField field = new TField();
        field.Name = "BindingName";
        field.Type = TType.String;
        field.ID = 1;
        oprot.WriteFieldBegin(field);
        // No null check here, unlike the optional fields; a null BindingName is passed straight to
        // the protocol.
        oprot.WriteString(BindingName);
        oprot.WriteFieldEnd();
        field.Name = "RequestID";
        field.Type = TType.I32;
        field.ID = 2;
        oprot.WriteFieldBegin(field);
        // RequestID is written even when it is 0, which is what satisfies the reader's presence
        // check for field 2.
        oprot.WriteI32(RequestID);
        oprot.WriteFieldEnd();
        // Optional nested struct: leaving it null omits field 3 entirely, and a reader then keeps
        // whatever its own property already held.
        if (ThreeJSUpdate != null) {
          field.Name = "ThreeJSUpdate";
          field.Type = TType.Struct;
          field.ID = 3;
          oprot.WriteFieldBegin(field);
          // The nested struct writes its own fields and stop marker between this field's begin and
          // end calls.
          ThreeJSUpdate.Write(oprot);
          oprot.WriteFieldEnd();
        }
        if (ThreeJSScene != null) {
          field.Name = "ThreeJSScene";
          field.Type = TType.Struct;
          field.ID = 4;
          oprot.WriteFieldBegin(field);
          ThreeJSScene.Write(oprot);
          oprot.WriteFieldEnd();
        }
        // Optional string: null omits the field, while an empty string is still written.
        if (ArgumentObjectType != null) {
          field.Name = "ArgumentObjectType";
          field.Type = TType.String;
          field.ID = 5;
          oprot.WriteFieldBegin(field);
          oprot.WriteString(ArgumentObjectType);
          oprot.WriteFieldEnd();
        }
        // Argument slots are written name, string value, numeric value, in that order, matching
        // the ascending ID layout.
        if (ArgumentObjectArg0Name != null) {
          field.Name = "ArgumentObjectArg0Name";
          field.Type = TType.String;
          field.ID = 6;
          oprot.WriteFieldBegin(field);
          oprot.WriteString(ArgumentObjectArg0Name);
          oprot.WriteFieldEnd();
        }
        if (ArgumentObjectArg0StringValue != null) {
          field.Name = "ArgumentObjectArg0StringValue";
          field.Type = TType.String;
          field.ID = 7;
          oprot.WriteFieldBegin(field);
          oprot.WriteString(ArgumentObjectArg0StringValue);
          oprot.WriteFieldEnd();
        }
        // The check is for null, not zero, so a value of 0.0 is written and reads back as 0.0
        // rather than as absent.
        if (ArgumentObjectArg0NumericValue != null) {
          field.Name = "ArgumentObjectArg0NumericValue";
          field.Type = TType.Double;
          field.ID = 8;
          oprot.WriteFieldBegin(field);
          // The cast cannot fail here because the enclosing check has already ruled out null.
          oprot.WriteDouble((double)ArgumentObjectArg0NumericValue);
          oprot.WriteFieldEnd();
        }
        if (ArgumentObjectArg1Name != null) {
          field.Name = "ArgumentObjectArg1Name";
          field.Type = TType.String;
          field.ID = 9;
          oprot.WriteFieldBegin(field);
          oprot.WriteString(ArgumentObjectArg1Name);
          oprot.WriteFieldEnd();
        }
        if (ArgumentObjectArg1StringValue != null) {
          field.Name = "ArgumentObjectArg1StringValue";
          field.Type = TType.String;
          field.ID = 10;
          oprot.WriteFieldBegin(field);
          oprot.WriteString(ArgumentObjectArg1StringValue);
          oprot.WriteFieldEnd();
        }
        if (ArgumentObjectArg1NumericValue != null) {
          field.Name = "ArgumentObjectArg1NumericValue";
          field.Type = TType.Double;
          field.ID = 11;
          oprot.WriteFieldBegin(field);
          oprot.WriteDouble((double)ArgumentObjectArg1NumericValue);
          oprot.WriteFieldEnd();
        }
        if (ArgumentObjectArg2Name != null) {
          field.Name = "ArgumentObjectArg2Name";
          field.Type = TType.String;
          field.ID = 12;
          oprot.WriteFieldBegin(field);
          oprot.WriteString(ArgumentObjectArg2Name);
          oprot.WriteFieldEnd();
        }
        if (ArgumentObjectArg2StringValue != null) {
          field.Name = "ArgumentObjectArg2StringValue";
          field.Type = TType.String;
          field.ID = 13;
          oprot.WriteFieldBegin(field);
          oprot.WriteString(ArgumentObjectArg2StringValue);
          oprot.WriteFieldEnd();
        }
        if (ArgumentObjectArg2NumericValue != null) {
          field.Name = "ArgumentObjectArg2NumericValue";
          field.Type = TType.Double;
          field.ID = 14;
          oprot.WriteFieldBegin(field);
          oprot.WriteDouble((double)ArgumentObjectArg2NumericValue);
          oprot.WriteFieldEnd();
        }
        if (ArgumentObjectArg3Name != null) {
          field.Name = "ArgumentObjectArg3Name";
          field.Type = TType.String;
          field.ID = 15;
          oprot.WriteFieldBegin(field);
          oprot.WriteString(ArgumentObjectArg3Name);
          oprot.WriteFieldEnd();
        }
        if (ArgumentObjectArg3StringValue != null) {
          field.Name = "ArgumentObjectArg3StringValue";
          field.Type = TType.String;
          field.ID = 16;
          oprot.WriteFieldBegin(field);
          oprot.WriteString(ArgumentObjectArg3StringValue);
          oprot.WriteFieldEnd();
        }
        if (ArgumentObjectArg3NumericValue != null) {
          field.Name = "ArgumentObjectArg3NumericValue";
          field.Type = TType.Double;
          field.ID = 17;
          oprot.WriteFieldBegin(field);
          oprot.WriteDouble((double)ArgumentObjectArg3NumericValue);
          oprot.WriteFieldEnd();
        }
        if (ArgumentObjectArg4Name != null) {
          field.Name = "ArgumentObjectArg4Name";
          field.Type = TType.String;
          field.ID = 18;
          oprot.WriteFieldBegin(field);
          oprot.WriteString(ArgumentObjectArg4Name);
          oprot.WriteFieldEnd();
        }
        if (ArgumentObjectArg4StringValue != null) {
          field.Name = "ArgumentObjectArg4StringValue";
          field.Type = TType.String;
          field.ID = 19;
          oprot.WriteFieldBegin(field);
          oprot.WriteString(ArgumentObjectArg4StringValue);
          oprot.WriteFieldEnd();
        }
        if (ArgumentObjectArg4NumericValue != null) {
          field.Name = "ArgumentObjectArg4NumericValue";
          field.Type = TType.Double;
          field.ID = 20;
          oprot.WriteFieldBegin(field);
          oprot.WriteDouble((double)ArgumentObjectArg4NumericValue);
          oprot.WriteFieldEnd();
        }
        if (ArgumentObjectArg5Name != null) {
          field.Name = "ArgumentObjectArg5Name";
          field.Type = TType.String;
          field.ID = 21;
          oprot.WriteFieldBegin(field);
          oprot.WriteString(ArgumentObjectArg5Name);
          oprot.WriteFieldEnd();
        }
        if (ArgumentObjectArg5StringValue != null) {
          field.Name = "ArgumentObjectArg5StringValue";
          field.Type = TType.String;
          field.ID = 22;
          oprot.WriteFieldBegin(field);
          oprot.WriteString(ArgumentObjectArg5StringValue);
          oprot.WriteFieldEnd();
        }
        if (ArgumentObjectArg5NumericValue != null) {
          field.Name = "ArgumentObjectArg5NumericValue";
          field.Type = TType.Double;
          field.ID = 23;
          oprot.WriteFieldBegin(field);
          oprot.WriteDouble((double)ArgumentObjectArg5NumericValue);
          oprot.WriteFieldEnd();
        }
        if (ArgumentObjectArg6Name != null) {
          field.Name = "ArgumentObjectArg6Name";
          field.Type = TType.String;
          field.ID = 24;
          oprot.WriteFieldBegin(field);
          oprot.WriteString(ArgumentObjectArg6Name);
          oprot.WriteFieldEnd();
        }
        if (ArgumentObjectArg6StringValue != null) {
          field.Name = "ArgumentObjectArg6StringValue";
          field.Type = TType.String;
          field.ID = 25;
          oprot.WriteFieldBegin(field);
          oprot.WriteString(ArgumentObjectArg6StringValue);
          oprot.WriteFieldEnd();
        }
        if (ArgumentObjectArg6NumericValue != null) {
          field.Name = "ArgumentObjectArg6NumericValue";
          field.Type = TType.Double;
          field.ID = 26;
          oprot.WriteFieldBegin(field);
          oprot.WriteDouble((double)ArgumentObjectArg6NumericValue);
          oprot.WriteFieldEnd();
        }
        if (ArgumentObjectArg7Name != null) {
          field.Name = "ArgumentObjectArg7Name";
          field.Type = TType.String;
          field.ID = 27;
          oprot.WriteFieldBegin(field);
          oprot.WriteString(ArgumentObjectArg7Name);
          oprot.WriteFieldEnd();
        }
        if (ArgumentObjectArg7StringValue != null) {
          field.Name = "ArgumentObjectArg7StringValue";
          field.Type = TType.String;
          field.ID = 28;
          oprot.WriteFieldBegin(field);
          oprot.WriteString(ArgumentObjectArg7StringValue);
          oprot.WriteFieldEnd();
        }
        if (ArgumentObjectArg7NumericValue != null) {
          field.Name = "ArgumentObjectArg7NumericValue";
          field.Type = TType.Double;
          field.ID = 29;
          oprot.WriteFieldBegin(field);
          oprot.WriteDouble((double)ArgumentObjectArg7NumericValue);
          oprot.WriteFieldEnd();
        }
        if (ArgumentObjectArg8Name != null) {
          field.Name = "ArgumentObjectArg8Name";
          field.Type = TType.String;
          field.ID = 30;
          oprot.WriteFieldBegin(field);
          oprot.WriteString(ArgumentObjectArg8Name);
          oprot.WriteFieldEnd();
        }
        if (ArgumentObjectArg8StringValue != null) {
          field.Name = "ArgumentObjectArg8StringValue";
          field.Type = TType.String;
          field.ID = 31;
          oprot.WriteFieldBegin(field);
          oprot.WriteString(ArgumentObjectArg8StringValue);
          oprot.WriteFieldEnd();
        }
        if (ArgumentObjectArg8NumericValue != null) {
          field.Name = "ArgumentObjectArg8NumericValue";
          field.Type = TType.Double;
          field.ID = 32;
          oprot.WriteFieldBegin(field);
          oprot.WriteDouble((double)ArgumentObjectArg8NumericValue);
          oprot.WriteFieldEnd();
        }
        if (ArgumentObjectArg9Name != null) {
          field.Name = "ArgumentObjectArg9Name";
          field.Type = TType.String;
          field.ID = 33;
          oprot.WriteFieldBegin(field);
          oprot.WriteString(ArgumentObjectArg9Name);
          oprot.WriteFieldEnd();
        }
        if (ArgumentObjectArg9StringValue != null) {
          field.Name = "ArgumentObjectArg9StringValue";
          field.Type = TType.String;
          field.ID = 34;
          oprot.WriteFieldBegin(field);
          oprot.WriteString(ArgumentObjectArg9StringValue);
          oprot.WriteFieldEnd();
        }
        // Last optional field, ID 35; after it only the stop marker remains.
        if (ArgumentObjectArg9NumericValue != null) {
          field.Name = "ArgumentObjectArg9NumericValue";
          field.Type = TType.Double;
          field.ID = 35;
          oprot.WriteFieldBegin(field);
          oprot.WriteDouble((double)ArgumentObjectArg9NumericValue);
          oprot.WriteFieldEnd();
        }
        // The stop marker is what ends the loop in Read; without it a reader would treat whatever
        // follows in the stream as more fields.
        oprot.WriteFieldStop();
        oprot.WriteStructEnd();
      }
      finally
      {
        // Restores the depth counter even if a nested Write or the transport throws partway
        // through.
        oprot.DecrementRecursionDepth();
      }
    }

    /// <summary>
    /// Compares all 35 properties by value. Two messages that would serialize identically compare
    /// equal, and so do two empty instances.
    /// </summary>
    public override bool Equals(object that)
    {
      // Null and objects of other types return false; instances of a subclass pass this test and
      // are compared on these properties only.
      if (!(that is BindCallMessage))
        return false;
      if (ReferenceEquals(this, that))
        return true;
      var other = (BindCallMessage)that;
      // The static Object.Equals treats two nulls as equal and one null as unequal. Nullable
      // doubles are boxed and compared with Double.Equals, under which NaN equals NaN. Nested
      // structs are compared through their own Equals.
      return System.Object.Equals(BindingName, other.BindingName)
        && System.Object.Equals(RequestID, other.RequestID)
        && System.Object.Equals(ThreeJSUpdate, other.ThreeJSUpdate)
        && System.Object.Equals(ThreeJSScene, other.ThreeJSScene)
        && System.Object.Equals(ArgumentObjectType, other.ArgumentObjectType)
        && System.Object.Equals(ArgumentObjectArg0Name, other.ArgumentObjectArg0Name)
        && System.Object.Equals(ArgumentObjectArg0StringValue, other.ArgumentObjectArg0StringValue)
        && System.Object.Equals(ArgumentObjectArg0NumericValue, other.ArgumentObjectArg0NumericValue)
        && System.Object.Equals(ArgumentObjectArg1Name, other.ArgumentObjectArg1Name)
        && System.Object.Equals(ArgumentObjectArg1StringValue, other.ArgumentObjectArg1StringValue)
        && System.Object.Equals(ArgumentObjectArg1NumericValue, other.ArgumentObjectArg1NumericValue)
        && System.Object.Equals(ArgumentObjectArg2Name, other.ArgumentObjectArg2Name)
        && System.Object.Equals(ArgumentObjectArg2StringValue, other.ArgumentObjectArg2StringValue)
        && System.Object.Equals(ArgumentObjectArg2NumericValue, other.ArgumentObjectArg2NumericValue)
        && System.Object.Equals(ArgumentObjectArg3Name, other.ArgumentObjectArg3Name)
        && System.Object.Equals(ArgumentObjectArg3StringValue, other.ArgumentObjectArg3StringValue)
        && System.Object.Equals(ArgumentObjectArg3NumericValue, other.ArgumentObjectArg3NumericValue)
        && System.Object.Equals(ArgumentObjectArg4Name, other.ArgumentObjectArg4Name)
        && System.Object.Equals(ArgumentObjectArg4StringValue, other.ArgumentObjectArg4StringValue)
        && System.Object.Equals(ArgumentObjectArg4NumericValue, other.ArgumentObjectArg4NumericValue)
        && System.Object.Equals(ArgumentObjectArg5Name, other.ArgumentObjectArg5Name)
        && System.Object.Equals(ArgumentObjectArg5StringValue, other.ArgumentObjectArg5StringValue)
        && System.Object.Equals(ArgumentObjectArg5NumericValue, other.ArgumentObjectArg5NumericValue)
        && System.Object.Equals(ArgumentObjectArg6Name, other.ArgumentObjectArg6Name)
        && System.Object.Equals(ArgumentObjectArg6StringValue, other.ArgumentObjectArg6StringValue)
        && System.Object.Equals(ArgumentObjectArg6NumericValue, other.ArgumentObjectArg6NumericValue)
        && System.Object.Equals(ArgumentObjectArg7Name, other.ArgumentObjectArg7Name)
        && System.Object.Equals(ArgumentObjectArg7StringValue, other.ArgumentObjectArg7StringValue)
        && System.Object.Equals(ArgumentObjectArg7NumericValue, other.ArgumentObjectArg7NumericValue)
        && System.Object.Equals(ArgumentObjectArg8Name, other.ArgumentObjectArg8Name)
        && System.Object.Equals(ArgumentObjectArg8StringValue, other.ArgumentObjectArg8StringValue)
        && System.Object.Equals(ArgumentObjectArg8NumericValue, other.ArgumentObjectArg8NumericValue)
        && System.Object.Equals(ArgumentObjectArg9Name, other.ArgumentObjectArg9Name)
        && System.Object.Equals(ArgumentObjectArg9StringValue, other.ArgumentObjectArg9StringValue)
        && System.Object.Equals(ArgumentObjectArg9NumericValue, other.ArgumentObjectArg9NumericValue);
    }

    /// <summary>
    /// Folds the same 35 properties that Equals compares, so equal instances produce equal hash
    /// codes. String hash codes can differ between processes, so the result should not be stored or
    /// sent.
    /// </summary>
    public override int GetHashCode() {
      int hashcode = 0;
      // Multiplying by 397 overflows for most inputs; unchecked makes that wrap around instead of
      // throwing, even under a checked build setting.
      unchecked {
        // Worked case: with BindingName null and RequestID 5, the first step gives 0, the second
        // gives 0×397 ^ 5 = 5, and a null ThreeJSUpdate then gives 5×397 ^ 0 = 1985.
        hashcode = (hashcode * 397) ^ (BindingName == null ? 0 : BindingName.GetHashCode());
        // An int's hash code is its own value, so RequestID feeds in directly.
        hashcode = (hashcode * 397) ^ RequestID.GetHashCode();
        hashcode = (hashcode * 397) ^ (ThreeJSUpdate == null ? 0 : ThreeJSUpdate.GetHashCode());
        hashcode = (hashcode * 397) ^ (ThreeJSScene == null ? 0 : ThreeJSScene.GetHashCode());
        hashcode = (hashcode * 397) ^ (ArgumentObjectType == null ? 0 : ArgumentObjectType.GetHashCode());
        hashcode = (hashcode * 397) ^ (ArgumentObjectArg0Name == null ? 0 : ArgumentObjectArg0Name.GetHashCode());
        hashcode = (hashcode * 397) ^ (ArgumentObjectArg0StringValue == null ? 0 : ArgumentObjectArg0StringValue.GetHashCode());
        // A null numeric value contributes 0 here, so null and 0.0 give the same hash code while
        // Equals still tells them apart.
        hashcode = (hashcode * 397) ^ (ArgumentObjectArg0NumericValue == null ? 0 : ArgumentObjectArg0NumericValue.GetHashCode());
        hashcode = (hashcode * 397) ^ (ArgumentObjectArg1Name == null ? 0 : ArgumentObjectArg1Name.GetHashCode());
        hashcode = (hashcode * 397) ^ (ArgumentObjectArg1StringValue == null ? 0 : ArgumentObjectArg1StringValue.GetHashCode());
        hashcode = (hashcode * 397) ^ (ArgumentObjectArg1NumericValue == null ? 0 : ArgumentObjectArg1NumericValue.GetHashCode());
        hashcode = (hashcode * 397) ^ (ArgumentObjectArg2Name == null ? 0 : ArgumentObjectArg2Name.GetHashCode());
        hashcode = (hashcode * 397) ^ (ArgumentObjectArg2StringValue == null ? 0 : ArgumentObjectArg2StringValue.GetHashCode());
        hashcode = (hashcode * 397) ^ (ArgumentObjectArg2NumericValue == null ? 0 : ArgumentObjectArg2NumericValue.GetHashCode());
        hashcode = (hashcode * 397) ^ (ArgumentObjectArg3Name == null ? 0 : ArgumentObjectArg3Name.GetHashCode());
        hashcode = (hashcode * 397) ^ (ArgumentObjectArg3StringValue == null ? 0 : ArgumentObjectArg3StringValue.GetHashCode());
        hashcode = (hashcode * 397) ^ (ArgumentObjectArg3NumericValue == null ? 0 : ArgumentObjectArg3NumericValue.GetHashCode());
        hashcode = (hashcode * 397) ^ (ArgumentObjectArg4Name == null ? 0 : ArgumentObjectArg4Name.GetHashCode());
        hashcode = (hashcode * 397) ^ (ArgumentObjectArg4StringValue == null ? 0 : ArgumentObjectArg4StringValue.GetHashCode());
        hashcode = (hashcode * 397) ^ (ArgumentObjectArg4NumericValue == null ? 0 : ArgumentObjectArg4NumericValue.GetHashCode());
        hashcode = (hashcode * 397) ^ (ArgumentObjectArg5Name == null ? 0 : ArgumentObjectArg5Name.GetHashCode());
        hashcode = (hashcode * 397) ^ (ArgumentObjectArg5StringValue == null ? 0 : ArgumentObjectArg5StringValue.GetHashCode());
        hashcode = (hashcode * 397) ^ (ArgumentObjectArg5NumericValue == null ? 0 : ArgumentObjectArg5NumericValue.GetHashCode());
        hashcode = (hashcode * 397) ^ (ArgumentObjectArg6Name == null ? 0 : ArgumentObjectArg6Name.GetHashCode());
        hashcode = (hashcode * 397) ^ (ArgumentObjectArg6StringValue == null ? 0 : ArgumentObjectArg6StringValue.GetHashCode());
        hashcode = (hashcode * 397) ^ (ArgumentObjectArg6NumericValue == null ? 0 : ArgumentObjectArg6NumericValue.GetHashCode());
        hashcode = (hashcode * 397) ^ (ArgumentObjectArg7Name == null ? 0 : ArgumentObjectArg7Name.GetHashCode());
        hashcode = (hashcode * 397) ^ (ArgumentObjectArg7StringValue == null ? 0 : ArgumentObjectArg7StringValue.GetHashCode());
        hashcode = (hashcode * 397) ^ (ArgumentObjectArg7NumericValue == null ? 0 : ArgumentObjectArg7NumericValue.GetHashCode());
        hashcode = (hashcode * 397) ^ (ArgumentObjectArg8Name == null ? 0 : ArgumentObjectArg8Name.GetHashCode());
        hashcode = (hashcode * 397) ^ (ArgumentObjectArg8StringValue == null ? 0 : ArgumentObjectArg8StringValue.GetHashCode());
        hashcode = (hashcode * 397) ^ (ArgumentObjectArg8NumericValue == null ? 0 : ArgumentObjectArg8NumericValue.GetHashCode());
        hashcode = (hashcode * 397) ^ (ArgumentObjectArg9Name == null ? 0 : ArgumentObjectArg9Name.GetHashCode());
        hashcode = (hashcode * 397) ^ (ArgumentObjectArg9StringValue == null ? 0 : ArgumentObjectArg9StringValue.GetHashCode());
        hashcode = (hashcode * 397) ^ (ArgumentObjectArg9NumericValue == null ? 0 : ArgumentObjectArg9NumericValue.GetHashCode());
      }
      // The order of the steps matters: swapping two properties in this chain changes the result
      // for the same data.
      return hashcode;
    }

    /// <summary>
    /// Builds a one-line debug form. The two required fields always appear, and each optional field
    /// appears only when non-null.
    /// </summary>
    public override string ToString() {
      StringBuilder __sb = new StringBuilder("BindCallMessage(");
      __sb.Append("BindingName: ");
      // Appending a null string adds nothing, so a message with no name renders as "BindingName: ,
      // RequestID: 0".
      __sb.Append(BindingName);
      __sb.Append(", RequestID: ");
      __sb.Append(RequestID);
      if (ThreeJSUpdate != null) {
        __sb.Append(", ThreeJSUpdate: ");
        // Reached only when the property is non-null, and it relies on the nested struct's own
        // ToString.
        __sb.Append(ThreeJSUpdate== null ? "<null>" : ThreeJSUpdate.ToString());
      }
      if (ThreeJSScene != null) {
        __sb.Append(", ThreeJSScene: ");
        __sb.Append(ThreeJSScene== null ? "<null>" : ThreeJSScene.ToString());
      }
      // Optional entries are prefixed with a comma, which works because the required RequestID
      // entry always comes first.
      if (ArgumentObjectType != null) {
        __sb.Append(", ArgumentObjectType: ");
        __sb.Append(ArgumentObjectType);
      }
      if (ArgumentObjectArg0Name != null) {
        __sb.Append(", ArgumentObjectArg0Name: ");
        __sb.Append(ArgumentObjectArg0Name);
      }
      if (ArgumentObjectArg0StringValue != null) {
        __sb.Append(", ArgumentObjectArg0StringValue: ");
        __sb.Append(ArgumentObjectArg0StringValue);
      }
      if (ArgumentObjectArg0NumericValue != null) {
        __sb.Append(", ArgumentObjectArg0NumericValue: ");
        // The boxed double is formatted with the current culture, so the decimal separator can
        // vary between machines.
        __sb.Append(ArgumentObjectArg0NumericValue);
      }
      if (ArgumentObjectArg1Name != null) {
        __sb.Append(", ArgumentObjectArg1Name: ");
        __sb.Append(ArgumentObjectArg1Name);
      }
      if (ArgumentObjectArg1StringValue != null) {
        __sb.Append(", ArgumentObjectArg1StringValue: ");
        __sb.Append(ArgumentObjectArg1StringValue);
      }
      if (ArgumentObjectArg1NumericValue != null) {
        __sb.Append(", ArgumentObjectArg1NumericValue: ");
        __sb.Append(ArgumentObjectArg1NumericValue);
      }
      if (ArgumentObjectArg2Name != null) {
        __sb.Append(", ArgumentObjectArg2Name: ");
        __sb.Append(ArgumentObjectArg2Name);
      }
      if (ArgumentObjectArg2StringValue != null) {
        __sb.Append(", ArgumentObjectArg2StringValue: ");
        __sb.Append(ArgumentObjectArg2StringValue);
      }
      if (ArgumentObjectArg2NumericValue != null) {
        __sb.Append(", ArgumentObjectArg2NumericValue: ");
        __sb.Append(ArgumentObjectArg2NumericValue);
      }
      if (ArgumentObjectArg3Name != null) {
        __sb.Append(", ArgumentObjectArg3Name: ");
        __sb.Append(ArgumentObjectArg3Name);
      }
      if (ArgumentObjectArg3StringValue != null) {
        __sb.Append(", ArgumentObjectArg3StringValue: ");
        __sb.Append(ArgumentObjectArg3StringValue);
      }
      if (ArgumentObjectArg3NumericValue != null) {
        __sb.Append(", ArgumentObjectArg3NumericValue: ");
        __sb.Append(ArgumentObjectArg3NumericValue);
      }
      if (ArgumentObjectArg4Name != null) {
        __sb.Append(", ArgumentObjectArg4Name: ");
        __sb.Append(ArgumentObjectArg4Name);
      }
      if (ArgumentObjectArg4StringValue != null) {
        __sb.Append(", ArgumentObjectArg4StringValue: ");
        __sb.Append(ArgumentObjectArg4StringValue);
      }
      if (ArgumentObjectArg4NumericValue != null) {
        __sb.Append(", ArgumentObjectArg4NumericValue: ");
        __sb.Append(ArgumentObjectArg4NumericValue);
      }
      if (ArgumentObjectArg5Name != null) {
        __sb.Append(", ArgumentObjectArg5Name: ");
        __sb.Append(ArgumentObjectArg5Name);
      }
      if (ArgumentObjectArg5StringValue != null) {
        __sb.Append(", ArgumentObjectArg5StringValue: ");
        __sb.Append(ArgumentObjectArg5StringValue);
      }
      if (ArgumentObjectArg5NumericValue != null) {
        __sb.Append(", ArgumentObjectArg5NumericValue: ");
        __sb.Append(ArgumentObjectArg5NumericValue);
      }
      if (ArgumentObjectArg6Name != null) {
        __sb.Append(", ArgumentObjectArg6Name: ");
        __sb.Append(ArgumentObjectArg6Name);
      }
      if (ArgumentObjectArg6StringValue != null) {
        __sb.Append(", ArgumentObjectArg6StringValue: ");
        __sb.Append(ArgumentObjectArg6StringValue);
      }
      if (ArgumentObjectArg6NumericValue != null) {
        __sb.Append(", ArgumentObjectArg6NumericValue: ");
        __sb.Append(ArgumentObjectArg6NumericValue);
      }
      if (ArgumentObjectArg7Name != null) {
        __sb.Append(", ArgumentObjectArg7Name: ");
        __sb.Append(ArgumentObjectArg7Name);
      }
      if (ArgumentObjectArg7StringValue != null) {
        __sb.Append(", ArgumentObjectArg7StringValue: ");
        __sb.Append(ArgumentObjectArg7StringValue);
      }
      if (ArgumentObjectArg7NumericValue != null) {
        __sb.Append(", ArgumentObjectArg7NumericValue: ");
        __sb.Append(ArgumentObjectArg7NumericValue);
      }
      if (ArgumentObjectArg8Name != null) {
        __sb.Append(", ArgumentObjectArg8Name: ");
        __sb.Append(ArgumentObjectArg8Name);
      }
      if (ArgumentObjectArg8StringValue != null) {
        __sb.Append(", ArgumentObjectArg8StringValue: ");
        __sb.Append(ArgumentObjectArg8StringValue);
      }
      if (ArgumentObjectArg8NumericValue != null) {
        __sb.Append(", ArgumentObjectArg8NumericValue: ");
        __sb.Append(ArgumentObjectArg8NumericValue);
      }
      if (ArgumentObjectArg9Name != null) {
        __sb.Append(", ArgumentObjectArg9Name: ");
        __sb.Append(ArgumentObjectArg9Name);
      }
      if (ArgumentObjectArg9StringValue != null) {
        __sb.Append(", ArgumentObjectArg9StringValue: ");
        __sb.Append(ArgumentObjectArg9StringValue);
      }
      if (ArgumentObjectArg9NumericValue != null) {
        __sb.Append(", ArgumentObjectArg9NumericValue: ");
        // Last optional entry; the closing parenthesis follows unconditionally.
        __sb.Append(ArgumentObjectArg9NumericValue);
      }
      __sb.Append(")");
      // The text is for logs and debugging only; Read cannot parse it back into a message.
      return __sb.ToString();
    }

  }

}
