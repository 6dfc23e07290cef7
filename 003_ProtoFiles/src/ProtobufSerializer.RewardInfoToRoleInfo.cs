/*
 * Converts reward and role records to and from the protobuf wire format, with one static Write and
 * one Read overload per message type; all share the names Write and Read, so the argument type
 * picks the overload, including for nested messages. Each Write emits its fields as a tag followed
 * by a value. For a nested message it brackets the child's Write between StartSubItem and
 * EndSubItem so the child gets a length prefix. Each Read loops over field headers until
 * ReadFieldHeader returns 0, and reads each child inside a StartSubItem/EndSubItem pair. The only
 * shared state is the ProtoWriter or ProtoReader passed as b, which tracks position and nesting,
 * so every StartSubItem must be closed with its own token before the next sibling field starts.
 * Field numbers the Read switches do not know are kept as extension data and written out again by
 * AppendExtensionData.
 */
using proto = global::ProtoBuf;
using global::System;
using global::System.Collections.Generic;

#region Serializer implementation
/// <summary>
///  Auto-generated serializer class for .proto schema
/// </summary>
public sealed partial class ProtobufSerializer : global::ProtoBuf.Meta.TypeModel {
  /// <summary>
  /// Serializes <see cref="global::ProtoFiles.RewardInfo"/> instances
  /// </summary>
  /// <remarks>
  /// Non-entry-point method - precompiled where possible
  /// </remarks>
  private static void Write(global::ProtoFiles.RewardInfo a, global::ProtoBuf.ProtoWriter b)
  {
      // Compares Type references, not assignability, so an instance of any derived type is
      // rejected with an exception instead of being written using only this type's fields.
      if((object) a.GetType() != (object) typeof (global::ProtoFiles.RewardInfo)){
         global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof (global::ProtoFiles.RewardInfo), a.GetType());
      }
      // optional int32 Gold = 1
      if(a.Gold != default(int)) {
         global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, b);
         global::ProtoBuf.ProtoWriter.WriteInt32(a.Gold, b);
      }
      // optional int64 Coin = 2
      if(a.Coin != default(long)) {
         // Coin is the one 64-bit field here and goes through WriteInt64, so values beyond the int
         // range still encode as a single varint. Negative values, like negative int32 values,
         // take ten bytes.
         global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Variant, b);
         global::ProtoBuf.ProtoWriter.WriteInt64(a.Coin, b);
      }
      // optional int32 Level = 3
      if(a.Level != default(int)) {
         global::ProtoBuf.ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.Variant, b);
         global::ProtoBuf.ProtoWriter.WriteInt32(a.Level, b);
      }
      // optional int32 Exp = 4
      if(a.Exp != default(int)) {
         global::ProtoBuf.ProtoWriter.WriteFieldHeader(4, global::ProtoBuf.WireType.Variant, b);
         global::ProtoBuf.ProtoWriter.WriteInt32(a.Exp, b);
      }
      // optional int32 VipLevel = 5
      if(a.VipLevel != default(int)) {
         global::ProtoBuf.ProtoWriter.WriteFieldHeader(5, global::ProtoBuf.WireType.Variant, b);
         global::ProtoBuf.ProtoWriter.WriteInt32(a.VipLevel, b);
      }
      // optional int32 SmeltValue = 6
      if(a.SmeltValue != default(int)) {
         global::ProtoBuf.ProtoWriter.WriteFieldHeader(6, global::ProtoBuf.WireType.Variant, b);
         global::ProtoBuf.ProtoWriter.WriteInt32(a.SmeltValue, b);
      }
      // optional int32 Contribution = 7
      if(a.Contribution != default(int)) {
         global::ProtoBuf.ProtoWriter.WriteFieldHeader(7, global::ProtoBuf.WireType.Variant, b);
         global::ProtoBuf.ProtoWriter.WriteInt32(a.Contribution, b);
      }
      // optional int32 BossFightTimes = 8
      if(a.BossFightTimes != default(int)) {
         global::ProtoBuf.ProtoWriter.WriteFieldHeader(8, global::ProtoBuf.WireType.Variant, b);
         global::ProtoBuf.ProtoWriter.WriteInt32(a.BossFightTimes, b);
      }
      // optional int32 HonorValue = 9
      if(a.HonorValue != default(int)) {
         global::ProtoBuf.ProtoWriter.WriteFieldHeader(9, global::ProtoBuf.WireType.Variant, b);
         global::ProtoBuf.ProtoWriter.WriteInt32(a.HonorValue, b);
      }
      // optional int32 ReputationValue = 10
      if(a.ReputationValue != default(int)) {
         global::ProtoBuf.ProtoWriter.WriteFieldHeader(10, global::ProtoBuf.WireType.Variant, b);
         global::ProtoBuf.ProtoWriter.WriteInt32(a.ReputationValue, b);
      }
      // repeated .ProtoFiles.RewardItem ShowItems = 11
      if (a.ShowItems != null){
         var listValue = a.ShowItems;
         foreach (var k in listValue) {
            // Each element repeats its own header instead of using a packed block, because
            // elements are messages. Field 11 with wire type String gives the tag byte 0x5A.
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(11, global::ProtoBuf.WireType.String, b);
            // The token ties this StartSubItem to the EndSubItem below, which completes the
            // element's length prefix. For example, RewardItem {ItemId 5, ItemType 2, ItemCount 1,
            // ItemStatus 0} becomes 5A 06 08 05 10 02 18 01.
            var token = global::ProtoBuf.ProtoWriter.StartSubItem(k, b);
            Write(k, b);
            global::ProtoBuf.ProtoWriter.EndSubItem(token, b);
         }
      }
      // Runs after all known fields, so unknown fields stored on the object at read time follow
      // the known ones in the output.
      global::ProtoBuf.ProtoWriter.AppendExtensionData(a, b);
  }

  /// <summary>
  /// Reads <see cref="global::ProtoFiles.RewardInfo"/> instances
  /// </summary>
  /// <remarks>
  /// Non-entry-point method - precompiled where possible
  /// </remarks>
  private static global::ProtoFiles.RewardInfo Read(global::ProtoFiles.RewardInfo a, global::ProtoBuf.ProtoReader b)
  {
      int num;
      // Returns 0 at the end of the stream or at the end of the current sub-item's length, which
      // ends the loop. The field number alone selects the case.
      while ((num = b.ReadFieldHeader()) > 0) {
         switch (num) {
            // optional int32 Gold = 1
            case 1: {
               // The instance is created lazily, on the first field that arrives. If the caller
               // passed an existing object, each field read overwrites that object's property, so
               // Read merges into it.
               if (a == null) {global::ProtoBuf.ProtoReader.NoteObject(a = new global::ProtoFiles.RewardInfo(), b);}
               int newValue = b.ReadInt32();
               a.Gold = newValue;
               break;
            }
            // optional int64 Coin = 2
            case 2: {
               if (a == null) {global::ProtoBuf.ProtoReader.NoteObject(a = new global::ProtoFiles.RewardInfo(), b);}
               // Coin is read with ReadInt64, which matches the WriteInt64 used for field 2 in
               // Write.
               long newValue1 = b.ReadInt64();
               a.Coin = newValue1;
               break;
            }
            // optional int32 Level = 3
            case 3: {
               if (a == null) {global::ProtoBuf.ProtoReader.NoteObject(a = new global::ProtoFiles.RewardInfo(), b);}
               int newValue2 = b.ReadInt32();
               a.Level = newValue2;
               break;
            }
            // optional int32 Exp = 4
            case 4: {
               if (a == null) {global::ProtoBuf.ProtoReader.NoteObject(a = new global::ProtoFiles.RewardInfo(), b);}
               int newValue3 = b.ReadInt32();
               a.Exp = newValue3;
               break;
            }
            // optional int32 VipLevel = 5
            case 5: {
               if (a == null) {global::ProtoBuf.ProtoReader.NoteObject(a = new global::ProtoFiles.RewardInfo(), b);}
               int newValue4 = b.ReadInt32();
               a.VipLevel = newValue4;
               break;
            }
            // optional int32 SmeltValue = 6
            case 6: {
               if (a == null) {global::ProtoBuf.ProtoReader.NoteObject(a = new global::ProtoFiles.RewardInfo(), b);}
               int newValue5 = b.ReadInt32();
               a.SmeltValue = newValue5;
               break;
            }
            // optional int32 Contribution = 7
            case 7: {
               if (a == null) {global::ProtoBuf.ProtoReader.NoteObject(a = new global::ProtoFiles.RewardInfo(), b);}
               int newValue6 = b.ReadInt32();
               a.Contribution = newValue6;
               break;
            }
            // optional int32 BossFightTimes = 8
            case 8: {
               if (a == null) {global::ProtoBuf.ProtoReader.NoteObject(a = new global::ProtoFiles.RewardInfo(), b);}
               int newValue7 = b.ReadInt32();
               a.BossFightTimes = newValue7;
               break;
            }
            // optional int32 HonorValue = 9
            case 9: {
               if (a == null) {global::ProtoBuf.ProtoReader.NoteObject(a = new global::ProtoFiles.RewardInfo(), b);}
               int newValue8 = b.ReadInt32();
               a.HonorValue = newValue8;
               break;
            }
            // optional int32 ReputationValue = 10
            case 10: {
               if (a == null) {global::ProtoBuf.ProtoReader.NoteObject(a = new global::ProtoFiles.RewardInfo(), b);}
               int newValue9 = b.ReadInt32();
               a.ReputationValue = newValue9;
               break;
            }
            // repeated .ProtoFiles.RewardItem ShowItems = 11
            case 11: {
               if (a == null) {global::ProtoBuf.ProtoReader.NoteObject(a = new global::ProtoFiles.RewardInfo(), b);}
               // An existing list on a passed-in object is reused, so repeated entries are
               // appended after whatever it already holds.
               var oldValueList = a.ShowItems;
               if (oldValueList == null) {
                  oldValueList = new global::System.Collections.Generic.List<global::ProtoFiles.RewardItem>();
               }
               // Holds the current field number, here 11, so the loop below keeps consuming only
               // ShowItems entries.
               var key = b.FieldNumber;
               // The outer loop has already consumed the first entry's header, so the body runs at
               // least once. TryReadFieldHeader(key) consumes the next header only when it carries
               // the same field number, and leaves any other header for the outer ReadFieldHeader.
               // Entries that are not adjacent reach this case again on a later pass.
               do {
                  var newValue = oldValueList;
                  var token = global::ProtoBuf.ProtoReader.StartSubItem(b);
                  // Passing null makes the RewardItem Read create a new instance for every element
                  // instead of reusing one.
                  var newValue9 = Read(default(global::ProtoFiles.RewardItem), b);
                  // Returns the reader from the element's length-bounded range to the enclosing
                  // message, which the next header read depends on.
                  global::ProtoBuf.ProtoReader.EndSubItem(token, b);
                  newValue.Add(newValue9);
               } while (b.TryReadFieldHeader(key));
               break;
            }
            // Unknown field numbers are stored in the object's extension data rather than dropped,
            // which is what lets AppendExtensionData in Write emit them again.
            default:
              if(a == null) {global::ProtoBuf.ProtoReader.NoteObject(a = new global::ProtoFiles.RewardInfo(), b);}
              b.AppendExtensionData(a);
              break;
         }
      }
      // A zero-length message never enters the loop, so this line is what guarantees a non-null
      // result, with every property at its default.
      if(a == null) {global::ProtoBuf.ProtoReader.NoteObject(a = new global::ProtoFiles.RewardInfo(), b);}
      return a;
  }

  /// <summary>
  /// Serializes <see cref="global::ProtoFiles.RewardItem"/> instances
  /// </summary>
  /// <remarks>
  /// Non-entry-point method - simple fields only - precompiled where possible
  /// </remarks>
  private static void Write(global::ProtoFiles.RewardItem a, global::ProtoBuf.ProtoWriter b)
  {
      if((object) a.GetType() != (object) typeof (global::ProtoFiles.RewardItem)){
         global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof (global::ProtoFiles.RewardItem), a.GetType());
      }
      // required int32 ItemId = 1
      {
         // Required fields are written unconditionally, even when zero: ItemId 0 still produces 08
         // 00. This is unlike the optional ItemStatus below.
         int val = a.ItemId;
         global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, b);
         global::ProtoBuf.ProtoWriter.WriteInt32(val, b);
      }
      // required int32 ItemType = 2
      {
         int val1 = a.ItemType;
         global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Variant, b);
         global::ProtoBuf.ProtoWriter.WriteInt32(val1, b);
      }
      // required int32 ItemCount = 3
      {
         int val2 = a.ItemCount;
         global::ProtoBuf.ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.Variant, b);
         global::ProtoBuf.ProtoWriter.WriteInt32(val2, b);
      }
      // optional int32 ItemStatus = 4
      if((a.ItemStatus != default(int))) {
         global::ProtoBuf.ProtoWriter.WriteFieldHeader(4, global::ProtoBuf.WireType.Variant, b);
         global::ProtoBuf.ProtoWriter.WriteInt32(a.ItemStatus, b);
      }
      // Unknown fields kept from a previous Read of this RewardItem are written back after field
      // 4.
      global::ProtoBuf.ProtoWriter.AppendExtensionData(a, b);
  }

  /// <summary>
  /// Reads <see cref="global::ProtoFiles.RewardItem"/> instances
  /// </summary>
  /// <remarks>
  /// Non-entry-point method - simple fields - precompiled where possible
  /// </remarks>
  private static global::ProtoFiles.RewardItem Read(global::ProtoFiles.RewardItem a, global::ProtoBuf.ProtoReader b)
  {
      int num;
      while ((num = b.ReadFieldHeader()) > 0) {
         switch (num) {
            // required int32 ItemId = 1
            case 1: {
               // Nothing in this loop checks that the required fields arrived, so an input that
               // omits ItemId yields an item whose ItemId is 0.
               if (a == null) {global::ProtoBuf.ProtoReader.NoteObject(a = new global::ProtoFiles.RewardItem(), b);}
               int newValue = b.ReadInt32();
               a.ItemId = newValue;
               break;
            }
            // required int32 ItemType = 2
            case 2: {
               if (a == null) {global::ProtoBuf.ProtoReader.NoteObject(a = new global::ProtoFiles.RewardItem(), b);}
               int newValue1 = b.ReadInt32();
               a.ItemType = newValue1;
               break;
            }
            // required int32 ItemCount = 3
            case 3: {
               if (a == null) {global::ProtoBuf.ProtoReader.NoteObject(a = new global::ProtoFiles.RewardItem(), b);}
               int newValue2 = b.ReadInt32();
               a.ItemCount = newValue2;
               break;
            }
            // optional int32 ItemStatus = 4
            case 4: {
               if (a == null) {global::ProtoBuf.ProtoReader.NoteObject(a = new global::ProtoFiles.RewardItem(), b);}
               int newValue3 = b.ReadInt32();
               a.ItemStatus = newValue3;
               break;
            }
            default:
              if(a == null) {global::ProtoBuf.ProtoReader.NoteObject(a = new global::ProtoFiles.RewardItem(), b);}
              b.AppendExtensionData(a);
              break;
         }
      }
      if(a == null) {global::ProtoBuf.ProtoReader.NoteObject(a = new global::ProtoFiles.RewardItem(), b);}
      return a;
  }

  /// <summary>
  /// Serializes <see cref="global::ProtoFiles.RoleEquip"/> instances
  /// </summary>
  /// <remarks>
  /// Non-entry-point method - precompiled where possible
  /// </remarks>
  private static void Write(global::ProtoFiles.RoleEquip a, global::ProtoBuf.ProtoWriter b)
  {
      // The same exact-type rule as RewardInfo applies, so a derived RoleEquip throws here.
      if((object) a.GetType() != (object) typeof (global::ProtoFiles.RoleEquip)){
         global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof (global::ProtoFiles.RoleEquip), a.GetType());
      }
      // required int32 Part = 1
      {
         int val = a.Part;
         global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, b);
         global::ProtoBuf.ProtoWriter.WriteInt32(val, b);
      }
      // required int64 EquipId = 2
      {
         // EquipId is an int64 written as a varint, so its size on the wire grows with its
         // magnitude.
         long val1 = a.EquipId;
         global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Variant, b);
         global::ProtoBuf.ProtoWriter.WriteInt64(val1, b);
      }
      // required int32 EquipItemId = 3
      {
         int val2 = a.EquipItemId;
         global::ProtoBuf.ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.Variant, b);
         global::ProtoBuf.ProtoWriter.WriteInt32(val2, b);
      }
      // required int32 Strength = 4
      {
         int val3 = a.Strength;
         global::ProtoBuf.ProtoWriter.WriteFieldHeader(4, global::ProtoBuf.WireType.Variant, b);
         global::ProtoBuf.ProtoWriter.WriteInt32(val3, b);
      }
      // repeated .ProtoFiles.GemInfo GemInfo = 5
      if (a.GemInfo != null){
         var listValue = a.GemInfo;
         foreach (var k in listValue) {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(5, global::ProtoBuf.WireType.String, b);
            var token1 = global::ProtoBuf.ProtoWriter.StartSubItem(k, b);
            Write(k, b);
            global::ProtoBuf.ProtoWriter.EndSubItem(token1, b);
         }
      }
      global::ProtoBuf.ProtoWriter.AppendExtensionData(a, b);
  }

  /// <summary>
  /// Reads <see cref="global::ProtoFiles.RoleEquip"/> instances
  /// </summary>
  /// <remarks>
  /// Non-entry-point method - precompiled where possible
  /// </remarks>
  private static global::ProtoFiles.RoleEquip Read(global::ProtoFiles.RoleEquip a, global::ProtoBuf.ProtoReader b)
  {
      int num;
      while ((num = b.ReadFieldHeader()) > 0) {
         switch (num) {
            // required int32 Part = 1
            case 1: {
               // The RoleEquip is created lazily, exactly as in the RewardInfo Read, so a
               // passed-in instance is merged into.
               if (a == null) {global::ProtoBuf.ProtoReader.NoteObject(a = new global::ProtoFiles.RoleEquip(), b);}
               int newValue = b.ReadInt32();
               a.Part = newValue;
               break;
            }
            // required int64 EquipId = 2
            case 2: {
               if (a == null) {global::ProtoBuf.ProtoReader.NoteObject(a = new global::ProtoFiles.RoleEquip(), b);}
               long newValue1 = b.ReadInt64();
               a.EquipId = newValue1;
               break;
            }
            // required int32 EquipItemId = 3
            case 3: {
               if (a == null) {global::ProtoBuf.ProtoReader.NoteObject(a = new global::ProtoFiles.RoleEquip(), b);}
               int newValue2 = b.ReadInt32();
               a.EquipItemId = newValue2;
               break;
            }
            // required int32 Strength = 4
            case 4: {
               if (a == null) {global::ProtoBuf.ProtoReader.NoteObject(a = new global::ProtoFiles.RoleEquip(), b);}
               int newValue3 = b.ReadInt32();
               a.Strength = newValue3;
               break;
            }
            // repeated .ProtoFiles.GemInfo GemInfo = 5
            case 5: {
               if (a == null) {global::ProtoBuf.ProtoReader.NoteObject(a = new global::ProtoFiles.RoleEquip(), b);}
               // GemInfo entries are appended to an existing list when the passed-in object
               // already has one.
               var oldValueList = a.GemInfo;
               if (oldValueList == null) {
                  oldValueList = new global::System.Collections.Generic.List<global::ProtoFiles.GemInfo>();
               }
               var key = b.FieldNumber;
               // This gathers consecutive field-5 headers in one pass. A different field number
               // ends the do/while and returns control to the outer switch.
               do {
                  var newValue = oldValueList;
                  var token = global::ProtoBuf.ProtoReader.StartSubItem(b);
                  // A null seed makes the GemInfo Read build a fresh object for each entry.
                  var newValue9 = Read(default(global::ProtoFiles.GemInfo), b);
                  global::ProtoBuf.ProtoReader.EndSubItem(token, b);
                  newValue.Add(newValue9);
               } while (b.TryReadFieldHeader(key));
               break;
            }
            // Unknown RoleEquip fields are preserved as extension data, so Write appends them
            // after the known fields.
            default:
              if(a == null) {global::ProtoBuf.ProtoReader.NoteObject(a = new global::ProtoFiles.RoleEquip(), b);}
              b.AppendExtensionData(a);
              break;
         }
      }
      // An empty sub-item, length 0, still produces a RoleEquip with default values rather than
      // null.
      if(a == null) {global::ProtoBuf.ProtoReader.NoteObject(a = new global::ProtoFiles.RoleEquip(), b);}
      return a;
  }

  /// <summary>
  /// Serializes <see cref="global::ProtoFiles.RoleInfo"/> instances
  /// </summary>
  /// <remarks>
  /// Non-entry-point method - precompiled where possible
  /// </remarks>
  private static void Write(global::ProtoFiles.RoleInfo a, global::ProtoBuf.ProtoWriter b)
  {
      // Only an exact RoleInfo passes this check, so a derived instance raises an exception before
      // any byte is written.
      if((object) a.GetType() != (object) typeof (global::ProtoFiles.RoleInfo)){
         global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof (global::ProtoFiles.RoleInfo), a.GetType());
      }
      // required int32 RoleId = 1
      {
         // RoleId through Prof are written unconditionally, so zero values are still sent with
         // their tags.
         int val = a.RoleId;
         global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, b);
         global::ProtoBuf.ProtoWriter.WriteInt32(val, b);
      }
      // required int32 Type = 2
      {
         int val1 = a.Type;
         global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Variant, b);
         global::ProtoBuf.ProtoWriter.WriteInt32(val1, b);
      }
      // required int32 ItemId = 3
      {
         int val2 = a.ItemId;
         global::ProtoBuf.ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.Variant, b);
         global::ProtoBuf.ProtoWriter.WriteInt32(val2, b);
      }
      // required int32 Prof = 4
      {
         int val3 = a.Prof;
         global::ProtoBuf.ProtoWriter.WriteFieldHeader(4, global::ProtoBuf.WireType.Variant, b);
         global::ProtoBuf.ProtoWriter.WriteInt32(val3, b);
      }
      // optional string Name = 5
      if(a.Name != null) {
         // A null Name is skipped, but an empty string is written as 2A 00, a zero-length field 5.
         // Non-empty text is written as length-prefixed bytes.
         global::ProtoBuf.ProtoWriter.WriteFieldHeader(5, global::ProtoBuf.WireType.String, b);
         global::ProtoBuf.ProtoWriter.WriteString(a.Name, b);
      }
      // required int32 Level = 6
      {
         int val4 = a.Level;
         global::ProtoBuf.ProtoWriter.WriteFieldHeader(6, global::ProtoBuf.WireType.Variant, b);
         global::ProtoBuf.ProtoWriter.WriteInt32(val4, b);
      }
      // required int32 Exp = 7
      {
         int val5 = a.Exp;
         global::ProtoBuf.ProtoWriter.WriteFieldHeader(7, global::ProtoBuf.WireType.Variant, b);
         global::ProtoBuf.ProtoWriter.WriteInt32(val5, b);
      }
      // required int32 Fight = 8
      {
         int val6 = a.Fight;
         global::ProtoBuf.ProtoWriter.WriteFieldHeader(8, global::ProtoBuf.WireType.Variant, b);
         global::ProtoBuf.ProtoWriter.WriteInt32(val6, b);
      }
      // required int32 Status = 9
      {
         int val7 = a.Status;
         global::ProtoBuf.ProtoWriter.WriteFieldHeader(9, global::ProtoBuf.WireType.Variant, b);
         global::ProtoBuf.ProtoWriter.WriteInt32(val7, b);
      }
      // repeated .ProtoFiles.RoleEquip Equips = 10
      if (a.Equips != null){
         // Each RoleEquip is written by the overload above, which nests GemInfo, so an equip's
         // gems sit two length prefixes deep inside the RoleInfo.
         var listValue = a.Equips;
         foreach (var k in listValue) {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(10, global::ProtoBuf.WireType.String, b);
            var token2 = global::ProtoBuf.ProtoWriter.StartSubItem(k, b);
            Write(k, b);
            global::ProtoBuf.ProtoWriter.EndSubItem(token2, b);
         }
      }
      // repeated .ProtoFiles.RoleSkill Skills = 11
      if (a.Skills != null){
         var listValue1 = a.Skills;
         foreach (var k1 in listValue1) {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(11, global::ProtoBuf.WireType.String, b);
            var token3 = global::ProtoBuf.ProtoWriter.StartSubItem(k1, b);
            Write(k1, b);
            global::ProtoBuf.ProtoWriter.EndSubItem(token3, b);
         }
      }
      // optional .ProtoFiles.AttrInfo Attribute = 12
      if((object) a.Attribute != null) {
         // Attribute, BaptizeAttr and BaseAttr share one message type and are told apart only by
         // field numbers 12, 13 and 14. Each is written once, and only when non-null.
         var attribute = a.Attribute;
         global::ProtoBuf.ProtoWriter.WriteFieldHeader(12, global::ProtoBuf.WireType.String, b);
         var token4 = global::ProtoBuf.ProtoWriter.StartSubItem(attribute, b);
         Write(attribute, b);
         global::ProtoBuf.ProtoWriter.EndSubItem(token4, b);
      }
      // optional .ProtoFiles.AttrInfo BaptizeAttr = 13
      if((object) a.BaptizeAttr != null) {
         var baptizeAttr = a.BaptizeAttr;
         global::ProtoBuf.ProtoWriter.WriteFieldHeader(13, global::ProtoBuf.WireType.String, b);
         var token5 = global::ProtoBuf.ProtoWriter.StartSubItem(baptizeAttr, b);
         Write(baptizeAttr, b);
         global::ProtoBuf.ProtoWriter.EndSubItem(token5, b);
      }
      // optional .ProtoFiles.AttrInfo BaseAttr = 14
      if((object) a.BaseAttr != null) {
         var baseAttr = a.BaseAttr;
         global::ProtoBuf.ProtoWriter.WriteFieldHeader(14, global::ProtoBuf.WireType.String, b);
         var token6 = global::ProtoBuf.ProtoWriter.StartSubItem(baseAttr, b);
         Write(baseAttr, b);
         global::ProtoBuf.ProtoWriter.EndSubItem(token6, b);
      }
      // repeated .ProtoFiles.RoleSkill Skills2 = 15
      if (a.Skills2 != null){
         var listValue2 = a.Skills2;
         foreach (var k2 in listValue2) {
            // Skills, Skills2 and Skills3 hold the same element type under fields 11, 15 and 16.
            // Field 15 gives tag 0x7A, while field 16 needs the two-byte tag 82 01.
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(15, global::ProtoBuf.WireType.String, b);
            var token7 = global::ProtoBuf.ProtoWriter.StartSubItem(k2, b);
            Write(k2, b);
            global::ProtoBuf.ProtoWriter.EndSubItem(token7, b);
         }
      }
      // repeated .ProtoFiles.RoleSkill Skills3 = 16
      if (a.Skills3 != null){
         var listValue3 = a.Skills3;
         foreach (var k3 in listValue3) {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(16, global::ProtoBuf.WireType.String, b);
            var token8 = global::ProtoBuf.ProtoWriter.StartSubItem(k3, b);
            Write(k3, b);
            global::ProtoBuf.ProtoWriter.EndSubItem(token8, b);
         }
      }
      // optional int32 StarLevel = 17
      if((a.StarLevel != default(int))) {
         // Field numbers above 15 need a two-byte header, so StarLevel 5 encodes as 88 01 05. It
         // is omitted entirely when 0.
         global::ProtoBuf.ProtoWriter.WriteFieldHeader(17, global::ProtoBuf.WireType.Variant, b);
         global::ProtoBuf.ProtoWriter.WriteInt32(a.StarLevel, b);
      }
      // optional int32 StarExp = 18
      if((a.StarExp != default(int))) {
         global::ProtoBuf.ProtoWriter.WriteFieldHeader(18, global::ProtoBuf.WireType.Variant, b);
         global::ProtoBuf.ProtoWriter.WriteInt32(a.StarExp, b);
      }
      // Unknown fields kept on this RoleInfo from an earlier Read are written after field 18.
      global::ProtoBuf.ProtoWriter.AppendExtensionData(a, b);
  }
}

#endregion
