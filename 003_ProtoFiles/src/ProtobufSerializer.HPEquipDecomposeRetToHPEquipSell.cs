#pragma warning disable 1591

	using global::ProtoBuf;

	public sealed partial class ProtobufSerializer : global::ProtoBuf.Meta.TypeModel
	{

		#region Read HPEquipDecomposeRet

		/// <summary>
		/// Reads a message whose only known field, number 1, is a repeated int64. The instance may
		/// be null: the object is then created when the first field is seen, and input with no
		/// fields still yields a new object instead of null.
		/// </summary>
		private static global::ProtoFiles.HPEquipDecomposeRet Read(global::ProtoFiles.HPEquipDecomposeRet instance, ProtoReader source)
		{
			int num;
			// ReadFieldHeader returns the next field number, or zero at the end of the current
			// message or sub-item, which ends the loop.
			while ((num = source.ReadFieldHeader()) > 0)
			{
				switch (num)
				{
					case 1:
						// Creating the object here rather than up front lets a caller pass an
						// existing instance, whose members are then overwritten field by field;
						// NoteObject registers a fresh object with the reader before any field is
						// stored into it.
						if (instance == null)
						{
							global::ProtoFiles.HPEquipDecomposeRet newItem = new global::ProtoFiles.HPEquipDecomposeRet();
							global::ProtoBuf.ProtoReader.NoteObject(newItem, source);
							instance = newItem;
						}
						var __dest = instance.EquipId;
						if (__dest == null) __dest = new global::System.Collections.Generic.List<long>();

						// Field 1 can arrive packed or unpacked. The packed form uses the
						// length-delimited wire type: one header, a byte length, then back-to-back
						// varints read until the sub-item's bytes run out. For example, 0A 02 05
						// 07 is header 0x0A (field 1, wire type 2), length 2, then the values 5
						// and 7.
						if (source.WireType == global::ProtoBuf.WireType.String)
						{
							global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoReader.StartSubItem(source);
							while (global::ProtoBuf.ProtoReader.HasSubValue(global::ProtoBuf.WireType.Variant, source))
							{
								__dest.Add(source.ReadInt64());
							}
							global::ProtoBuf.ProtoReader.EndSubItem(token, source);
						}
						else
						{
							// The unpacked form repeats a varint header for each value. After each
							// value, TryReadFieldHeader consumes the next header only when it
							// names this same field, so 08 05 08 07 is read as 5 then 7 in one
							// pass, and any other header is left for the outer loop.
							int field = source.FieldNumber;
							do
							{
								__dest.Add(source.ReadInt64());
							} while (source.TryReadFieldHeader(field));
						}

						break;
					// Any field number not handled above is copied into the object's extension
					// data rather than dropped, so a later Write of the same object can emit it
					// again.
					default:
						if (instance == null)
						{
							global::ProtoFiles.HPEquipDecomposeRet newItem = new global::ProtoFiles.HPEquipDecomposeRet();
							global::ProtoBuf.ProtoReader.NoteObject(newItem, source);
							instance = newItem;
						}
						source.AppendExtensionData(instance);
						
						break;
				}
			}
			// Reached when the input had no fields at all; returning a new empty object keeps the
			// result non-null.
			if (instance == null)
			{
				global::ProtoFiles.HPEquipDecomposeRet newItem = new global::ProtoFiles.HPEquipDecomposeRet();
				global::ProtoBuf.ProtoReader.NoteObject(newItem, source);
				instance = newItem;
			}
			return instance;
		}

		#endregion
		#region Write HPEquipDress

		/// <summary>
		/// Writes fields 1 to 3 with no zero checks, so zero values still go on the wire. Each is a
		/// varint after a one-byte header: EquipId 5, RoleId 2 and Type 1 encode as 08 05 10 02 18
		/// 01.
		/// </summary>
		private static void Write(global::ProtoFiles.HPEquipDress instance, ProtoWriter dest)
		{
			// Only the exact type is accepted; a derived instance throws here, before any of its
			// bytes are written.
			if (instance.GetType() != typeof(global::ProtoFiles.HPEquipDress))
			{
				global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::ProtoFiles.HPEquipDress), instance.GetType());
			}
			
			
			var __value = instance.EquipId;
			
			
			
			global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, dest);
			global::ProtoBuf.ProtoWriter.WriteInt64(__value, dest);

			var __value_2 = instance.RoleId;
			
			
			
			global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Variant, dest);
			// Under standard int32 varint encoding, a negative RoleId or Type is sign-extended and
			// takes ten bytes, while values from 0 to 127 take one.
			global::ProtoBuf.ProtoWriter.WriteInt32(__value_2, dest);

			var __value_3 = instance.Type;
			
			
			
			global::ProtoBuf.ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.Variant, dest);
			global::ProtoBuf.ProtoWriter.WriteInt32(__value_3, dest);

			// Unknown fields captured by a previous Read are written last, after all known fields.
			global::ProtoBuf.ProtoWriter.AppendExtensionData(instance, dest);
		}

		#endregion

		#region Read HPEquipDress

		/// <summary>
		/// Each known case reads one varint and assigns it, so if a field number repeats in the
		/// input, the last value wins. Fields may arrive in any order because dispatch goes by the
		/// number in each header.
		/// </summary>
		private static global::ProtoFiles.HPEquipDress Read(global::ProtoFiles.HPEquipDress instance, ProtoReader source)
		{
			int num;
			while ((num = source.ReadFieldHeader()) > 0)
			{
				switch (num)
				{
					case 1:
						if (instance == null)
						{
							global::ProtoFiles.HPEquipDress newItem = new global::ProtoFiles.HPEquipDress();
							global::ProtoBuf.ProtoReader.NoteObject(newItem, source);
							instance = newItem;
						}
						var __value = source.ReadInt64();
						instance.EquipId = __value;
						break;
					case 2:
						if (instance == null)
						{
							global::ProtoFiles.HPEquipDress newItem = new global::ProtoFiles.HPEquipDress();
							global::ProtoBuf.ProtoReader.NoteObject(newItem, source);
							instance = newItem;
						}
						// Read as int32 to match the WriteInt32 used for field 2 in the writer
						// above, so a written value reads back unchanged.
						var __value_2 = source.ReadInt32();
						instance.RoleId = __value_2;
						break;
					case 3:
						if (instance == null)
						{
							global::ProtoFiles.HPEquipDress newItem = new global::ProtoFiles.HPEquipDress();
							global::ProtoBuf.ProtoReader.NoteObject(newItem, source);
							instance = newItem;
						}
						var __value_3 = source.ReadInt32();
						instance.Type = __value_3;
						break;
					default:
						if (instance == null)
						{
							global::ProtoFiles.HPEquipDress newItem = new global::ProtoFiles.HPEquipDress();
							global::ProtoBuf.ProtoReader.NoteObject(newItem, source);
							instance = newItem;
						}
						source.AppendExtensionData(instance);
						
						break;
				}
			}
			if (instance == null)
			{
				global::ProtoFiles.HPEquipDress newItem = new global::ProtoFiles.HPEquipDress();
				global::ProtoBuf.ProtoReader.NoteObject(newItem, source);
				instance = newItem;
			}
			return instance;
		}

		#endregion
		#region Write HPEquipDressRet

		/// <summary>
		/// Uses mixed presence rules: the two equipment ids are left out when zero, but RoleId is
		/// always written. A reply with OnEquipId 0, RoleId 3 and OffEquipId 9 therefore encodes as
		/// 10 03 18 09, with no field-1 bytes.
		/// </summary>
		private static void Write(global::ProtoFiles.HPEquipDressRet instance, ProtoWriter dest)
		{
			if (instance.GetType() != typeof(global::ProtoFiles.HPEquipDressRet))
			{
				global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::ProtoFiles.HPEquipDressRet), instance.GetType());
			}
			
			
			var __value = instance.OnEquipId;
			// A field left out here is never assigned by Read, so the reading side keeps whatever
			// value its object already held for that member.
			if (__value != 0L)
			{
				
				global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, dest);
				global::ProtoBuf.ProtoWriter.WriteInt64(__value, dest);
			}

			var __value_2 = instance.RoleId;
			
			
			
			global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Variant, dest);
			global::ProtoBuf.ProtoWriter.WriteInt32(__value_2, dest);

			var __value_3 = instance.OffEquipId;
			if (__value_3 != 0L)
			{
				
				global::ProtoBuf.ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.Variant, dest);
				global::ProtoBuf.ProtoWriter.WriteInt64(__value_3, dest);
			}

			global::ProtoBuf.ProtoWriter.AppendExtensionData(instance, dest);
		}

		#endregion

		#region Read HPEquipDressRet

		/// <summary>
		/// Fields 1 and 3 are read as int64 and field 2 as int32, matching the writer. A reply that
		/// lacks field 1 or 3 because the writer skipped a zero leaves that member untouched.
		/// </summary>
		private static global::ProtoFiles.HPEquipDressRet Read(global::ProtoFiles.HPEquipDressRet instance, ProtoReader source)
		{
			int num;
			while ((num = source.ReadFieldHeader()) > 0)
			{
				switch (num)
				{
					case 1:
						if (instance == null)
						{
							global::ProtoFiles.HPEquipDressRet newItem = new global::ProtoFiles.HPEquipDressRet();
							global::ProtoBuf.ProtoReader.NoteObject(newItem, source);
							instance = newItem;
						}
						var __value = source.ReadInt64();
						instance.OnEquipId = __value;
						break;
					case 2:
						if (instance == null)
						{
							global::ProtoFiles.HPEquipDressRet newItem = new global::ProtoFiles.HPEquipDressRet();
							global::ProtoBuf.ProtoReader.NoteObject(newItem, source);
							instance = newItem;
						}
						var __value_2 = source.ReadInt32();
						instance.RoleId = __value_2;
						break;
					case 3:
						if (instance == null)
						{
							global::ProtoFiles.HPEquipDressRet newItem = new global::ProtoFiles.HPEquipDressRet();
							global::ProtoBuf.ProtoReader.NoteObject(newItem, source);
							instance = newItem;
						}
						var __value_3 = source.ReadInt64();
						instance.OffEquipId = __value_3;
						break;
					default:
						if (instance == null)
						{
							global::ProtoFiles.HPEquipDressRet newItem = new global::ProtoFiles.HPEquipDressRet();
							global::ProtoBuf.ProtoReader.NoteObject(newItem, source);
							instance = newItem;
						}
						source.AppendExtensionData(instance);
						
						break;
				}
			}
			if (instance == null)
			{
				global::ProtoFiles.HPEquipDressRet newItem = new global::ProtoFiles.HPEquipDressRet();
				global::ProtoBuf.ProtoReader.NoteObject(newItem, source);
				instance = newItem;
			}
			return instance;
		}

		#endregion
		#region Write HPEquipEnhance

		/// <summary>
		/// Writes the single equipment id as field 1 even when it is zero, followed by any stored
		/// extension data.
		/// </summary>
		private static void Write(global::ProtoFiles.HPEquipEnhance instance, ProtoWriter dest)
		{
			if (instance.GetType() != typeof(global::ProtoFiles.HPEquipEnhance))
			{
				global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::ProtoFiles.HPEquipEnhance), instance.GetType());
			}
			
			
			var __value = instance.EquipId;
			
			
			
			global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, dest);
			global::ProtoBuf.ProtoWriter.WriteInt64(__value, dest);
			global::ProtoBuf.ProtoWriter.AppendExtensionData(instance, dest);
		}

		#endregion

		#region Read HPEquipEnhance

		/// <summary>
		/// Only field 1 is known here. Every other number, including ones that other messages in
		/// this set use, goes to extension data.
		/// </summary>
		private static global::ProtoFiles.HPEquipEnhance Read(global::ProtoFiles.HPEquipEnhance instance, ProtoReader source)
		{
			int num;
			while ((num = source.ReadFieldHeader()) > 0)
			{
				switch (num)
				{
					case 1:
						if (instance == null)
						{
							global::ProtoFiles.HPEquipEnhance newItem = new global::ProtoFiles.HPEquipEnhance();
							global::ProtoBuf.ProtoReader.NoteObject(newItem, source);
							instance = newItem;
						}
						var __value = source.ReadInt64();
						instance.EquipId = __value;
						break;
					default:
						if (instance == null)
						{
							global::ProtoFiles.HPEquipEnhance newItem = new global::ProtoFiles.HPEquipEnhance();
							global::ProtoBuf.ProtoReader.NoteObject(newItem, source);
							instance = newItem;
						}
						source.AppendExtensionData(instance);
						
						break;
				}
			}
			if (instance == null)
			{
				global::ProtoFiles.HPEquipEnhance newItem = new global::ProtoFiles.HPEquipEnhance();
				global::ProtoBuf.ProtoReader.NoteObject(newItem, source);
				instance = newItem;
			}
			return instance;
		}

		#endregion
		#region Write HPEquipEnhanceRet

		/// <summary>
		/// Has the same layout as the request. EquipId 300 encodes as 08 AC 02, a two-byte varint
		/// because 300 needs nine bits: the low seven bits 0x2C plus the continuation bit give
		/// 0xAC, and 300 &gt;&gt; 7 gives 0x02.
		/// </summary>
		private static void Write(global::ProtoFiles.HPEquipEnhanceRet instance, ProtoWriter dest)
		{
			if (instance.GetType() != typeof(global::ProtoFiles.HPEquipEnhanceRet))
			{
				global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::ProtoFiles.HPEquipEnhanceRet), instance.GetType());
			}
			
			
			var __value = instance.EquipId;
			
			
			
			global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, dest);
			global::ProtoBuf.ProtoWriter.WriteInt64(__value, dest);
			global::ProtoBuf.ProtoWriter.AppendExtensionData(instance, dest);
		}

		#endregion

		#region Read HPEquipEnhanceRet

		/// <summary>
		/// Mirrors the request reader: field 1 fills EquipId and unknown numbers are kept as
		/// extension data.
		/// </summary>
		private static global::ProtoFiles.HPEquipEnhanceRet Read(global::ProtoFiles.HPEquipEnhanceRet instance, ProtoReader source)
		{
			int num;
			while ((num = source.ReadFieldHeader()) > 0)
			{
				switch (num)
				{
					case 1:
						if (instance == null)
						{
							global::ProtoFiles.HPEquipEnhanceRet newItem = new global::ProtoFiles.HPEquipEnhanceRet();
							global::ProtoBuf.ProtoReader.NoteObject(newItem, source);
							instance = newItem;
						}
						var __value = source.ReadInt64();
						instance.EquipId = __value;
						break;
					default:
						if (instance == null)
						{
							global::ProtoFiles.HPEquipEnhanceRet newItem = new global::ProtoFiles.HPEquipEnhanceRet();
							global::ProtoBuf.ProtoReader.NoteObject(newItem, source);
							instance = newItem;
						}
						source.AppendExtensionData(instance);
						
						break;
				}
			}
			if (instance == null)
			{
				global::ProtoFiles.HPEquipEnhanceRet newItem = new global::ProtoFiles.HPEquipEnhanceRet();
				global::ProtoBuf.ProtoReader.NoteObject(newItem, source);
				instance = newItem;
			}
			return instance;
		}

		#endregion
		#region Write HPEquipEvolution

		/// <summary>
		/// With no zero check, EquipId 0 is still written as the two bytes 08 00.
		/// </summary>
		private static void Write(global::ProtoFiles.HPEquipEvolution instance, ProtoWriter dest)
		{
			if (instance.GetType() != typeof(global::ProtoFiles.HPEquipEvolution))
			{
				global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::ProtoFiles.HPEquipEvolution), instance.GetType());
			}
			
			
			var __value = instance.EquipId;
			
			
			
			global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, dest);
			global::ProtoBuf.ProtoWriter.WriteInt64(__value, dest);
			global::ProtoBuf.ProtoWriter.AppendExtensionData(instance, dest);
		}

		#endregion

		#region Read HPEquipEvolution

		/// <summary>
		/// A negative id written by WriteInt64 reads back through ReadInt64 with its sign intact,
		/// because int64 varints carry the full two's-complement value.
		/// </summary>
		private static global::ProtoFiles.HPEquipEvolution Read(global::ProtoFiles.HPEquipEvolution instance, ProtoReader source)
		{
			int num;
			while ((num = source.ReadFieldHeader()) > 0)
			{
				switch (num)
				{
					case 1:
						if (instance == null)
						{
							global::ProtoFiles.HPEquipEvolution newItem = new global::ProtoFiles.HPEquipEvolution();
							global::ProtoBuf.ProtoReader.NoteObject(newItem, source);
							instance = newItem;
						}
						var __value = source.ReadInt64();
						instance.EquipId = __value;
						break;
					default:
						if (instance == null)
						{
							global::ProtoFiles.HPEquipEvolution newItem = new global::ProtoFiles.HPEquipEvolution();
							global::ProtoBuf.ProtoReader.NoteObject(newItem, source);
							instance = newItem;
						}
						source.AppendExtensionData(instance);
						
						break;
				}
			}
			if (instance == null)
			{
				global::ProtoFiles.HPEquipEvolution newItem = new global::ProtoFiles.HPEquipEvolution();
				global::ProtoBuf.ProtoReader.NoteObject(newItem, source);
				instance = newItem;
			}
			return instance;
		}

		#endregion
		#region Write HPEquipEvolutionRet

		/// <summary>
		/// EquipId 128 shows the varint boundary: it encodes as 08 80 01, whereas 127 fits in 08
		/// 7F.
		/// </summary>
		private static void Write(global::ProtoFiles.HPEquipEvolutionRet instance, ProtoWriter dest)
		{
			if (instance.GetType() != typeof(global::ProtoFiles.HPEquipEvolutionRet))
			{
				global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::ProtoFiles.HPEquipEvolutionRet), instance.GetType());
			}
			
			
			var __value = instance.EquipId;
			
			
			
			global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, dest);
			global::ProtoBuf.ProtoWriter.WriteInt64(__value, dest);
			global::ProtoBuf.ProtoWriter.AppendExtensionData(instance, dest);
		}

		#endregion

		#region Read HPEquipEvolutionRet

		/// <summary>
		/// Field 1 is the only known field; duplicates resolve to the last value read.
		/// </summary>
		private static global::ProtoFiles.HPEquipEvolutionRet Read(global::ProtoFiles.HPEquipEvolutionRet instance, ProtoReader source)
		{
			int num;
			while ((num = source.ReadFieldHeader()) > 0)
			{
				switch (num)
				{
					case 1:
						if (instance == null)
						{
							global::ProtoFiles.HPEquipEvolutionRet newItem = new global::ProtoFiles.HPEquipEvolutionRet();
							global::ProtoBuf.ProtoReader.NoteObject(newItem, source);
							instance = newItem;
						}
						var __value = source.ReadInt64();
						instance.EquipId = __value;
						break;
					default:
						if (instance == null)
						{
							global::ProtoFiles.HPEquipEvolutionRet newItem = new global::ProtoFiles.HPEquipEvolutionRet();
							global::ProtoBuf.ProtoReader.NoteObject(newItem, source);
							instance = newItem;
						}
						source.AppendExtensionData(instance);
						
						break;
				}
			}
			if (instance == null)
			{
				global::ProtoFiles.HPEquipEvolutionRet newItem = new global::ProtoFiles.HPEquipEvolutionRet();
				global::ProtoBuf.ProtoReader.NoteObject(newItem, source);
				instance = newItem;
			}
			return instance;
		}

		#endregion
		#region Write HPEquipExtend

		/// <summary>
		/// Writes two int64 ids as fields 1 and 2, both unconditionally, so EquipId 4 and
		/// ExtendedEquipId 6 become 08 04 10 06.
		/// </summary>
		private static void Write(global::ProtoFiles.HPEquipExtend instance, ProtoWriter dest)
		{
			if (instance.GetType() != typeof(global::ProtoFiles.HPEquipExtend))
			{
				global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::ProtoFiles.HPEquipExtend), instance.GetType());
			}
			
			
			var __value = instance.EquipId;
			
			
			
			global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, dest);
			global::ProtoBuf.ProtoWriter.WriteInt64(__value, dest);

			var __value_2 = instance.ExtendedEquipId;
			
			
			
			global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Variant, dest);
			global::ProtoBuf.ProtoWriter.WriteInt64(__value_2, dest);
			global::ProtoBuf.ProtoWriter.AppendExtensionData(instance, dest);
		}

		#endregion

		#region Read HPEquipExtend

		/// <summary>
		/// Fields 1 and 2 map to EquipId and ExtendedEquipId. A message that carries only field 2
		/// leaves EquipId untouched on the returned object.
		/// </summary>
		private static global::ProtoFiles.HPEquipExtend Read(global::ProtoFiles.HPEquipExtend instance, ProtoReader source)
		{
			int num;
			while ((num = source.ReadFieldHeader()) > 0)
			{
				switch (num)
				{
					case 1:
						if (instance == null)
						{
							global::ProtoFiles.HPEquipExtend newItem = new global::ProtoFiles.HPEquipExtend();
							global::ProtoBuf.ProtoReader.NoteObject(newItem, source);
							instance = newItem;
						}
						var __value = source.ReadInt64();
						instance.EquipId = __value;
						break;
					case 2:
						if (instance == null)
						{
							global::ProtoFiles.HPEquipExtend newItem = new global::ProtoFiles.HPEquipExtend();
							global::ProtoBuf.ProtoReader.NoteObject(newItem, source);
							instance = newItem;
						}
						var __value_2 = source.ReadInt64();
						instance.ExtendedEquipId = __value_2;
						break;
					default:
						if (instance == null)
						{
							global::ProtoFiles.HPEquipExtend newItem = new global::ProtoFiles.HPEquipExtend();
							global::ProtoBuf.ProtoReader.NoteObject(newItem, source);
							instance = newItem;
						}
						source.AppendExtensionData(instance);
						
						break;
				}
			}
			if (instance == null)
			{
				global::ProtoFiles.HPEquipExtend newItem = new global::ProtoFiles.HPEquipExtend();
				global::ProtoBuf.ProtoReader.NoteObject(newItem, source);
				instance = newItem;
			}
			return instance;
		}

		#endregion
		#region Write HPEquipExtendRet

		/// <summary>
		/// Carries only EquipId as field 1; ExtendedEquipId from the request is not part of this
		/// message's layout.
		/// </summary>
		private static void Write(global::ProtoFiles.HPEquipExtendRet instance, ProtoWriter dest)
		{
			if (instance.GetType() != typeof(global::ProtoFiles.HPEquipExtendRet))
			{
				global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::ProtoFiles.HPEquipExtendRet), instance.GetType());
			}
			
			
			var __value = instance.EquipId;
			
			
			
			global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, dest);
			global::ProtoBuf.ProtoWriter.WriteInt64(__value, dest);
			global::ProtoBuf.ProtoWriter.AppendExtensionData(instance, dest);
		}

		#endregion

		#region Read HPEquipExtendRet

		/// <summary>
		/// Any field 2 arriving here is not read as an id but kept in extension data like any other
		/// unknown number.
		/// </summary>
		private static global::ProtoFiles.HPEquipExtendRet Read(global::ProtoFiles.HPEquipExtendRet instance, ProtoReader source)
		{
			int num;
			while ((num = source.ReadFieldHeader()) > 0)
			{
				switch (num)
				{
					case 1:
						if (instance == null)
						{
							global::ProtoFiles.HPEquipExtendRet newItem = new global::ProtoFiles.HPEquipExtendRet();
							global::ProtoBuf.ProtoReader.NoteObject(newItem, source);
							instance = newItem;
						}
						var __value = source.ReadInt64();
						instance.EquipId = __value;
						break;
					default:
						if (instance == null)
						{
							global::ProtoFiles.HPEquipExtendRet newItem = new global::ProtoFiles.HPEquipExtendRet();
							global::ProtoBuf.ProtoReader.NoteObject(newItem, source);
							instance = newItem;
						}
						source.AppendExtensionData(instance);
						
						break;
				}
			}
			if (instance == null)
			{
				global::ProtoFiles.HPEquipExtendRet newItem = new global::ProtoFiles.HPEquipExtendRet();
				global::ProtoBuf.ProtoReader.NoteObject(newItem, source);
				instance = newItem;
			}
			return instance;
		}

		#endregion
		#region Write HPEquipInfoSync

		/// <summary>
		/// Writes each EquipInfo in the list as its own field-1 entry with the length-delimited
		/// wire type, which is the repeated-message form. A null or empty list writes nothing for
		/// field 1.
		/// </summary>
		private static void Write(global::ProtoFiles.HPEquipInfoSync instance, ProtoWriter dest)
		{
			if (instance.GetType() != typeof(global::ProtoFiles.HPEquipInfoSync))
			{
				global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::ProtoFiles.HPEquipInfoSync), instance.GetType());
			}
			
			
			var __value = instance.EquipInfos;
			if (__value != null)
			{
				
				
				// The count is taken once before the loop, so the list must not change size while
				// it is being written.
				int i = 0, count = __value.Count;
				while (i < count)
				{
					global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.String, dest);
					// StartSubItem and EndSubItem bracket the nested Write so the writer can put
					// in the length prefix that this wire type needs. The two calls must stay
					// paired around each entry, and the EquipInfo overload of Write fills in the
					// body.
					global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoWriter.StartSubItem(__value[i], dest);
					Write(__value[i], dest);
					global::ProtoBuf.ProtoWriter.EndSubItem(token, dest);
					i++;
				}
			}

			var __value_2 = instance.IsReward;
			// IsReward is written only when true, so a false flag costs no bytes; true encodes as
			// 10 01.
			if (__value_2 == true)
			{
				
				
				global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Variant, dest);
				global::ProtoBuf.ProtoWriter.WriteBoolean(__value_2, dest);
			}
			global::ProtoBuf.ProtoWriter.AppendExtensionData(instance, dest);
		}

		#endregion

		#region Read HPEquipInfoSync

		/// <summary>
		/// Field 1 entries are read as nested messages, each bounded by its own length prefix, and
		/// field 2 is read as a bool.
		/// </summary>
		private static global::ProtoFiles.HPEquipInfoSync Read(global::ProtoFiles.HPEquipInfoSync instance, ProtoReader source)
		{
			int num;
			while ((num = source.ReadFieldHeader()) > 0)
			{
				switch (num)
				{
					case 1:
						if (instance == null)
						{
							global::ProtoFiles.HPEquipInfoSync newItem = new global::ProtoFiles.HPEquipInfoSync();
							global::ProtoBuf.ProtoReader.NoteObject(newItem, source);
							instance = newItem;
						}
						var __dest = instance.EquipInfos;
						if (__dest == null) __dest = new global::System.Collections.Generic.List<global::ProtoFiles.EquipInfo>();
						
						// Consecutive field-1 entries are read in one loop through
						// TryReadFieldHeader. Each entry starts from a null instance, so entries
						// never merge into each other.
						int field = source.FieldNumber;
						do
						{
							// StartSubItem limits the nested Read to this entry's length, so that
							// Read's own header loop reaches zero at the entry's end; EndSubItem
							// then returns to the outer message.
							global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoReader.StartSubItem(source);
							global::ProtoFiles.EquipInfo item = Read((global::ProtoFiles.EquipInfo)null, source);
							global::ProtoBuf.ProtoReader.EndSubItem(token, source);
							__dest.Add(item);
						} while (source.TryReadFieldHeader(field));

						break;
					case 2:
						if (instance == null)
						{
							global::ProtoFiles.HPEquipInfoSync newItem = new global::ProtoFiles.HPEquipInfoSync();
							global::ProtoBuf.ProtoReader.NoteObject(newItem, source);
							instance = newItem;
						}
						// The writer never emits a false flag, so when field 2 is absent, IsReward
						// keeps the value the object already had.
						var __value = source.ReadBoolean();
						instance.IsReward = __value;
						break;
					default:
						if (instance == null)
						{
							global::ProtoFiles.HPEquipInfoSync newItem = new global::ProtoFiles.HPEquipInfoSync();
							global::ProtoBuf.ProtoReader.NoteObject(newItem, source);
							instance = newItem;
						}
						source.AppendExtensionData(instance);
						
						break;
				}
			}
			if (instance == null)
			{
				global::ProtoFiles.HPEquipInfoSync newItem = new global::ProtoFiles.HPEquipInfoSync();
				global::ProtoBuf.ProtoReader.NoteObject(newItem, source);
				instance = newItem;
			}
			return instance;
		}

		#endregion
		#region Write HPEquipLock

		/// <summary>
		/// Writes only EquipId, unconditionally, as field 1.
		/// </summary>
		private static void Write(global::ProtoFiles.HPEquipLock instance, ProtoWriter dest)
		{
			if (instance.GetType() != typeof(global::ProtoFiles.HPEquipLock))
			{
				global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::ProtoFiles.HPEquipLock), instance.GetType());
			}
			
			
			var __value = instance.EquipId;
			
			
			
			global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, dest);
			global::ProtoBuf.ProtoWriter.WriteInt64(__value, dest);
			global::ProtoBuf.ProtoWriter.AppendExtensionData(instance, dest);
		}

		#endregion

		#region Read HPEquipLock

		/// <summary>
		/// Known field 1 sets EquipId; anything else is kept as extension data.
		/// </summary>
		private static global::ProtoFiles.HPEquipLock Read(global::ProtoFiles.HPEquipLock instance, ProtoReader source)
		{
			int num;
			while ((num = source.ReadFieldHeader()) > 0)
			{
				switch (num)
				{
					case 1:
						if (instance == null)
						{
							global::ProtoFiles.HPEquipLock newItem = new global::ProtoFiles.HPEquipLock();
							global::ProtoBuf.ProtoReader.NoteObject(newItem, source);
							instance = newItem;
						}
						var __value = source.ReadInt64();
						instance.EquipId = __value;
						break;
					default:
						if (instance == null)
						{
							global::ProtoFiles.HPEquipLock newItem = new global::ProtoFiles.HPEquipLock();
							global::ProtoBuf.ProtoReader.NoteObject(newItem, source);
							instance = newItem;
						}
						source.AppendExtensionData(instance);
						
						break;
				}
			}
			if (instance == null)
			{
				global::ProtoFiles.HPEquipLock newItem = new global::ProtoFiles.HPEquipLock();
				global::ProtoBuf.ProtoReader.NoteObject(newItem, source);
				instance = newItem;
			}
			return instance;
		}

		#endregion
		#region Write HPEquipLockRet

		/// <summary>
		/// Uses the same single-field layout as the request, so the two messages share identical
		/// bytes for the same id.
		/// </summary>
		private static void Write(global::ProtoFiles.HPEquipLockRet instance, ProtoWriter dest)
		{
			if (instance.GetType() != typeof(global::ProtoFiles.HPEquipLockRet))
			{
				global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::ProtoFiles.HPEquipLockRet), instance.GetType());
			}
			
			
			var __value = instance.EquipId;
			
			
			
			global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, dest);
			global::ProtoBuf.ProtoWriter.WriteInt64(__value, dest);
			global::ProtoBuf.ProtoWriter.AppendExtensionData(instance, dest);
		}

		#endregion

		#region Read HPEquipLockRet

		/// <summary>
		/// Fills EquipId from field 1 and keeps all other numbers as extension data.
		/// </summary>
		private static global::ProtoFiles.HPEquipLockRet Read(global::ProtoFiles.HPEquipLockRet instance, ProtoReader source)
		{
			int num;
			while ((num = source.ReadFieldHeader()) > 0)
			{
				switch (num)
				{
					case 1:
						if (instance == null)
						{
							global::ProtoFiles.HPEquipLockRet newItem = new global::ProtoFiles.HPEquipLockRet();
							global::ProtoBuf.ProtoReader.NoteObject(newItem, source);
							instance = newItem;
						}
						var __value = source.ReadInt64();
						instance.EquipId = __value;
						break;
					default:
						if (instance == null)
						{
							global::ProtoFiles.HPEquipLockRet newItem = new global::ProtoFiles.HPEquipLockRet();
							global::ProtoBuf.ProtoReader.NoteObject(newItem, source);
							instance = newItem;
						}
						source.AppendExtensionData(instance);
						
						break;
				}
			}
			if (instance == null)
			{
				global::ProtoFiles.HPEquipLockRet newItem = new global::ProtoFiles.HPEquipLockRet();
				global::ProtoBuf.ProtoReader.NoteObject(newItem, source);
				instance = newItem;
			}
			return instance;
		}

		#endregion
		#region Write HPEquipPunch

		/// <summary>
		/// Writes EquipId as int64 and PunchPos as int32, both unconditionally, so EquipId 2 with
		/// PunchPos 1 becomes 08 02 10 01.
		/// </summary>
		private static void Write(global::ProtoFiles.HPEquipPunch instance, ProtoWriter dest)
		{
			if (instance.GetType() != typeof(global::ProtoFiles.HPEquipPunch))
			{
				global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::ProtoFiles.HPEquipPunch), instance.GetType());
			}
			
			
			var __value = instance.EquipId;
			
			
			
			global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, dest);
			global::ProtoBuf.ProtoWriter.WriteInt64(__value, dest);

			var __value_2 = instance.PunchPos;
			
			
			
			global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Variant, dest);
			global::ProtoBuf.ProtoWriter.WriteInt32(__value_2, dest);
			global::ProtoBuf.ProtoWriter.AppendExtensionData(instance, dest);
		}

		#endregion

		#region Read HPEquipPunch

		/// <summary>
		/// PunchPos is read with ReadInt32 to match the writer; a value that is only present in an
		/// unknown field number lands in extension data instead.
		/// </summary>
		private static global::ProtoFiles.HPEquipPunch Read(global::ProtoFiles.HPEquipPunch instance, ProtoReader source)
		{
			int num;
			while ((num = source.ReadFieldHeader()) > 0)
			{
				switch (num)
				{
					case 1:
						if (instance == null)
						{
							global::ProtoFiles.HPEquipPunch newItem = new global::ProtoFiles.HPEquipPunch();
							global::ProtoBuf.ProtoReader.NoteObject(newItem, source);
							instance = newItem;
						}
						var __value = source.ReadInt64();
						instance.EquipId = __value;
						break;
					case 2:
						if (instance == null)
						{
							global::ProtoFiles.HPEquipPunch newItem = new global::ProtoFiles.HPEquipPunch();
							global::ProtoBuf.ProtoReader.NoteObject(newItem, source);
							instance = newItem;
						}
						var __value_2 = source.ReadInt32();
						instance.PunchPos = __value_2;
						break;
					default:
						if (instance == null)
						{
							global::ProtoFiles.HPEquipPunch newItem = new global::ProtoFiles.HPEquipPunch();
							global::ProtoBuf.ProtoReader.NoteObject(newItem, source);
							instance = newItem;
						}
						source.AppendExtensionData(instance);
						
						break;
				}
			}
			if (instance == null)
			{
				global::ProtoFiles.HPEquipPunch newItem = new global::ProtoFiles.HPEquipPunch();
				global::ProtoBuf.ProtoReader.NoteObject(newItem, source);
				instance = newItem;
			}
			return instance;
		}

		#endregion
		#region Write HPEquipPunchRet

		/// <summary>
		/// Has the same layout and types as the request, so bytes written by either writer decode
		/// with either reader.
		/// </summary>
		private static void Write(global::ProtoFiles.HPEquipPunchRet instance, ProtoWriter dest)
		{
			if (instance.GetType() != typeof(global::ProtoFiles.HPEquipPunchRet))
			{
				global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::ProtoFiles.HPEquipPunchRet), instance.GetType());
			}
			
			
			var __value = instance.EquipId;
			
			
			
			global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, dest);
			global::ProtoBuf.ProtoWriter.WriteInt64(__value, dest);

			var __value_2 = instance.PunchPos;
			
			
			
			global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Variant, dest);
			global::ProtoBuf.ProtoWriter.WriteInt32(__value_2, dest);
			global::ProtoBuf.ProtoWriter.AppendExtensionData(instance, dest);
		}

		#endregion

		#region Read HPEquipPunchRet

		/// <summary>
		/// Field 1 goes to EquipId, field 2 to PunchPos, and the last occurrence wins if either
		/// repeats.
		/// </summary>
		private static global::ProtoFiles.HPEquipPunchRet Read(global::ProtoFiles.HPEquipPunchRet instance, ProtoReader source)
		{
			int num;
			while ((num = source.ReadFieldHeader()) > 0)
			{
				switch (num)
				{
					case 1:
						if (instance == null)
						{
							global::ProtoFiles.HPEquipPunchRet newItem = new global::ProtoFiles.HPEquipPunchRet();
							global::ProtoBuf.ProtoReader.NoteObject(newItem, source);
							instance = newItem;
						}
						var __value = source.ReadInt64();
						instance.EquipId = __value;
						break;
					case 2:
						if (instance == null)
						{
							global::ProtoFiles.HPEquipPunchRet newItem = new global::ProtoFiles.HPEquipPunchRet();
							global::ProtoBuf.ProtoReader.NoteObject(newItem, source);
							instance = newItem;
						}
						var __value_2 = source.ReadInt32();
						instance.PunchPos = __value_2;
						break;
					default:
						if (instance == null)
						{
							global::ProtoFiles.HPEquipPunchRet newItem = new global::ProtoFiles.HPEquipPunchRet();
							global::ProtoBuf.ProtoReader.NoteObject(newItem, source);
							instance = newItem;
						}
						source.AppendExtensionData(instance);
						
						break;
				}
			}
			if (instance == null)
			{
				global::ProtoFiles.HPEquipPunchRet newItem = new global::ProtoFiles.HPEquipPunchRet();
				global::ProtoBuf.ProtoReader.NoteObject(newItem, source);
				instance = newItem;
			}
			return instance;
		}

		#endregion
		#region Write HPEquipSell

		/// <summary>
		/// Both fields are skipped at zero, so a message with EquipId 0 and Quality 0 writes only
		/// its extension data, while Quality 3 on its own becomes 10 03.
		/// </summary>
		private static void Write(global::ProtoFiles.HPEquipSell instance, ProtoWriter dest)
		{
			if (instance.GetType() != typeof(global::ProtoFiles.HPEquipSell))
			{
				global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::ProtoFiles.HPEquipSell), instance.GetType());
			}
			
			
			var __value = instance.EquipId;
			if (__value != 0L)
			{
				
				global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, dest);
				global::ProtoBuf.ProtoWriter.WriteInt64(__value, dest);
			}

			var __value_2 = instance.Quality;
			if (__value_2 != 0)
			{
				
				global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Variant, dest);
				global::ProtoBuf.ProtoWriter.WriteInt32(__value_2, dest);
			}
			// Extension data is appended even when both known fields were skipped.
			global::ProtoBuf.ProtoWriter.AppendExtensionData(instance, dest);
		}

		#endregion

	}
#pragma warning restore 1591
