public sealed partial class ProtobufSerializer : ProtoBuf.Meta.TypeModel
	{
		/// <summary>
		/// Static map from a type to an int. Because the field is readonly, the reference is fixed
		/// once the type is initialized, but entries can still be added or removed through it.
		/// </summary>
		private static readonly System.Collections.Generic.Dictionary<System.Type, int> knownTypes;


		/// <summary>
		/// Writes an actionType as field 1 with the varint wire type. The switch maps each member
		/// to its wire number by name rather than by casting the enum, so the numbers sent (1 for
		/// ACTION_RECOVERMP through 9 for ACTION_DISPEL) stay fixed even if the C# enum's
		/// underlying values change.
		/// </summary>
		private static void Write(ProtoFiles.actionType value, ProtoBuf.ProtoWriter writer)
		{
			// The header is written before the value is checked, so when the default case throws,
			// field header 1 is already in the writer.
			ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, writer);
			switch (value)
			{
				case ProtoFiles.actionType.ACTION_RECOVERMP:
					// WriteInt32 emits the number as a varint, which matches the Variant wire type
					// declared in the header.
					ProtoBuf.ProtoWriter.WriteInt32((int)1, writer);
					break;
				case ProtoFiles.actionType.ACTION_RECOVERHP:
					ProtoBuf.ProtoWriter.WriteInt32((int)2, writer);
					break;
				case ProtoFiles.actionType.ACTION_SKILL:
					ProtoBuf.ProtoWriter.WriteInt32((int)3, writer);
					break;
				case ProtoFiles.actionType.ACTION_BUFF_SKIP:
					ProtoBuf.ProtoWriter.WriteInt32((int)4, writer);
					break;
				case ProtoFiles.actionType.ACTION_BUFF_REDUCE_HP:
					ProtoBuf.ProtoWriter.WriteInt32((int)5, writer);
					break;
				case ProtoFiles.actionType.ACTION_REVERSE_DAMAGE:
					ProtoBuf.ProtoWriter.WriteInt32((int)6, writer);
					break;
				case ProtoFiles.actionType.ACTION_AVOID_BUFF:
					ProtoBuf.ProtoWriter.WriteInt32((int)7, writer);
					break;
				case ProtoFiles.actionType.ACTION_RAGE_DAMAGE:
					ProtoBuf.ProtoWriter.WriteInt32((int)8, writer);
					break;
				case ProtoFiles.actionType.ACTION_DISPEL:
					ProtoBuf.ProtoWriter.WriteInt32((int)9, writer);
					break;
				// Any value outside the nine named members, such as an arbitrary integer cast to
				// actionType, raises an enum exception instead of writing a number the reader
				// could not map back.
				default:
					ProtoBuf.ProtoWriter.ThrowEnumException(writer, value);
					break;
			}
		}
		/// <summary>
		/// Turns a varint back into an actionType using the inverse of the table in Write. It reads
		/// no field header itself, so the reader must already sit on the value. The result depends
		/// only on the wire number.
		/// </summary>
		private static ProtoFiles.actionType Read(ProtoFiles.actionType value, ProtoBuf.ProtoReader reader)
		{
			// Starts at the enum default, but every path that returns assigns one of the nine
			// cases first, because the default case throws.
			ProtoFiles.actionType result = default(ProtoFiles.actionType);
			// For example, a wire value of 6 yields ACTION_REVERSE_DAMAGE, while 0 or 10 falls to
			// the default case.
			int wireValue = reader.ReadInt32();
			switch (wireValue)
			{
				case 1:
					result = ProtoFiles.actionType.ACTION_RECOVERMP;
					break;
				case 2:
					result = ProtoFiles.actionType.ACTION_RECOVERHP;
					break;
				case 3:
					result = ProtoFiles.actionType.ACTION_SKILL;
					break;
				case 4:
					result = ProtoFiles.actionType.ACTION_BUFF_SKIP;
					break;
				case 5:
					result = ProtoFiles.actionType.ACTION_BUFF_REDUCE_HP;
					break;
				case 6:
					result = ProtoFiles.actionType.ACTION_REVERSE_DAMAGE;
					break;
				case 7:
					result = ProtoFiles.actionType.ACTION_AVOID_BUFF;
					break;
				case 8:
					result = ProtoFiles.actionType.ACTION_RAGE_DAMAGE;
					break;
				case 9:
					result = ProtoFiles.actionType.ACTION_DISPEL;
					break;
				// Unknown numbers are rejected, with the enum type and raw value passed to the
				// exception, rather than silently becoming the default member.
				default:
					reader.ThrowEnumException(typeof(ProtoFiles.actionType), wireValue);
					break;
			}
			return result;
		}
		/// <summary>
		/// Writes ActivityId with the same scheme as actionType: field 1, varint, and 48 named
		/// members mapped to wire numbers 1 through 48. Adding a member needs a matching case here
		/// and in the ActivityId Read, with the same number in both.
		/// </summary>
		private static void Write(ProtoFiles.ActivityId value, ProtoBuf.ProtoWriter writer)
		{
			ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, writer);
			switch (value)
			{
				case ProtoFiles.ActivityId.MONTH_CARD:
					ProtoBuf.ProtoWriter.WriteInt32((int)1, writer);
					break;
				case ProtoFiles.ActivityId.ACCUMULATIVE_RECHARGE:
					ProtoBuf.ProtoWriter.WriteInt32((int)2, writer);
					break;
				case ProtoFiles.ActivityId.CONTINUE_RECHARGE:
					ProtoBuf.ProtoWriter.WriteInt32((int)3, writer);
					break;
				case ProtoFiles.ActivityId.RECHARGE_RATIO:
					ProtoBuf.ProtoWriter.WriteInt32((int)4, writer);
					break;
				case ProtoFiles.ActivityId.WECHAT:
					ProtoBuf.ProtoWriter.WriteInt32((int)5, writer);
					break;
				case ProtoFiles.ActivityId.ACCUMULATIVE_CONSUME:
					ProtoBuf.ProtoWriter.WriteInt32((int)6, writer);
					break;
				case ProtoFiles.ActivityId.WORDS_EXCHANGE:
					ProtoBuf.ProtoWriter.WriteInt32((int)7, writer);
					break;
				case ProtoFiles.ActivityId.MAP_DROP_REWARD:
					ProtoBuf.ProtoWriter.WriteInt32((int)8, writer);
					break;
				case ProtoFiles.ActivityId.DOUBLE_RECHARGE:
					ProtoBuf.ProtoWriter.WriteInt32((int)9, writer);
					break;
				case ProtoFiles.ActivityId.HOLIDAY_TREASURE:
					ProtoBuf.ProtoWriter.WriteInt32((int)10, writer);
					break;
				case ProtoFiles.ActivityId.BETA_TEST_WORDS:
					ProtoBuf.ProtoWriter.WriteInt32((int)11, writer);
					break;
				case ProtoFiles.ActivityId.COINS_MAP_DROP_RATIO:
					ProtoBuf.ProtoWriter.WriteInt32((int)12, writer);
					break;
				case ProtoFiles.ActivityId.EXP_MAP_DROP_RATIO:
					ProtoBuf.ProtoWriter.WriteInt32((int)13, writer);
					break;
				case ProtoFiles.ActivityId.ARENA_REWARD_RATIO:
					ProtoBuf.ProtoWriter.WriteInt32((int)14, writer);
					break;
				case ProtoFiles.ActivityId.EQUIP_MAP_DROP_RATIO:
					ProtoBuf.ProtoWriter.WriteInt32((int)15, writer);
					break;
				case ProtoFiles.ActivityId.QUICK_REWARD_RATIO:
					ProtoBuf.ProtoWriter.WriteInt32((int)16, writer);
					break;
				case ProtoFiles.ActivityId.SMELT_VALUE_RATIO:
					ProtoBuf.ProtoWriter.WriteInt32((int)17, writer);
					break;
				case ProtoFiles.ActivityId.EQUIP_SELL_RATIO:
					ProtoBuf.ProtoWriter.WriteInt32((int)18, writer);
					break;
				case ProtoFiles.ActivityId.QUICK_COST_RATIO:
					ProtoBuf.ProtoWriter.WriteInt32((int)19, writer);
					break;
				case ProtoFiles.ActivityId.REGISTER_CYCLE:
					ProtoBuf.ProtoWriter.WriteInt32((int)20, writer);
					break;
				case ProtoFiles.ActivityId.SINGLE_RECHARGE:
					ProtoBuf.ProtoWriter.WriteInt32((int)21, writer);
					break;
				case ProtoFiles.ActivityId.RECHARGE_REBATE:
					ProtoBuf.ProtoWriter.WriteInt32((int)22, writer);
					break;
				case ProtoFiles.ActivityId.VIP_WELFARE:
					ProtoBuf.ProtoWriter.WriteInt32((int)23, writer);
					break;
				case ProtoFiles.ActivityId.WEEK_CARD:
					ProtoBuf.ProtoWriter.WriteInt32((int)24, writer);
					break;
				case ProtoFiles.ActivityId.EXPEDITION_ARMORY:
					ProtoBuf.ProtoWriter.WriteInt32((int)25, writer);
					break;
				case ProtoFiles.ActivityId.TIME_LIMIT_PURCHASE:
					ProtoBuf.ProtoWriter.WriteInt32((int)26, writer);
					break;
				case ProtoFiles.ActivityId.ACCUMULATIVE_LOGIN:
					ProtoBuf.ProtoWriter.WriteInt32((int)27, writer);
					break;
				case ProtoFiles.ActivityId.RECHARGE_REBATE2:
					ProtoBuf.ProtoWriter.WriteInt32((int)28, writer);
					break;
				case ProtoFiles.ActivityId.GEM_COMPOUND:
					ProtoBuf.ProtoWriter.WriteInt32((int)29, writer);
					break;
				case ProtoFiles.ActivityId.CRAZY_ROULETTE:
					ProtoBuf.ProtoWriter.WriteInt32((int)30, writer);
					break;
				case ProtoFiles.ActivityId.LUCK_BOX:
					ProtoBuf.ProtoWriter.WriteInt32((int)31, writer);
					break;
				case ProtoFiles.ActivityId.STAR_EVALUATION:
					ProtoBuf.ProtoWriter.WriteInt32((int)32, writer);
					break;
				case ProtoFiles.ActivityId.FRIEND_INVITE:
					ProtoBuf.ProtoWriter.WriteInt32((int)33, writer);
					break;
				case ProtoFiles.ActivityId.TAXI_CODE:
					ProtoBuf.ProtoWriter.WriteInt32((int)34, writer);
					break;
				case ProtoFiles.ActivityId.SNOWFIELD_TREASURE:
					ProtoBuf.ProtoWriter.WriteInt32((int)35, writer);
					break;
				case ProtoFiles.ActivityId.TREASURE_RAIDER:
					ProtoBuf.ProtoWriter.WriteInt32((int)36, writer);
					break;
				case ProtoFiles.ActivityId.COMMENDATION_TRIBE:
					ProtoBuf.ProtoWriter.WriteInt32((int)37, writer);
					break;
				case ProtoFiles.ActivityId.FORTUNE:
					ProtoBuf.ProtoWriter.WriteInt32((int)38, writer);
					break;
				case ProtoFiles.ActivityId.SHOP_REFRESH_PRICE_RATIO:
					ProtoBuf.ProtoWriter.WriteInt32((int)39, writer);
					break;
				case ProtoFiles.ActivityId.FIND_TREASURE:
					ProtoBuf.ProtoWriter.WriteInt32((int)40, writer);
					break;
				case ProtoFiles.ActivityId.GOLD_CLUB:
					ProtoBuf.ProtoWriter.WriteInt32((int)41, writer);
					break;
				case ProtoFiles.ActivityId.GRAB_RED_ENVELOPE:
					ProtoBuf.ProtoWriter.WriteInt32((int)42, writer);
					break;
				case ProtoFiles.ActivityId.CHAT_LUCK:
					ProtoBuf.ProtoWriter.WriteInt32((int)43, writer);
					break;
				case ProtoFiles.ActivityId.RANK_GIFT:
					ProtoBuf.ProtoWriter.WriteInt32((int)44, writer);
					break;
				case ProtoFiles.ActivityId.MONEY_ROULETTE:
					ProtoBuf.ProtoWriter.WriteInt32((int)45, writer);
					break;
				case ProtoFiles.ActivityId.EIGHT_ROULETTE:
					ProtoBuf.ProtoWriter.WriteInt32((int)46, writer);
					break;
				case ProtoFiles.ActivityId.FIRST_RECHARGE:
					ProtoBuf.ProtoWriter.WriteInt32((int)47, writer);
					break;
				case ProtoFiles.ActivityId.FIRST_BUYMOUNT:
					ProtoBuf.ProtoWriter.WriteInt32((int)48, writer);
					break;
				// Values with no case here, including any enum member not listed above, throw
				// after header 1 has been written.
				default:
					ProtoBuf.ProtoWriter.ThrowEnumException(writer, value);
					break;
			}
		}
		/// <summary>
		/// Inverse of the ActivityId writer. Like the actionType reader, it expects the caller to
		/// have consumed the field header. For example, 28 maps to RECHARGE_REBATE2 and 48 maps to
		/// FIRST_BUYMOUNT.
		/// </summary>
		private static ProtoFiles.ActivityId Read(ProtoFiles.ActivityId value, ProtoBuf.ProtoReader reader)
		{
			ProtoFiles.ActivityId result = default(ProtoFiles.ActivityId);
			int wireValue = reader.ReadInt32();
			switch (wireValue)
			{
				case 1:
					result = ProtoFiles.ActivityId.MONTH_CARD;
					break;
				case 2:
					result = ProtoFiles.ActivityId.ACCUMULATIVE_RECHARGE;
					break;
				case 3:
					result = ProtoFiles.ActivityId.CONTINUE_RECHARGE;
					break;
				case 4:
					result = ProtoFiles.ActivityId.RECHARGE_RATIO;
					break;
				case 5:
					result = ProtoFiles.ActivityId.WECHAT;
					break;
				case 6:
					result = ProtoFiles.ActivityId.ACCUMULATIVE_CONSUME;
					break;
				case 7:
					result = ProtoFiles.ActivityId.WORDS_EXCHANGE;
					break;
				case 8:
					result = ProtoFiles.ActivityId.MAP_DROP_REWARD;
					break;
				case 9:
					result = ProtoFiles.ActivityId.DOUBLE_RECHARGE;
					break;
				case 10:
					result = ProtoFiles.ActivityId.HOLIDAY_TREASURE;
					break;
				case 11:
					result = ProtoFiles.ActivityId.BETA_TEST_WORDS;
					break;
				case 12:
					result = ProtoFiles.ActivityId.COINS_MAP_DROP_RATIO;
					break;
				case 13:
					result = ProtoFiles.ActivityId.EXP_MAP_DROP_RATIO;
					break;
				case 14:
					result = ProtoFiles.ActivityId.ARENA_REWARD_RATIO;
					break;
				case 15:
					result = ProtoFiles.ActivityId.EQUIP_MAP_DROP_RATIO;
					break;
				case 16:
					result = ProtoFiles.ActivityId.QUICK_REWARD_RATIO;
					break;
				case 17:
					result = ProtoFiles.ActivityId.SMELT_VALUE_RATIO;
					break;
				case 18:
					result = ProtoFiles.ActivityId.EQUIP_SELL_RATIO;
					break;
				case 19:
					result = ProtoFiles.ActivityId.QUICK_COST_RATIO;
					break;
				case 20:
					result = ProtoFiles.ActivityId.REGISTER_CYCLE;
					break;
				case 21:
					result = ProtoFiles.ActivityId.SINGLE_RECHARGE;
					break;
				case 22:
					result = ProtoFiles.ActivityId.RECHARGE_REBATE;
					break;
				case 23:
					result = ProtoFiles.ActivityId.VIP_WELFARE;
					break;
				case 24:
					result = ProtoFiles.ActivityId.WEEK_CARD;
					break;
				case 25:
					result = ProtoFiles.ActivityId.EXPEDITION_ARMORY;
					break;
				case 26:
					result = ProtoFiles.ActivityId.TIME_LIMIT_PURCHASE;
					break;
				case 27:
					result = ProtoFiles.ActivityId.ACCUMULATIVE_LOGIN;
					break;
				case 28:
					result = ProtoFiles.ActivityId.RECHARGE_REBATE2;
					break;
				case 29:
					result = ProtoFiles.ActivityId.GEM_COMPOUND;
					break;
				case 30:
					result = ProtoFiles.ActivityId.CRAZY_ROULETTE;
					break;
				case 31:
					result = ProtoFiles.ActivityId.LUCK_BOX;
					break;
				case 32:
					result = ProtoFiles.ActivityId.STAR_EVALUATION;
					break;
				case 33:
					result = ProtoFiles.ActivityId.FRIEND_INVITE;
					break;
				case 34:
					result = ProtoFiles.ActivityId.TAXI_CODE;
					break;
				case 35:
					result = ProtoFiles.ActivityId.SNOWFIELD_TREASURE;
					break;
				case 36:
					result = ProtoFiles.ActivityId.TREASURE_RAIDER;
					break;
				case 37:
					result = ProtoFiles.ActivityId.COMMENDATION_TRIBE;
					break;
				case 38:
					result = ProtoFiles.ActivityId.FORTUNE;
					break;
				case 39:
					result = ProtoFiles.ActivityId.SHOP_REFRESH_PRICE_RATIO;
					break;
				case 40:
					result = ProtoFiles.ActivityId.FIND_TREASURE;
					break;
				case 41:
					result = ProtoFiles.ActivityId.GOLD_CLUB;
					break;
				case 42:
					result = ProtoFiles.ActivityId.GRAB_RED_ENVELOPE;
					break;
				case 43:
					result = ProtoFiles.ActivityId.CHAT_LUCK;
					break;
				case 44:
					result = ProtoFiles.ActivityId.RANK_GIFT;
					break;
				case 45:
					result = ProtoFiles.ActivityId.MONEY_ROULETTE;
					break;
				case 46:
					result = ProtoFiles.ActivityId.EIGHT_ROULETTE;
					break;
				case 47:
					result = ProtoFiles.ActivityId.FIRST_RECHARGE;
					break;
				case 48:
					result = ProtoFiles.ActivityId.FIRST_BUYMOUNT;
					break;
				// Any number outside 1 to 48 throws instead of returning the default member.
				default:
					reader.ThrowEnumException(typeof(ProtoFiles.ActivityId), wireValue);
					break;
			}
			return result;
		}
		/// <summary>
		/// Serializes an ActivityRechargeItem as three varint fields followed by any extension
		/// data. All three fields are written even when they are zero, so the encoded form always
		/// carries fields 1, 2 and 3.
		/// </summary>
		private static void Write(ProtoFiles.ActivityRechargeItem value, ProtoBuf.ProtoWriter writer)
		{
			// Only the exact type is accepted, and a derived instance throws. This writer emits
			// only these three fields, so a subclass's own data would otherwise be lost.
			if (value.GetType() != typeof(ProtoFiles.ActivityRechargeItem)) ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(ProtoFiles.ActivityRechargeItem), value.GetType());
			// Under standard protobuf int32 encoding, a negative value written with WriteInt32
			// takes the full ten-byte varint form.
			int goodsId = (int)value.GoodsId;
			ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, writer);
			ProtoBuf.ProtoWriter.WriteInt32(goodsId, writer);
			int type = (int)value.Type;
			ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.Variant, writer);
			ProtoBuf.ProtoWriter.WriteInt32(type, writer);
			int ratio = (int)value.Ratio;
			ProtoBuf.ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.Variant, writer);
			ProtoBuf.ProtoWriter.WriteInt32(ratio, writer);
			// Re-emits fields the reader stored as extension data on this object, so unknown
			// fields read earlier survive a read-and-write round trip.
			ProtoBuf.ProtoWriter.AppendExtensionData(value, writer);
		}
		/// <summary>
		/// Reads fields until ReadFieldHeader returns 0, which marks the end of this message. If
		/// value is null, the instance is created on the first field. If the caller passes an
		/// existing object, fields present on the wire overwrite its properties and absent fields
		/// keep their current values.
		/// </summary>
		private static ProtoFiles.ActivityRechargeItem Read(ProtoFiles.ActivityRechargeItem value, ProtoBuf.ProtoReader reader)
		{
			int fieldNumber;
			while ((fieldNumber = reader.ReadFieldHeader()) > 0)
				switch (fieldNumber)
				{
					case 1:
					{
						// NoteObject registers the new instance with the reader immediately after
						// creation, before any property is filled in. The same guard repeats in
						// every case because any field may arrive first.
						if (((object)value) == null) ProtoBuf.ProtoReader.NoteObject((object)(value = new ProtoFiles.ActivityRechargeItem()), reader);
						int goodsId = (int)((int)reader.ReadInt32());
						value.GoodsId = goodsId;
						continue;
					}
					case 2:
					{
						if (((object)value) == null) ProtoBuf.ProtoReader.NoteObject((object)(value = new ProtoFiles.ActivityRechargeItem()), reader);
						int type = (int)((int)reader.ReadInt32());
						value.Type = type;
						continue;
					}
					case 3:
					{
						if (((object)value) == null) ProtoBuf.ProtoReader.NoteObject((object)(value = new ProtoFiles.ActivityRechargeItem()), reader);
						int ratio = (int)((int)reader.ReadInt32());
						value.Ratio = ratio;
						continue;
					}
					// Field numbers other than 1 to 3 are kept on the object as extension data
					// rather than discarded, and the writer appends them again later.
					default:
					{
						if (((object)value) == null) ProtoBuf.ProtoReader.NoteObject((object)(value = new ProtoFiles.ActivityRechargeItem()), reader);
						reader.AppendExtensionData(value);
						continue;
					}
				} if (((object)value) == null) ProtoBuf.ProtoReader.NoteObject((object)(value = new ProtoFiles.ActivityRechargeItem()), reader);
			// The check just above creates an instance when the message had no fields at all. An
			// empty payload therefore returns a new ActivityRechargeItem with its constructor
			// defaults rather than null.
			return value;
		}
		/// <summary>
		/// Writes AFDetailUnit fields 1 to 3 on every call, but fields 4 and 5 only when they are
		/// nonzero. For example, LeftTime 0 and WinId 7 produce fields 1, 2, 3 and 5 only.
		/// </summary>
		private static void Write(ProtoFiles.AFDetailUnit value, ProtoBuf.ProtoWriter writer)
		{
			if (value.GetType() != typeof(ProtoFiles.AFDetailUnit)) ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(ProtoFiles.AFDetailUnit), value.GetType());
			int id = (int)value.Id;
			ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, writer);
			ProtoBuf.ProtoWriter.WriteInt32(id, writer);
			int leftTeamIndex = (int)value.LeftTeamIndex;
			ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.Variant, writer);
			ProtoBuf.ProtoWriter.WriteInt32(leftTeamIndex, writer);
			int rightTeamIndex = (int)value.RightTeamIndex;
			ProtoBuf.ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.Variant, writer);
			ProtoBuf.ProtoWriter.WriteInt32(rightTeamIndex, writer);
			int leftTime = (int)value.LeftTime;
			// Skipping zero keeps the message shorter. On read, a missing field 4 leaves LeftTime
			// as the instance already had it, which for a newly created object is whatever its
			// constructor sets.
			if (leftTime != default(int))
			{
				ProtoBuf.ProtoWriter.WriteFieldHeader(4, ProtoBuf.WireType.Variant, writer);
				ProtoBuf.ProtoWriter.WriteInt32(leftTime, writer);
			}
			int winId = (int)value.WinId;
			if (winId != default(int))
			{
				ProtoBuf.ProtoWriter.WriteFieldHeader(5, ProtoBuf.WireType.Variant, writer);
				ProtoBuf.ProtoWriter.WriteInt32(winId, writer);
			}
			ProtoBuf.ProtoWriter.AppendExtensionData(value, writer);
		}
		/// <summary>
		/// Uses the same read loop as ActivityRechargeItem: lazy creation with NoteObject, unknown
		/// fields stored as extension data, and a new instance returned when the payload is empty.
		/// </summary>
		private static ProtoFiles.AFDetailUnit Read(ProtoFiles.AFDetailUnit value, ProtoBuf.ProtoReader reader)
		{
			int fieldNumber;
			// Each case ends with continue, so after a field is assigned the loop reads the next
			// header until ReadFieldHeader returns 0.
			while ((fieldNumber = reader.ReadFieldHeader()) > 0)
				switch (fieldNumber)
				{
					case 1:
					{
						if (((object)value) == null) ProtoBuf.ProtoReader.NoteObject((object)(value = new ProtoFiles.AFDetailUnit()), reader);
						int id = (int)((int)reader.ReadInt32());
						value.Id = id;
						continue;
					}
					case 2:
					{
						if (((object)value) == null) ProtoBuf.ProtoReader.NoteObject((object)(value = new ProtoFiles.AFDetailUnit()), reader);
						int leftTeamIndex = (int)((int)reader.ReadInt32());
						value.LeftTeamIndex = leftTeamIndex;
						continue;
					}
					case 3:
					{
						if (((object)value) == null) ProtoBuf.ProtoReader.NoteObject((object)(value = new ProtoFiles.AFDetailUnit()), reader);
						int rightTeamIndex = (int)((int)reader.ReadInt32());
						value.RightTeamIndex = rightTeamIndex;
						continue;
					}
					// Fields 4 and 5 are read like the others when present, so an explicit zero on
					// the wire is still assigned.
					case 4:
					{
						if (((object)value) == null) ProtoBuf.ProtoReader.NoteObject((object)(value = new ProtoFiles.AFDetailUnit()), reader);
						int leftTime = (int)((int)reader.ReadInt32());
						value.LeftTime = leftTime;
						continue;
					}
					case 5:
					{
						if (((object)value) == null) ProtoBuf.ProtoReader.NoteObject((object)(value = new ProtoFiles.AFDetailUnit()), reader);
						int winId = (int)((int)reader.ReadInt32());
						value.WinId = winId;
						continue;
					}
					default:
					{
						if (((object)value) == null) ProtoBuf.ProtoReader.NoteObject((object)(value = new ProtoFiles.AFDetailUnit()), reader);
						reader.AppendExtensionData(value);
						continue;
					}
				} if (((object)value) == null) ProtoBuf.ProtoReader.NoteObject((object)(value = new ProtoFiles.AFDetailUnit()), reader);
			// As with the other readers, value is non-null here even for an empty message.
			return value;
		}
		/// <summary>
		/// Serializes an AFFightList in this order: five lists of AFUnit as repeated
		/// length-delimited fields 1 to 5, then FailureGroup as field 6, then the nested
		/// AllianceItemInfo as field 7, and finally extension data.
		/// </summary>
		private static void Write(ProtoFiles.AFFightList value, ProtoBuf.ProtoWriter writer)
		{
			if (value.GetType() != typeof(ProtoFiles.AFFightList)) ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(ProtoFiles.AFFightList), value.GetType());
			// A null list and an empty list both write nothing, so the encoded form cannot tell
			// them apart. Each element gets its own header, in list order. For example, three
			// units in Round32_16 produce three separate field-1 entries.
			System.Collections.Generic.List<ProtoFiles.AFUnit> round32To16 = value.Round32_16;
			if (round32To16 != null)
			{
				System.Collections.Generic.List<ProtoFiles.AFUnit>.Enumerator enumerator;
				using (enumerator = round32To16.GetEnumerator())
					while (enumerator.MoveNext())
					{
						ProtoFiles.AFUnit unit = enumerator.Current;
						ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.String, writer);
						// StartSubItem and EndSubItem bracket the nested write so the writer can
						// produce the length prefix that the String wire type requires. Each token
						// must be ended before the next sibling item is started.
						ProtoBuf.SubItemToken token = ProtoBuf.ProtoWriter.StartSubItem(unit, writer);
						// Calls the AFUnit overload, which writes the unit's own fields inside
						// this sub-item.
						Write(unit, writer);
						ProtoBuf.ProtoWriter.EndSubItem(token, writer);
					}
			}
			// Round16_8, Round8_4, Round4_2 and Round2_1 follow as fields 2, 3, 4 and 5 with the
			// same per-element scheme, each list independently skipped when null.
			System.Collections.Generic.List<ProtoFiles.AFUnit> round16To8 = value.Round16_8;
			if (round16To8 != null)
			{
				System.Collections.Generic.List<ProtoFiles.AFUnit>.Enumerator enumerator;
				using (enumerator = round16To8.GetEnumerator())
					while (enumerator.MoveNext())
					{
						ProtoFiles.AFUnit unit = enumerator.Current;
						ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.String, writer);
						ProtoBuf.SubItemToken token = ProtoBuf.ProtoWriter.StartSubItem(unit, writer);
						Write(unit, writer);
						ProtoBuf.ProtoWriter.EndSubItem(token, writer);
					}
			}
			System.Collections.Generic.List<ProtoFiles.AFUnit> round8To4 = value.Round8_4;
			if (round8To4 != null)
			{
				System.Collections.Generic.List<ProtoFiles.AFUnit>.Enumerator enumerator;
				using (enumerator = round8To4.GetEnumerator())
					while (enumerator.MoveNext())
					{
						ProtoFiles.AFUnit unit = enumerator.Current;
						ProtoBuf.ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.String, writer);
						ProtoBuf.SubItemToken token = ProtoBuf.ProtoWriter.StartSubItem(unit, writer);
						Write(unit, writer);
						ProtoBuf.ProtoWriter.EndSubItem(token, writer);
					}
			}
			System.Collections.Generic.List<ProtoFiles.AFUnit> round4To2 = value.Round4_2;
			if (round4To2 != null)
			{
				System.Collections.Generic.List<ProtoFiles.AFUnit>.Enumerator enumerator;
				using (enumerator = round4To2.GetEnumerator())
					while (enumerator.MoveNext())
					{
						ProtoFiles.AFUnit unit = enumerator.Current;
						ProtoBuf.ProtoWriter.WriteFieldHeader(4, ProtoBuf.WireType.String, writer);
						ProtoBuf.SubItemToken token = ProtoBuf.ProtoWriter.StartSubItem(unit, writer);
						Write(unit, writer);
						ProtoBuf.ProtoWriter.EndSubItem(token, writer);
					}
			}
			System.Collections.Generic.List<ProtoFiles.AFUnit> round2To1 = value.Round2_1;
			if (round2To1 != null)
			{
				System.Collections.Generic.List<ProtoFiles.AFUnit>.Enumerator enumerator;
				using (enumerator = round2To1.GetEnumerator())
					while (enumerator.MoveNext())
					{
						ProtoFiles.AFUnit unit = enumerator.Current;
						ProtoBuf.ProtoWriter.WriteFieldHeader(5, ProtoBuf.WireType.String, writer);
						ProtoBuf.SubItemToken token = ProtoBuf.ProtoWriter.StartSubItem(unit, writer);
						Write(unit, writer);
						ProtoBuf.ProtoWriter.EndSubItem(token, writer);
					}
			}
			ProtoFiles.FightGroup failureGroup = value.FailureGroup;
			// When FailureGroup is GROUP_32, field 6 is not written at all, so it appears only for
			// the other four groups.
			if (failureGroup != ProtoFiles.FightGroup.GROUP_32)
			{
				ProtoBuf.ProtoWriter.WriteFieldHeader(6, ProtoBuf.WireType.Variant, writer);
				// Wire numbers are fixed by name: GROUP_16 is 2, GROUP_8 is 3, GROUP_4 is 4 and
				// GROUP_2 is 5. A FightGroup value outside the named members throws after header 6
				// has been written.
				switch (failureGroup)
				{
					case ProtoFiles.FightGroup.GROUP_32:
						ProtoBuf.ProtoWriter.WriteInt32((int)1, writer);
						break;
					case ProtoFiles.FightGroup.GROUP_16:
						ProtoBuf.ProtoWriter.WriteInt32((int)2, writer);
						break;
					case ProtoFiles.FightGroup.GROUP_8:
						ProtoBuf.ProtoWriter.WriteInt32((int)3, writer);
						break;
					case ProtoFiles.FightGroup.GROUP_4:
						ProtoBuf.ProtoWriter.WriteInt32((int)4, writer);
						break;
					case ProtoFiles.FightGroup.GROUP_2:
						ProtoBuf.ProtoWriter.WriteInt32((int)5, writer);
						break;
					default:
						ProtoBuf.ProtoWriter.ThrowEnumException(writer, failureGroup);
						break;
				}
			}
			// The alliance item info is written as nested message field 7 only when it is not
			// null, using the same sub-item bracketing as the list elements.
			ProtoFiles.AllianceItemInfo estimateItemInfo = value.EstimateAllianceItemInfo;
			if (estimateItemInfo != null)
			{
				ProtoBuf.ProtoWriter.WriteFieldHeader(7, ProtoBuf.WireType.String, writer);
				ProtoBuf.SubItemToken itemToken = ProtoBuf.ProtoWriter.StartSubItem(estimateItemInfo, writer);
				Write(estimateItemInfo, writer);
				ProtoBuf.ProtoWriter.EndSubItem(itemToken, writer);
			}
			// Stored unknown fields go last, after every known field has been written.
			ProtoBuf.ProtoWriter.AppendExtensionData(value, writer);
		}
	}
