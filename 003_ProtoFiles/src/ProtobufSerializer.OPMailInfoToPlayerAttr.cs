	/*
	 * Converts several message types of the ProtoFiles namespace to and from the protobuf wire
	 * format, through static Write and Read overloads on this partial TypeModel. The message
	 * writers emit known fields in ascending field-number order and then append any extension data
	 * kept from an earlier read, so unknown fields survive a round trip. The message readers loop
	 * over field headers until the reader reports zero and dispatch on the field number. They
	 * create the target object lazily, register it with NoteObject and send any unmatched field
	 * into the object's extension data. Nested messages and lists go through the overload for the
	 * element type, and two enums are mapped between named values and fixed wire integers.
	 */
	using ProtoBuf;
	using ProtoBuf.Meta;
	using System;
	
	public sealed partial class ProtobufSerializer : ProtoBuf.Meta.TypeModel {
		/// <summary>
		/// Reads an OPMailInfo whose only known field is 1, an Int32 Version. A non-null instance
		/// passed in is filled in place; otherwise one is created at the first field or at the end.
		/// </summary>
		private static ProtoFiles.OPMailInfo Read(ProtoFiles.OPMailInfo instance, ProtoBuf.ProtoReader source) {
			int num;
			// ReadFieldHeader returns 0 at the end of the current message or sub-item, which ends
			// the loop; any positive value is the number of the field just reached.
			while ((num = source.ReadFieldHeader()) > 0) {
				if (num != 1)
				{
					// The object is created before storing unknown data so AppendExtensionData has
					// a target even when the first field seen is unknown.
					if (instance == null)
					{
						instance = new ProtoFiles.OPMailInfo();
						ProtoBuf.ProtoReader.NoteObject(instance, source);
					}
					// Copies the unmatched field into the instance's extension store; the matching
					// Write puts it back after the known fields.
					source.AppendExtensionData((ProtoBuf.IExtensible)instance);
				}
				else
				{
					if (instance == null)
					{
						instance = new ProtoFiles.OPMailInfo();
						ProtoBuf.ProtoReader.NoteObject(instance, source);
					}
					// A repeated field 1 simply overwrites Version, so the last value on the wire
					// wins.
					int num2 = source.ReadInt32();
					instance.Version = num2;
					continue;
				}
			}
			// Reached on an empty message or one with no fields at all: a new default object is
			// still returned, so this method does not hand back null.
			if (instance == null)
			{
				instance = new ProtoFiles.OPMailInfo();
				ProtoBuf.ProtoReader.NoteObject(instance, source);
			}
			return instance;
		}
		/// <summary>
		/// Writes Mails as repeated field 1, one length-delimited entry per element, then Version
		/// as field 2.
		/// </summary>
		private static void Write(ProtoFiles.OPMailInfoRet instance, ProtoBuf.ProtoWriter dest) {
			// Only the exact type is accepted; a subclass instance raises the library's subtype
			// error instead of being written with only the base fields.
			if (instance.GetType() != typeof(ProtoFiles.OPMailInfoRet))
			{
				ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(ProtoFiles.OPMailInfoRet), instance.GetType());
			}
			System.Collections.Generic.List<ProtoFiles.MailInfo> mails = instance.Mails;
			// A null list writes nothing for field 1, giving the same bytes as an empty list, so a
			// reader cannot tell the two apart.
			if (mails != null)
			{
				// The enumerator is driven by hand with Dispose in finally, the same work a
				// foreach over the List does; changing the list during the loop makes MoveNext
				// throw.
				System.Collections.Generic.List<ProtoFiles.MailInfo>.Enumerator enumerator = mails.GetEnumerator();
				try
				{
					while (enumerator.MoveNext())
					{
						ProtoFiles.MailInfo current = enumerator.Current;
						// Every element gets its own header with wire type String, the protobuf
						// length-delimited type; for field 1 this header is the single byte 0x0A,
						// from (1 << 3) | 2.
						ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.String, dest);
						// StartSubItem and EndSubItem bracket the nested message so its length
						// prefix covers exactly what the MailInfo overload writes; the token must
						// be ended before the next header is written.
						ProtoBuf.SubItemToken token = ProtoBuf.ProtoWriter.StartSubItem(current, dest);
						Write(current, dest);
						ProtoBuf.ProtoWriter.EndSubItem(token, dest);
					}
				}
				finally
				{
					enumerator.Dispose();
				}
			}
			// Version is written even when it is 0, so field 2 is always on the wire; a Version of
			// 5 gives the bytes 0x10 0x05.
			int version = instance.Version;
			ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.Variant, dest);
			ProtoBuf.ProtoWriter.WriteInt32(version, dest);
			// Extension data goes last, after every known field.
			ProtoBuf.ProtoWriter.AppendExtensionData(instance, dest);
		}
		/// <summary>
		/// Reads OPMailInfoRet in any field order: field 1 holds MailInfo entries, field 2 the
		/// Version, and any other number is kept as extension data.
		/// </summary>
		private static ProtoFiles.OPMailInfoRet Read(ProtoFiles.OPMailInfoRet instance, ProtoBuf.ProtoReader source) {
			int num;
			while ((num = source.ReadFieldHeader()) > 0) {
				if (num != 1)
				{
					if (num == 2)
					{
						if (instance == null)
						{
							instance = new ProtoFiles.OPMailInfoRet();
							ProtoBuf.ProtoReader.NoteObject(instance, source);
						}
						int num2 = source.ReadInt32();
						instance.Version = num2;
						continue;
					}
					if (instance == null)
					{
						instance = new ProtoFiles.OPMailInfoRet();
						ProtoBuf.ProtoReader.NoteObject(instance, source);
					}
					source.AppendExtensionData((ProtoBuf.IExtensible)instance);
				}
				else
				{
					if (instance == null)
					{
						instance = new ProtoFiles.OPMailInfoRet();
						ProtoBuf.ProtoReader.NoteObject(instance, source);
					}
					System.Collections.Generic.List<ProtoFiles.MailInfo> mails = instance.Mails;
					if (mails == null)
					{
						mails = new System.Collections.Generic.List<ProtoFiles.MailInfo>();
					}
					// The field number is kept so the inner loop can go on reading entries while
					// the next header still carries the same number.
					int fieldNumber = source.FieldNumber;
					// Every pass reads one length-delimited MailInfo; passing null to the element
					// Read makes it build a fresh object per entry.
					do {
						ProtoBuf.SubItemToken token = ProtoBuf.ProtoReader.StartSubItem(source);
						ProtoFiles.MailInfo mail = ProtobufSerializer.Read((ProtoFiles.MailInfo)null, source);
						ProtoBuf.ProtoReader.EndSubItem(token, source);
						mails.Add(mail);
					} while (source.TryReadFieldHeader(fieldNumber));
					continue;
				}
			}
			if (instance == null)
			{
				instance = new ProtoFiles.OPMailInfoRet();
				ProtoBuf.ProtoReader.NoteObject(instance, source);
			}
			return instance;
		}
		/// <summary>
		/// Writes TeamId as field 1; a null TeamId leaves the field out, while an empty string is
		/// still written as a zero-length entry.
		/// </summary>
		private static void Write(ProtoFiles.OPMailViewTeam instance, ProtoBuf.ProtoWriter dest) {
			if (instance.GetType() != typeof(ProtoFiles.OPMailViewTeam))
			{
				ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(ProtoFiles.OPMailViewTeam), instance.GetType());
			}
			string teamId = instance.TeamId;
			if (teamId != null)
			{
				ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.String, dest);
				ProtoBuf.ProtoWriter.WriteString(teamId, dest);
			}
			ProtoBuf.ProtoWriter.AppendExtensionData(instance, dest);
		}
		/// <summary>
		/// Reads OPMailViewTeam, where field 1 is TeamId and every other number goes to the
		/// extension store.
		/// </summary>
		private static ProtoFiles.OPMailViewTeam Read(ProtoFiles.OPMailViewTeam instance, ProtoBuf.ProtoReader source) {
			int num;
			while ((num = source.ReadFieldHeader()) > 0) {
				if (num != 1)
				{
					if (instance == null)
					{
						instance = new ProtoFiles.OPMailViewTeam();
						ProtoBuf.ProtoReader.NoteObject(instance, source);
					}
					source.AppendExtensionData((ProtoBuf.IExtensible)instance);
				}
				else
				{
					if (instance == null)
					{
						instance = new ProtoFiles.OPMailViewTeam();
						ProtoBuf.ProtoReader.NoteObject(instance, source);
					}
					string teamId = source.ReadString();
					// The null check means TeamId is only ever assigned a non-null string by this
					// reader.
					if (teamId != null)
					{
						instance.TeamId = teamId;
					}
					continue;
				}
			}
			if (instance == null)
			{
				instance = new ProtoFiles.OPMailViewTeam();
				ProtoBuf.ProtoReader.NoteObject(instance, source);
			}
			return instance;
		}
		/// <summary>
		/// Writes Version first as field 1 and then Rounds as repeated field 2, the reverse of the
		/// mail reply's layout.
		/// </summary>
		private static void Write(ProtoFiles.OPMailViewTeamRet instance, ProtoBuf.ProtoWriter dest) {
			if (instance.GetType() != typeof(ProtoFiles.OPMailViewTeamRet))
			{
				ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(ProtoFiles.OPMailViewTeamRet), instance.GetType());
			}
			// Version is always written, even when 0.
			int version = instance.Version;
			ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, dest);
			ProtoBuf.ProtoWriter.WriteInt32(version, dest);
			System.Collections.Generic.List<ProtoFiles.TeamRoundInfo> rounds = instance.Rounds;
			if (rounds != null)
			{
				System.Collections.Generic.List<ProtoFiles.TeamRoundInfo>.Enumerator enumerator = rounds.GetEnumerator();
				try
				{
					while (enumerator.MoveNext())
					{
						ProtoFiles.TeamRoundInfo current = enumerator.Current;
						// Length-delimited header for field 2, the byte 0x12 from (2 << 3) | 2.
						ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.String, dest);
						ProtoBuf.SubItemToken token = ProtoBuf.ProtoWriter.StartSubItem(current, dest);
						Write(current, dest);
						ProtoBuf.ProtoWriter.EndSubItem(token, dest);
					}
				}
				finally
				{
					enumerator.Dispose();
				}
			}
			ProtoBuf.ProtoWriter.AppendExtensionData(instance, dest);
		}
		/// <summary>
		/// Reads OPMailViewTeamRet; field 1 is Version and field 2 a run of TeamRoundInfo entries
		/// read with the same consecutive-header loop as the mail list.
		/// </summary>
		private static ProtoFiles.OPMailViewTeamRet Read(ProtoFiles.OPMailViewTeamRet instance, ProtoBuf.ProtoReader source) {
			int num;
			while ((num = source.ReadFieldHeader()) > 0) {
				if (num != 1)
				{
					if (num == 2)
					{
						if (instance == null)
						{
							instance = new ProtoFiles.OPMailViewTeamRet();
							ProtoBuf.ProtoReader.NoteObject(instance, source);
						}
						System.Collections.Generic.List<ProtoFiles.TeamRoundInfo> rounds = instance.Rounds;
						if (rounds == null)
						{
							rounds = new System.Collections.Generic.List<ProtoFiles.TeamRoundInfo>();
						}
						int fieldNumber = source.FieldNumber;
						do {
							ProtoBuf.SubItemToken token = ProtoBuf.ProtoReader.StartSubItem(source);
							ProtoFiles.TeamRoundInfo round = ProtobufSerializer.Read((ProtoFiles.TeamRoundInfo)null, source);
							ProtoBuf.ProtoReader.EndSubItem(token, source);
							rounds.Add(round);
						} while (source.TryReadFieldHeader(fieldNumber));
						continue;
					}
					if (instance == null)
					{
						instance = new ProtoFiles.OPMailViewTeamRet();
						ProtoBuf.ProtoReader.NoteObject(instance, source);
					}
					source.AppendExtensionData((ProtoBuf.IExtensible)instance);
				}
				else
				{
					if (instance == null)
					{
						instance = new ProtoFiles.OPMailViewTeamRet();
						ProtoBuf.ProtoReader.NoteObject(instance, source);
					}
					int num2 = source.ReadInt32();
					instance.Version = num2;
					continue;
				}
			}
			if (instance == null)
			{
				instance = new ProtoFiles.OPMailViewTeamRet();
				ProtoBuf.ProtoReader.NoteObject(instance, source);
			}
			return instance;
		}
		/// <summary>
		/// Writes Type as field 1 on every call, then ItemId as field 2 only when it is neither
		/// null nor empty.
		/// </summary>
		private static void Write(ProtoFiles.OPShopInfo instance, ProtoBuf.ProtoWriter dest) {
			if (instance.GetType() != typeof(ProtoFiles.OPShopInfo))
			{
				ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(ProtoFiles.OPShopInfo), instance.GetType());
			}
			int type = instance.Type;
			ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, dest);
			ProtoBuf.ProtoWriter.WriteInt32(type, dest);
			string itemId = instance.ItemId;
			// Unlike TeamId and the Params strings, an empty ItemId is dropped; after a round trip
			// the reader sees no field 2, so ItemId keeps whatever value the new object starts
			// with.
			if (itemId != null && itemId != "")
			{
				ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.String, dest);
				ProtoBuf.ProtoWriter.WriteString(itemId, dest);
			}
			ProtoBuf.ProtoWriter.AppendExtensionData(instance, dest);
		}
		/// <summary>
		/// Reads OPShopInfo; field 1 sets Type, field 2 sets ItemId when the string read is
		/// non-null, and other numbers become extension data.
		/// </summary>
		private static ProtoFiles.OPShopInfo Read(ProtoFiles.OPShopInfo instance, ProtoBuf.ProtoReader source) {
			int num;
			while ((num = source.ReadFieldHeader()) > 0) {
				if (num != 1)
				{
					if (num != 2)
					{
						if (instance == null)
						{
							instance = new ProtoFiles.OPShopInfo();
							ProtoBuf.ProtoReader.NoteObject(instance, source);
						}
						source.AppendExtensionData((ProtoBuf.IExtensible)instance);
					}
					else
					{
						if (instance == null)
						{
							instance = new ProtoFiles.OPShopInfo();
							ProtoBuf.ProtoReader.NoteObject(instance, source);
						}
						string itemId = source.ReadString();
						if (itemId != null)
						{
							instance.ItemId = itemId;
						}
						continue;
					}
				}
				else
				{
					if (instance == null)
					{
						instance = new ProtoFiles.OPShopInfo();
						ProtoBuf.ProtoReader.NoteObject(instance, source);
					}
					int num2 = source.ReadInt32();
					instance.Type = num2;
					continue;
				}
			}
			if (instance == null)
			{
				instance = new ProtoFiles.OPShopInfo();
				ProtoBuf.ProtoReader.NoteObject(instance, source);
			}
			return instance;
		}
		/// <summary>
		/// Writes ShopItems as repeated field 1, Type and RefreshCount as fields 2 and 3 on every
		/// call, and RefreshPrice as field 4 only when it is non-zero.
		/// </summary>
		private static void Write(ProtoFiles.OPShopInfoRet instance, ProtoBuf.ProtoWriter dest) {
			if (instance.GetType() != typeof(ProtoFiles.OPShopInfoRet))
			{
				ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(ProtoFiles.OPShopInfoRet), instance.GetType());
			}
			System.Collections.Generic.List<ProtoFiles.ShopItemInfo> shopItems = instance.ShopItems;
			if (shopItems != null)
			{
				System.Collections.Generic.List<ProtoFiles.ShopItemInfo>.Enumerator enumerator = shopItems.GetEnumerator();
				try
				{
					while (enumerator.MoveNext())
					{
						ProtoFiles.ShopItemInfo current = enumerator.Current;
						ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.String, dest);
						ProtoBuf.SubItemToken token = ProtoBuf.ProtoWriter.StartSubItem(current, dest);
						Write(current, dest);
						ProtoBuf.ProtoWriter.EndSubItem(token, dest);
					}
				}
				finally
				{
					enumerator.Dispose();
				}
			}
			int type = instance.Type;
			ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.Variant, dest);
			ProtoBuf.ProtoWriter.WriteInt32(type, dest);
			int refreshCount = instance.RefreshCount;
			ProtoBuf.ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.Variant, dest);
			ProtoBuf.ProtoWriter.WriteInt32(refreshCount, dest);
			int refreshPrice = instance.RefreshPrice;
			// A zero RefreshPrice produces no bytes at all, so on read the property is never
			// assigned and keeps its initial value; a price of 30 writes 0x20 0x1E.
			if (refreshPrice != 0)
			{
				ProtoBuf.ProtoWriter.WriteFieldHeader(4, ProtoBuf.WireType.Variant, dest);
				ProtoBuf.ProtoWriter.WriteInt32(refreshPrice, dest);
			}
			ProtoBuf.ProtoWriter.AppendExtensionData(instance, dest);
		}
		/// <summary>
		/// Reads OPShopInfoRet; fields 2 to 4 are plain Int32 assignments and field 1 a run of
		/// ShopItemInfo entries.
		/// </summary>
		private static ProtoFiles.OPShopInfoRet Read(ProtoFiles.OPShopInfoRet instance, ProtoBuf.ProtoReader source) {
			int num;
			while ((num = source.ReadFieldHeader()) > 0) {
				if (num != 1)
				{
					if (num == 2)
					{
						if (instance == null)
						{
							instance = new ProtoFiles.OPShopInfoRet();
							ProtoBuf.ProtoReader.NoteObject(instance, source);
						}
						int num2 = source.ReadInt32();
						instance.Type = num2;
						continue;
					}
					if (num == 3)
					{
						if (instance == null)
						{
							instance = new ProtoFiles.OPShopInfoRet();
							ProtoBuf.ProtoReader.NoteObject(instance, source);
						}
						int num2 = source.ReadInt32();
						instance.RefreshCount = num2;
						continue;
					}
					if (num == 4)
					{
						if (instance == null)
						{
							instance = new ProtoFiles.OPShopInfoRet();
							ProtoBuf.ProtoReader.NoteObject(instance, source);
						}
						int num2 = source.ReadInt32();
						instance.RefreshPrice = num2;
						continue;
					}
					if (instance == null)
					{
						instance = new ProtoFiles.OPShopInfoRet();
						ProtoBuf.ProtoReader.NoteObject(instance, source);
					}
					source.AppendExtensionData((ProtoBuf.IExtensible)instance);
				}
				else
				{
					if (instance == null)
					{
						instance = new ProtoFiles.OPShopInfoRet();
						ProtoBuf.ProtoReader.NoteObject(instance, source);
					}
					System.Collections.Generic.List<ProtoFiles.ShopItemInfo> shopItems = instance.ShopItems;
					if (shopItems == null)
					{
						shopItems = new System.Collections.Generic.List<ProtoFiles.ShopItemInfo>();
					}
					int fieldNumber = source.FieldNumber;
					// Same run loop as the mail list: one nested ShopItemInfo per pass, continuing
					// while headers for field 1 follow directly.
					do {
						ProtoBuf.SubItemToken token = ProtoBuf.ProtoReader.StartSubItem(source);
						ProtoFiles.ShopItemInfo shopItem = ProtobufSerializer.Read((ProtoFiles.ShopItemInfo)null, source);
						ProtoBuf.ProtoReader.EndSubItem(token, source);
						shopItems.Add(shopItem);
					} while (source.TryReadFieldHeader(fieldNumber));
					continue;
				}
			}
			if (instance == null)
			{
				instance = new ProtoFiles.OPShopInfoRet();
				ProtoBuf.ProtoReader.NoteObject(instance, source);
			}
			return instance;
		}
		/// <summary>
		/// Writes Key then Value as string fields 1 and 2, each left out only when null; empty
		/// strings are still written.
		/// </summary>
		private static void Write(ProtoFiles.Params instance, ProtoBuf.ProtoWriter dest) {
			if (instance.GetType() != typeof(ProtoFiles.Params))
			{
				ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(ProtoFiles.Params), instance.GetType());
			}
			string key = instance.Key;
			if (key != null)
			{
				ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.String, dest);
				ProtoBuf.ProtoWriter.WriteString(key, dest);
			}
			string value = instance.Value;
			if (value != null)
			{
				ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.String, dest);
				ProtoBuf.ProtoWriter.WriteString(value, dest);
			}
			ProtoBuf.ProtoWriter.AppendExtensionData(instance, dest);
		}
		/// <summary>
		/// Reads Params; Key and Value are assigned only from non-null strings, and a repeated
		/// field replaces the earlier value.
		/// </summary>
		private static ProtoFiles.Params Read(ProtoFiles.Params instance, ProtoBuf.ProtoReader source) {
			int num;
			while ((num = source.ReadFieldHeader()) > 0) {
				if (num != 1)
				{
					if (num != 2)
					{
						if (instance == null)
						{
							instance = new ProtoFiles.Params();
							ProtoBuf.ProtoReader.NoteObject(instance, source);
						}
						source.AppendExtensionData((ProtoBuf.IExtensible)instance);
					}
					else
					{
						if (instance == null)
						{
							instance = new ProtoFiles.Params();
							ProtoBuf.ProtoReader.NoteObject(instance, source);
						}
						string value = source.ReadString();
						if (value != null)
						{
							instance.Value = value;
						}
						continue;
					}
				}
				else
				{
					if (instance == null)
					{
						instance = new ProtoFiles.Params();
						ProtoBuf.ProtoReader.NoteObject(instance, source);
					}
					string key = source.ReadString();
					if (key != null)
					{
						instance.Key = key;
					}
					continue;
				}
			}
			if (instance == null)
			{
				instance = new ProtoFiles.Params();
				ProtoBuf.ProtoReader.NoteObject(instance, source);
			}
			return instance;
		}
		/// <summary>
		/// Writes all eleven Int32 fields of PersonalCampWarInfo, numbered 1 to 11 in this order,
		/// with no zero check, so every field is on the wire even at its default.
		/// </summary>
		private static void Write(ProtoFiles.PersonalCampWarInfo instance, ProtoBuf.ProtoWriter dest) {
			if (instance.GetType() != typeof(ProtoFiles.PersonalCampWarInfo))
			{
				ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(ProtoFiles.PersonalCampWarInfo), instance.GetType());
			}
			int curRemainBlood = instance.CurRemainBlood;
			ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, dest);
			// Negative values are accepted; protobuf encodes a negative Int32 varint in ten bytes.
			ProtoBuf.ProtoWriter.WriteInt32(curRemainBlood, dest);
			int curMaxBlood = instance.CurMaxBlood;
			ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.Variant, dest);
			ProtoBuf.ProtoWriter.WriteInt32(curMaxBlood, dest);
			int inspireTimes = instance.InspireTimes;
			ProtoBuf.ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.Variant, dest);
			ProtoBuf.ProtoWriter.WriteInt32(inspireTimes, dest);
			int bonuses = instance.Bonuses;
			ProtoBuf.ProtoWriter.WriteFieldHeader(4, ProtoBuf.WireType.Variant, dest);
			ProtoBuf.ProtoWriter.WriteInt32(bonuses, dest);
			int maxWinStreak = instance.MaxWinStreak;
			ProtoBuf.ProtoWriter.WriteFieldHeader(5, ProtoBuf.WireType.Variant, dest);
			ProtoBuf.ProtoWriter.WriteInt32(maxWinStreak, dest);
			int curWinStreak = instance.CurWinStreak;
			ProtoBuf.ProtoWriter.WriteFieldHeader(6, ProtoBuf.WireType.Variant, dest);
			ProtoBuf.ProtoWriter.WriteInt32(curWinStreak, dest);
			int totalWin = instance.TotalWin;
			ProtoBuf.ProtoWriter.WriteFieldHeader(7, ProtoBuf.WireType.Variant, dest);
			ProtoBuf.ProtoWriter.WriteInt32(totalWin, dest);
			int totalLose = instance.TotalLose;
			ProtoBuf.ProtoWriter.WriteFieldHeader(8, ProtoBuf.WireType.Variant, dest);
			ProtoBuf.ProtoWriter.WriteInt32(totalLose, dest);
			int totalReputation = instance.TotalReputation;
			ProtoBuf.ProtoWriter.WriteFieldHeader(9, ProtoBuf.WireType.Variant, dest);
			ProtoBuf.ProtoWriter.WriteInt32(totalReputation, dest);
			int totalCoins = instance.TotalCoins;
			// Field 10's header byte is 0x50 from (10 << 3) | 0, and field 11's below is 0x58.
			ProtoBuf.ProtoWriter.WriteFieldHeader(10, ProtoBuf.WireType.Variant, dest);
			ProtoBuf.ProtoWriter.WriteInt32(totalCoins, dest);
			int campId = instance.CampId;
			ProtoBuf.ProtoWriter.WriteFieldHeader(11, ProtoBuf.WireType.Variant, dest);
			ProtoBuf.ProtoWriter.WriteInt32(campId, dest);
			ProtoBuf.ProtoWriter.AppendExtensionData(instance, dest);
		}
		/// <summary>
		/// Reads PersonalCampWarInfo; the nested ifs act as a switch on the field number, each
		/// branch creating the object if needed, reading one Int32 and continuing with the next
		/// header.
		/// </summary>
		private static ProtoFiles.PersonalCampWarInfo Read(ProtoFiles.PersonalCampWarInfo instance, ProtoBuf.ProtoReader source) {
			int num;
			while ((num = source.ReadFieldHeader()) > 0) {
				if (num != 1)
				{
					if (num != 2)
					{
						if (num != 3)
						{
							if (num != 4)
							{
								if (num != 5)
								{
									if (num != 6)
									{
										if (num != 7)
										{
											if (num != 8)
											{
												if (num != 9)
												{
													if (num != 10)
													{
														// Only 11 is tested by equality at this depth; any
														// number outside 1 to 11, such as 12, falls to the
														// extension branch below.
														if (num == 11)
														{
															if (instance == null)
															{
																instance = new ProtoFiles.PersonalCampWarInfo();
																ProtoBuf.ProtoReader.NoteObject(instance, source);
															}
															int num2 = source.ReadInt32();
															instance.CampId = num2;
															continue;
														}
														if (instance == null)
														{
															instance = new ProtoFiles.PersonalCampWarInfo();
															ProtoBuf.ProtoReader.NoteObject(instance, source);
														}
														source.AppendExtensionData((ProtoBuf.IExtensible)instance);
													}
													else
													{
														if (instance == null)
														{
															instance = new ProtoFiles.PersonalCampWarInfo();
															ProtoBuf.ProtoReader.NoteObject(instance, source);
														}
														int num2 = source.ReadInt32();
														instance.TotalCoins = num2;
														continue;
													}
												}
												else
												{
													if (instance == null)
													{
														instance = new ProtoFiles.PersonalCampWarInfo();
														ProtoBuf.ProtoReader.NoteObject(instance, source);
													}
													int num2 = source.ReadInt32();
													instance.TotalReputation = num2;
													continue;
												}
											}
											else
											{
												if (instance == null)
												{
													instance = new ProtoFiles.PersonalCampWarInfo();
													ProtoBuf.ProtoReader.NoteObject(instance, source);
												}
												int num2 = source.ReadInt32();
												instance.TotalLose = num2;
												continue;
											}
										}
										else
										{
											if (instance == null)
											{
												instance = new ProtoFiles.PersonalCampWarInfo();
												ProtoBuf.ProtoReader.NoteObject(instance, source);
											}
											int num2 = source.ReadInt32();
											instance.TotalWin = num2;
											continue;
										}
									}
									else
									{
										if (instance == null)
										{
											instance = new ProtoFiles.PersonalCampWarInfo();
											ProtoBuf.ProtoReader.NoteObject(instance, source);
										}
										int num2 = source.ReadInt32();
										instance.CurWinStreak = num2;
										continue;
									}
								}
								else
								{
									if (instance == null)
									{
										instance = new ProtoFiles.PersonalCampWarInfo();
										ProtoBuf.ProtoReader.NoteObject(instance, source);
									}
									int num2 = source.ReadInt32();
									instance.MaxWinStreak = num2;
									continue;
								}
							}
							else
							{
								if (instance == null)
								{
									instance = new ProtoFiles.PersonalCampWarInfo();
									ProtoBuf.ProtoReader.NoteObject(instance, source);
								}
								int num2 = source.ReadInt32();
								instance.Bonuses = num2;
								continue;
							}
						}
						else
						{
							if (instance == null)
							{
								instance = new ProtoFiles.PersonalCampWarInfo();
								ProtoBuf.ProtoReader.NoteObject(instance, source);
							}
							int num2 = source.ReadInt32();
							instance.InspireTimes = num2;
							continue;
						}
					}
					else
					{
						if (instance == null)
						{
							instance = new ProtoFiles.PersonalCampWarInfo();
							ProtoBuf.ProtoReader.NoteObject(instance, source);
						}
						int num2 = source.ReadInt32();
						instance.CurMaxBlood = num2;
						continue;
					}
				}
				else
				{
					if (instance == null)
					{
						instance = new ProtoFiles.PersonalCampWarInfo();
						ProtoBuf.ProtoReader.NoteObject(instance, source);
					}
					int num2 = source.ReadInt32();
					instance.CurRemainBlood = num2;
					continue;
				}
			}
			// An empty message yields a new object with every field at its initial value.
			if (instance == null)
			{
				instance = new ProtoFiles.PersonalCampWarInfo();
				ProtoBuf.ProtoReader.NoteObject(instance, source);
			}
			return instance;
		}
		/// <summary>
		/// Writes a personState as field 1, mapping the three named values to the wire numbers 0, 1
		/// and 2.
		/// </summary>
		private static void Write(ProtoFiles.personState value, ProtoBuf.ProtoWriter dest) {
			ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, dest);
			if (value == ProtoFiles.personState.PERSON_FIGHT)
			{
				ProtoBuf.ProtoWriter.WriteInt32(0, dest);
			}
			else
			{
				if (value == ProtoFiles.personState.PERSON_ESCAPE)
				{
					ProtoBuf.ProtoWriter.WriteInt32(1, dest);
				}
				else
				{
					if (value == ProtoFiles.personState.PERSON_DEAD)
					{
						ProtoBuf.ProtoWriter.WriteInt32(2, dest);
					}
					else
					{
						// Any value not matched above, such as an integer cast to personState,
						// raises the library's enum exception; the field header has already been
						// written by then.
						ProtoBuf.ProtoWriter.ThrowEnumException(dest, value);
					}
				}
			}
		}
		/// <summary>
		/// Reads one Int32 and maps 0, 1 and 2 back to the named states; the incoming value is
		/// replaced whenever the number is accepted.
		/// </summary>
		private static ProtoFiles.personState Read(ProtoFiles.personState value, ProtoBuf.ProtoReader source) {
			int num = source.ReadInt32();
			switch (num) {
				case 0:
					value = ProtoFiles.personState.PERSON_FIGHT;
					break;
				case 1:
					value = ProtoFiles.personState.PERSON_ESCAPE;
					break;
				case 2:
					value = ProtoFiles.personState.PERSON_DEAD;
					break;
				default:
					// Any other number, for example 3, raises the enum exception for personState.
					source.ThrowEnumException(typeof(ProtoFiles.personState), num);
					break;
			}
			return value;
		}
		/// <summary>
		/// Writes a playerAttr as field 1, accepting only the numeric values 1001 through 1013 and
		/// 2001 and writing each as the same number.
		/// </summary>
		private static void Write(ProtoFiles.playerAttr value, ProtoBuf.ProtoWriter dest) {
			ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, dest);
			// The value is compared as an int and written unchanged; for 1005 the output is the
			// header 0x08 followed by the two-byte varint 0xED 0x07.
			if ((int)value == 1001)
			{
				ProtoBuf.ProtoWriter.WriteInt32(1001, dest);
			}
			else
			{
				if ((int)value == 1002)
				{
					ProtoBuf.ProtoWriter.WriteInt32(1002, dest);
				}
				else
				{
					if ((int)value == 1003)
					{
						ProtoBuf.ProtoWriter.WriteInt32(1003, dest);
					}
					else
					{
						if ((int)value == 1004)
						{
							ProtoBuf.ProtoWriter.WriteInt32(1004, dest);
						}
						else
						{
							if ((int)value == 1005)
							{
								ProtoBuf.ProtoWriter.WriteInt32(1005, dest);
							}
							else
							{
								if ((int)value == 1006)
								{
									ProtoBuf.ProtoWriter.WriteInt32(1006, dest);
								}
								else
								{
									if ((int)value == 1007)
									{
										ProtoBuf.ProtoWriter.WriteInt32(1007, dest);
									}
									else
									{
										if ((int)value == 1008)
										{
											ProtoBuf.ProtoWriter.WriteInt32(1008, dest);
										}
										else
										{
											if ((int)value == 1009)
											{
												ProtoBuf.ProtoWriter.WriteInt32(1009, dest);
											}
											else
											{
												if ((int)value == 1010)
												{
													ProtoBuf.ProtoWriter.WriteInt32(1010, dest);
												}
												else
												{
													if ((int)value == 1011)
													{
														ProtoBuf.ProtoWriter.WriteInt32(1011, dest);
													}
													else
													{
														if ((int)value == 1012)
														{
															ProtoBuf.ProtoWriter.WriteInt32(1012, dest);
														}
														else
														{
															if ((int)value == 1013)
															{
																ProtoBuf.ProtoWriter.WriteInt32(1013, dest);
															}
															else
															{
																// 2001 is the only accepted value outside the 1001
																// to 1013 run; values such as 1014 or 2000 reach the
																// enum exception below.
																if ((int)value == 2001)
																{
																	ProtoBuf.ProtoWriter.WriteInt32(2001, dest);
																}
																else
																{
																	ProtoBuf.ProtoWriter.ThrowEnumException(dest, value);
																}
															}
														}
													}
												}
											}
										}
									}
								}
							}
						}
					}
				}
			}
		}
	}
