/*
 * Hand-unrolled protobuf-net encoders and decoders for seven message types, written as private
 * static Write and Read overloads on the partial ProtobufSerializer TypeModel; HPPlayerKickout has
 * only a Read here. Each Write first rejects subclasses. It then emits each scalar as a varint
 * field header plus value, mostly skipping default values, and wraps each nested message between
 * StartSubItem and EndSubItem. It ends by replaying stored unknown fields. Each Read loops over
 * field headers until ReadFieldHeader returns 0. It creates and registers the target lazily,
 * dispatches on the field number, and stores unrecognised numbers as extension data. Nested types
 * are handled by calling the matching overload.
 */
using ProtoBuf;
using ProtoBuf.Meta;
using System;

	public sealed partial class ProtobufSerializer : TypeModel {
		/// <summary>
		/// Merges the fields found in source into instance, or into a new HPPlayerKickout when
		/// instance is null. Fields absent from the input keep whatever value the passed instance
		/// already had.
		/// </summary>
		private static ProtoFiles.HPPlayerKickout Read(ProtoFiles.HPPlayerKickout instance, ProtoBuf.ProtoReader source) {
			int num;
			// ReadFieldHeader returns 0 at the end of the message or at the end of the current
			// sub-item, which ends the loop.
			while ((num = source.ReadFieldHeader()) > 0) {
				if (num == 1) {
					// The object is created only when the first field arrives. Every branch
					// repeats this check so the instance exists before anything is assigned to it.
					if (instance == null) {
						ProtoFiles.HPPlayerKickout hPPlayerKickout = new ProtoFiles.HPPlayerKickout();
						// Registers the new object with the reader through NoteObject before its
						// fields are filled, the same order used in every Read below.
						ProtoBuf.ProtoReader.NoteObject(hPPlayerKickout, source);
						instance = hPPlayerKickout;
					}
					// Reads the varint as a 32-bit value. If field 1 appears twice, the later
					// value wins.
					int reason = source.ReadInt32();
					instance.Reason = reason;
				} else {
					if (instance == null) {
						ProtoFiles.HPPlayerKickout hPPlayerKickout = new ProtoFiles.HPPlayerKickout();
						ProtoBuf.ProtoReader.NoteObject(hPPlayerKickout, source);
						instance = hPPlayerKickout;
					}
					// Any field number other than 1 is kept in the instance's extension store
					// rather than dropped, so a later Write can emit it again.
					source.AppendExtensionData(instance);
				}
			}
			// Empty input still yields a default HPPlayerKickout, so this method never returns
			// null.
			if (instance == null) {
				ProtoFiles.HPPlayerKickout hPPlayerKickout = new ProtoFiles.HPPlayerKickout();
				ProtoBuf.ProtoReader.NoteObject(hPPlayerKickout, source);
				instance = hPPlayerKickout;
			}
			return instance;
		}
		/// <summary>
		/// Encodes Flag as field 1 and Rewards as length-delimited field 2, then appends any stored
		/// unknown fields.
		/// </summary>
		private static void Write(ProtoFiles.HPPlayerReward instance, ProtoBuf.ProtoWriter dest) {
			// Exact type match only: an instance of a derived type triggers ThrowUnexpectedSubtype
			// instead of being encoded as the base type.
			if (instance.GetType() != typeof(ProtoFiles.HPPlayerReward)) {
				TypeModel.ThrowUnexpectedSubtype(typeof(ProtoFiles.HPPlayerReward), instance.GetType());
			}
			int flag = instance.Flag;
			// A zero Flag writes nothing. Flag = 5 writes the two bytes 0x08 0x05.
			if (flag != 0) {
				ProtoBuf.ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
				ProtoBuf.ProtoWriter.WriteInt32(flag, dest);
			}
			ProtoFiles.RewardInfo rewards = instance.Rewards;
			// A null Rewards is omitted entirely, and the reader then leaves Rewards unchanged.
			if (rewards != null) {
				ProtoBuf.ProtoWriter.WriteFieldHeader(2, WireType.String, dest);
				// StartSubItem and EndSubItem must be paired with the same token so the nested
				// bytes get their length prefix. An exception between them leaves dest unusable.
				ProtoBuf.SubItemToken token = ProtoBuf.ProtoWriter.StartSubItem(rewards, dest);
				// Resolves to the RewardInfo overload of Write, which encodes the nested message's
				// own fields.
				Write(rewards, dest);
				ProtoBuf.ProtoWriter.EndSubItem(token, dest);
			}
			// Unknown fields are appended after the known ones, so the output order is field 1,
			// field 2, then whatever extension data the reader stored.
			ProtoBuf.ProtoWriter.AppendExtensionData(instance, dest);
		}
		/// <summary>
		/// Decodes HPPlayerReward. The nested ifs test for field 1 in the outer else, field 2 in
		/// the inner else, and send any other number to the extension store.
		/// </summary>
		private static ProtoFiles.HPPlayerReward Read(ProtoFiles.HPPlayerReward instance, ProtoBuf.ProtoReader source) {
			int num;
			while ((num = source.ReadFieldHeader()) > 0) {
				if (num != 1) {
					if (num != 2) {
						if (instance == null) {
							ProtoFiles.HPPlayerReward hPPlayerReward = new ProtoFiles.HPPlayerReward();
							ProtoBuf.ProtoReader.NoteObject(hPPlayerReward, source);
							instance = hPPlayerReward;
						}
						source.AppendExtensionData(instance);
					} else {
						if (instance == null) {
							ProtoFiles.HPPlayerReward hPPlayerReward = new ProtoFiles.HPPlayerReward();
							ProtoBuf.ProtoReader.NoteObject(hPPlayerReward, source);
							instance = hPPlayerReward;
						}
						// Passes the current Rewards into the nested Read, so a second field 2
						// merges into the existing RewardInfo instead of replacing it.
						ProtoFiles.RewardInfo currentRewards = instance.Rewards;
						ProtoBuf.SubItemToken token = ProtoBuf.ProtoReader.StartSubItem(source);
						ProtoFiles.RewardInfo rewards = Read(currentRewards, source);
						ProtoBuf.ProtoReader.EndSubItem(token, source);
						ProtoFiles.RewardInfo result = rewards;
						// The nested Read is only written back when it returns an object, so an
						// existing Rewards is never cleared here.
						if (result != null) {
							instance.Rewards = result;
						}
					}
				} else {
					if (instance == null) {
						ProtoFiles.HPPlayerReward hPPlayerReward = new ProtoFiles.HPPlayerReward();
						ProtoBuf.ProtoReader.NoteObject(hPPlayerReward, source);
						instance = hPPlayerReward;
					}
					// Same lazy-create-then-assign step as the other fields; a repeated field 1
					// overwrites Flag.
					int flag = source.ReadInt32();
					instance.Flag = flag;
				}
			}
			if (instance == null) {
				ProtoFiles.HPPlayerReward hPPlayerReward = new ProtoFiles.HPPlayerReward();
				ProtoBuf.ProtoReader.NoteObject(hPPlayerReward, source);
				instance = hPPlayerReward;
			}
			return instance;
		}
		/// <summary>
		/// Writes fields 1 to 26 in number order, skipping each int equal to 0 and the bool when it
		/// is false. An all-default instance produces no bytes apart from any extension data.
		/// </summary>
		private static void Write(ProtoFiles.HPPlayerStateSync instance, ProtoBuf.ProtoWriter dest) {
			if (instance.GetType() != typeof(ProtoFiles.HPPlayerStateSync)) {
				TypeModel.ThrowUnexpectedSubtype(typeof(ProtoFiles.HPPlayerStateSync), instance.GetType());
			}
			int buyCoinTimes = instance.BuyCoinTimes;
			if (buyCoinTimes != 0) {
				ProtoBuf.ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
				// WriteInt32 under a Variant header writes a non-negative value as an unsigned
				// varint. For example, 300 becomes 0xAC 0x02, while -1 is sign-extended to ten
				// bytes.
				ProtoBuf.ProtoWriter.WriteInt32(buyCoinTimes, dest);
			}
			int currentEquipBagSize = instance.CurrentEquipBagSize;
			if (currentEquipBagSize != 0) {
				ProtoBuf.ProtoWriter.WriteFieldHeader(2, WireType.Variant, dest);
				ProtoBuf.ProtoWriter.WriteInt32(currentEquipBagSize, dest);
			}
			int leftEquipBagExtendTimes = instance.LeftEquipBagExtendTimes;
			if (leftEquipBagExtendTimes != 0) {
				ProtoBuf.ProtoWriter.WriteFieldHeader(3, WireType.Variant, dest);
				ProtoBuf.ProtoWriter.WriteInt32(leftEquipBagExtendTimes, dest);
			}
			int autoSellEquip = instance.AutoSellEquip;
			if (autoSellEquip != 0) {
				ProtoBuf.ProtoWriter.WriteFieldHeader(4, WireType.Variant, dest);
				ProtoBuf.ProtoWriter.WriteInt32(autoSellEquip, dest);
			}
			int chatClose = instance.ChatClose;
			if (chatClose != 0) {
				ProtoBuf.ProtoWriter.WriteFieldHeader(5, WireType.Variant, dest);
				ProtoBuf.ProtoWriter.WriteInt32(chatClose, dest);
			}
			int fastFightTimes = instance.FastFightTimes;
			if (fastFightTimes != 0) {
				ProtoBuf.ProtoWriter.WriteFieldHeader(6, WireType.Variant, dest);
				ProtoBuf.ProtoWriter.WriteInt32(fastFightTimes, dest);
			}
			int fastFightBuyTimes = instance.FastFightBuyTimes;
			if (fastFightBuyTimes != 0) {
				ProtoBuf.ProtoWriter.WriteFieldHeader(7, WireType.Variant, dest);
				ProtoBuf.ProtoWriter.WriteInt32(fastFightBuyTimes, dest);
			}
			int bossFightTimes = instance.BossFightTimes;
			if (bossFightTimes != 0) {
				ProtoBuf.ProtoWriter.WriteFieldHeader(8, WireType.Variant, dest);
				ProtoBuf.ProtoWriter.WriteInt32(bossFightTimes, dest);
			}
			int bossFightBuyTimes = instance.BossFightBuyTimes;
			if (bossFightBuyTimes != 0) {
				ProtoBuf.ProtoWriter.WriteFieldHeader(9, WireType.Variant, dest);
				ProtoBuf.ProtoWriter.WriteInt32(bossFightBuyTimes, dest);
			}
			int nextBattleTime = instance.NextBattleTime;
			if (nextBattleTime != 0) {
				ProtoBuf.ProtoWriter.WriteFieldHeader(10, WireType.Variant, dest);
				ProtoBuf.ProtoWriter.WriteInt32(nextBattleTime, dest);
			}
			int curBattleMap = instance.CurBattleMap;
			if (curBattleMap != 0) {
				ProtoBuf.ProtoWriter.WriteFieldHeader(11, WireType.Variant, dest);
				ProtoBuf.ProtoWriter.WriteInt32(curBattleMap, dest);
			}
			int passMapId = instance.PassMapId;
			if (passMapId != 0) {
				ProtoBuf.ProtoWriter.WriteFieldHeader(12, WireType.Variant, dest);
				ProtoBuf.ProtoWriter.WriteInt32(passMapId, dest);
			}
			int giftStatus = instance.GiftStatus;
			if (giftStatus != 0) {
				ProtoBuf.ProtoWriter.WriteFieldHeader(13, WireType.Variant, dest);
				ProtoBuf.ProtoWriter.WriteInt32(giftStatus, dest);
			}
			int bossWipe = instance.BossWipe;
			if (bossWipe != 0) {
				ProtoBuf.ProtoWriter.WriteFieldHeader(14, WireType.Variant, dest);
				ProtoBuf.ProtoWriter.WriteInt32(bossWipe, dest);
			}
			int equipSmeltRefesh = instance.EquipSmeltRefesh;
			if (equipSmeltRefesh != 0) {
				ProtoBuf.ProtoWriter.WriteFieldHeader(15, WireType.Variant, dest);
				ProtoBuf.ProtoWriter.WriteInt32(equipSmeltRefesh, dest);
			}
			int gongceCompleteDays = instance.GongceCompleteDays;
			// Fields 16 and above need a two-byte tag: field 16 is written as 0x80 0x01 followed
			// by the value.
			if (gongceCompleteDays != 0) {
				ProtoBuf.ProtoWriter.WriteFieldHeader(16, WireType.Variant, dest);
				ProtoBuf.ProtoWriter.WriteInt32(gongceCompleteDays, dest);
			}
			int musicOn = instance.MusicOn;
			if (musicOn != 0) {
				ProtoBuf.ProtoWriter.WriteFieldHeader(17, WireType.Variant, dest);
				ProtoBuf.ProtoWriter.WriteInt32(musicOn, dest);
			}
			int soundOn = instance.SoundOn;
			if (soundOn != 0) {
				ProtoBuf.ProtoWriter.WriteFieldHeader(18, WireType.Variant, dest);
				ProtoBuf.ProtoWriter.WriteInt32(soundOn, dest);
			}
			int showArea = instance.ShowArea;
			if (showArea != 0) {
				ProtoBuf.ProtoWriter.WriteFieldHeader(19, WireType.Variant, dest);
				ProtoBuf.ProtoWriter.WriteInt32(showArea, dest);
			}
			int passEliteMapId = instance.PassEliteMapId;
			if (passEliteMapId != 0) {
				ProtoBuf.ProtoWriter.WriteFieldHeader(20, WireType.Variant, dest);
				ProtoBuf.ProtoWriter.WriteInt32(passEliteMapId, dest);
			}
			int starStoneTimes = instance.StarStoneTimes;
			if (starStoneTimes != 0) {
				ProtoBuf.ProtoWriter.WriteFieldHeader(21, WireType.Variant, dest);
				ProtoBuf.ProtoWriter.WriteInt32(starStoneTimes, dest);
			}
			int eliteFightTimes = instance.EliteFightTimes;
			if (eliteFightTimes != 0) {
				ProtoBuf.ProtoWriter.WriteFieldHeader(22, WireType.Variant, dest);
				ProtoBuf.ProtoWriter.WriteInt32(eliteFightTimes, dest);
			}
			int eliteFightBuyTimes = instance.EliteFightBuyTimes;
			if (eliteFightBuyTimes != 0) {
				ProtoBuf.ProtoWriter.WriteFieldHeader(23, WireType.Variant, dest);
				ProtoBuf.ProtoWriter.WriteInt32(eliteFightBuyTimes, dest);
			}
			int onlyText = instance.OnlyText;
			if (onlyText != 0) {
				ProtoBuf.ProtoWriter.WriteFieldHeader(24, WireType.Variant, dest);
				ProtoBuf.ProtoWriter.WriteInt32(onlyText, dest);
			}
			bool isCSOPen = instance.IsCSOPen;
			// False is the default and is never written. A reader therefore leaves IsCSOPen false
			// on a new instance, or unchanged on a passed one.
			if (isCSOPen) {
				ProtoBuf.ProtoWriter.WriteFieldHeader(25, WireType.Variant, dest);
				ProtoBuf.ProtoWriter.WriteBoolean(isCSOPen, dest);
			}
			int questStep = instance.QuestStep;
			if (questStep != 0) {
				ProtoBuf.ProtoWriter.WriteFieldHeader(26, WireType.Variant, dest);
				ProtoBuf.ProtoWriter.WriteInt32(questStep, dest);
			}
			ProtoBuf.ProtoWriter.AppendExtensionData(instance, dest);
		}
		/// <summary>
		/// Decodes HPPlayerStateSync through a switch on the field number. Each case creates the
		/// target if needed, assigns one property and continues the loop.
		/// </summary>
		private static ProtoFiles.HPPlayerStateSync Read(ProtoFiles.HPPlayerStateSync instance, ProtoBuf.ProtoReader source) {
			int num;
			while ((num = source.ReadFieldHeader()) > 0) {
				switch (num) {
				case 1:
					if (instance == null) {
						ProtoFiles.HPPlayerStateSync hPPlayerStateSync = new ProtoFiles.HPPlayerStateSync();
						ProtoBuf.ProtoReader.NoteObject(hPPlayerStateSync, source);
						instance = hPPlayerStateSync;
					}
					instance.BuyCoinTimes = source.ReadInt32();
					// Within the switch, continue jumps to the next header and so skips the
					// extension-data path below.
					continue;
				case 2:
					if (instance == null) {
						ProtoFiles.HPPlayerStateSync hPPlayerStateSync = new ProtoFiles.HPPlayerStateSync();
						ProtoBuf.ProtoReader.NoteObject(hPPlayerStateSync, source);
						instance = hPPlayerStateSync;
					}
					instance.CurrentEquipBagSize = source.ReadInt32();
					continue;
				case 3:
					if (instance == null) {
						ProtoFiles.HPPlayerStateSync hPPlayerStateSync = new ProtoFiles.HPPlayerStateSync();
						ProtoBuf.ProtoReader.NoteObject(hPPlayerStateSync, source);
						instance = hPPlayerStateSync;
					}
					instance.LeftEquipBagExtendTimes = source.ReadInt32();
					continue;
				case 4:
					if (instance == null) {
						ProtoFiles.HPPlayerStateSync hPPlayerStateSync = new ProtoFiles.HPPlayerStateSync();
						ProtoBuf.ProtoReader.NoteObject(hPPlayerStateSync, source);
						instance = hPPlayerStateSync;
					}
					instance.AutoSellEquip = source.ReadInt32();
					continue;
				case 5:
					if (instance == null) {
						ProtoFiles.HPPlayerStateSync hPPlayerStateSync = new ProtoFiles.HPPlayerStateSync();
						ProtoBuf.ProtoReader.NoteObject(hPPlayerStateSync, source);
						instance = hPPlayerStateSync;
					}
					instance.ChatClose = source.ReadInt32();
					continue;
				case 6:
					if (instance == null) {
						ProtoFiles.HPPlayerStateSync hPPlayerStateSync = new ProtoFiles.HPPlayerStateSync();
						ProtoBuf.ProtoReader.NoteObject(hPPlayerStateSync, source);
						instance = hPPlayerStateSync;
					}
					instance.FastFightTimes = source.ReadInt32();
					continue;
				case 7:
					if (instance == null) {
						ProtoFiles.HPPlayerStateSync hPPlayerStateSync = new ProtoFiles.HPPlayerStateSync();
						ProtoBuf.ProtoReader.NoteObject(hPPlayerStateSync, source);
						instance = hPPlayerStateSync;
					}
					instance.FastFightBuyTimes = source.ReadInt32();
					continue;
				case 8:
					if (instance == null) {
						ProtoFiles.HPPlayerStateSync hPPlayerStateSync = new ProtoFiles.HPPlayerStateSync();
						ProtoBuf.ProtoReader.NoteObject(hPPlayerStateSync, source);
						instance = hPPlayerStateSync;
					}
					instance.BossFightTimes = source.ReadInt32();
					continue;
				case 9:
					if (instance == null) {
						ProtoFiles.HPPlayerStateSync hPPlayerStateSync = new ProtoFiles.HPPlayerStateSync();
						ProtoBuf.ProtoReader.NoteObject(hPPlayerStateSync, source);
						instance = hPPlayerStateSync;
					}
					instance.BossFightBuyTimes = source.ReadInt32();
					continue;
				case 10:
					if (instance == null) {
						ProtoFiles.HPPlayerStateSync hPPlayerStateSync = new ProtoFiles.HPPlayerStateSync();
						ProtoBuf.ProtoReader.NoteObject(hPPlayerStateSync, source);
						instance = hPPlayerStateSync;
					}
					instance.NextBattleTime = source.ReadInt32();
					continue;
				case 11:
					if (instance == null) {
						ProtoFiles.HPPlayerStateSync hPPlayerStateSync = new ProtoFiles.HPPlayerStateSync();
						ProtoBuf.ProtoReader.NoteObject(hPPlayerStateSync, source);
						instance = hPPlayerStateSync;
					}
					instance.CurBattleMap = source.ReadInt32();
					continue;
				case 12:
					if (instance == null) {
						ProtoFiles.HPPlayerStateSync hPPlayerStateSync = new ProtoFiles.HPPlayerStateSync();
						ProtoBuf.ProtoReader.NoteObject(hPPlayerStateSync, source);
						instance = hPPlayerStateSync;
					}
					instance.PassMapId = source.ReadInt32();
					continue;
				case 13:
					if (instance == null) {
						ProtoFiles.HPPlayerStateSync hPPlayerStateSync = new ProtoFiles.HPPlayerStateSync();
						ProtoBuf.ProtoReader.NoteObject(hPPlayerStateSync, source);
						instance = hPPlayerStateSync;
					}
					instance.GiftStatus = source.ReadInt32();
					continue;
				case 14:
					if (instance == null) {
						ProtoFiles.HPPlayerStateSync hPPlayerStateSync = new ProtoFiles.HPPlayerStateSync();
						ProtoBuf.ProtoReader.NoteObject(hPPlayerStateSync, source);
						instance = hPPlayerStateSync;
					}
					instance.BossWipe = source.ReadInt32();
					continue;
				case 15:
					if (instance == null) {
						ProtoFiles.HPPlayerStateSync hPPlayerStateSync = new ProtoFiles.HPPlayerStateSync();
						ProtoBuf.ProtoReader.NoteObject(hPPlayerStateSync, source);
						instance = hPPlayerStateSync;
					}
					instance.EquipSmeltRefesh = source.ReadInt32();
					continue;
				case 16:
					if (instance == null) {
						ProtoFiles.HPPlayerStateSync hPPlayerStateSync = new ProtoFiles.HPPlayerStateSync();
						ProtoBuf.ProtoReader.NoteObject(hPPlayerStateSync, source);
						instance = hPPlayerStateSync;
					}
					instance.GongceCompleteDays = source.ReadInt32();
					continue;
				case 17:
					if (instance == null) {
						ProtoFiles.HPPlayerStateSync hPPlayerStateSync = new ProtoFiles.HPPlayerStateSync();
						ProtoBuf.ProtoReader.NoteObject(hPPlayerStateSync, source);
						instance = hPPlayerStateSync;
					}
					instance.MusicOn = source.ReadInt32();
					continue;
				case 18:
					if (instance == null) {
						ProtoFiles.HPPlayerStateSync hPPlayerStateSync = new ProtoFiles.HPPlayerStateSync();
						ProtoBuf.ProtoReader.NoteObject(hPPlayerStateSync, source);
						instance = hPPlayerStateSync;
					}
					instance.SoundOn = source.ReadInt32();
					continue;
				case 19:
					if (instance == null) {
						ProtoFiles.HPPlayerStateSync hPPlayerStateSync = new ProtoFiles.HPPlayerStateSync();
						ProtoBuf.ProtoReader.NoteObject(hPPlayerStateSync, source);
						instance = hPPlayerStateSync;
					}
					instance.ShowArea = source.ReadInt32();
					continue;
				case 20:
					if (instance == null) {
						ProtoFiles.HPPlayerStateSync hPPlayerStateSync = new ProtoFiles.HPPlayerStateSync();
						ProtoBuf.ProtoReader.NoteObject(hPPlayerStateSync, source);
						instance = hPPlayerStateSync;
					}
					instance.PassEliteMapId = source.ReadInt32();
					continue;
				case 21:
					if (instance == null) {
						ProtoFiles.HPPlayerStateSync hPPlayerStateSync = new ProtoFiles.HPPlayerStateSync();
						ProtoBuf.ProtoReader.NoteObject(hPPlayerStateSync, source);
						instance = hPPlayerStateSync;
					}
					instance.StarStoneTimes = source.ReadInt32();
					continue;
				case 22:
					if (instance == null) {
						ProtoFiles.HPPlayerStateSync hPPlayerStateSync = new ProtoFiles.HPPlayerStateSync();
						ProtoBuf.ProtoReader.NoteObject(hPPlayerStateSync, source);
						instance = hPPlayerStateSync;
					}
					instance.EliteFightTimes = source.ReadInt32();
					continue;
				case 23:
					if (instance == null) {
						ProtoFiles.HPPlayerStateSync hPPlayerStateSync = new ProtoFiles.HPPlayerStateSync();
						ProtoBuf.ProtoReader.NoteObject(hPPlayerStateSync, source);
						instance = hPPlayerStateSync;
					}
					instance.EliteFightBuyTimes = source.ReadInt32();
					continue;
				case 24:
					if (instance == null) {
						ProtoFiles.HPPlayerStateSync hPPlayerStateSync = new ProtoFiles.HPPlayerStateSync();
						ProtoBuf.ProtoReader.NoteObject(hPPlayerStateSync, source);
						instance = hPPlayerStateSync;
					}
					instance.OnlyText = source.ReadInt32();
					continue;
				case 25:
					if (instance == null) {
						ProtoFiles.HPPlayerStateSync hPPlayerStateSync = new ProtoFiles.HPPlayerStateSync();
						ProtoBuf.ProtoReader.NoteObject(hPPlayerStateSync, source);
						instance = hPPlayerStateSync;
					}
					// Field 25 is the only case read with ReadBoolean; every other case uses
					// ReadInt32.
					instance.IsCSOPen = source.ReadBoolean();
					continue;
				case 26:
					if (instance == null) {
						ProtoFiles.HPPlayerStateSync hPPlayerStateSync = new ProtoFiles.HPPlayerStateSync();
						ProtoBuf.ProtoReader.NoteObject(hPPlayerStateSync, source);
						instance = hPPlayerStateSync;
					}
					instance.QuestStep = source.ReadInt32();
					continue;
				}
				// Reached only for numbers outside 1 to 26, which are kept as extension data.
				if (instance == null) {
					ProtoFiles.HPPlayerStateSync hPPlayerStateSync = new ProtoFiles.HPPlayerStateSync();
					ProtoBuf.ProtoReader.NoteObject(hPPlayerStateSync, source);
					instance = hPPlayerStateSync;
				}
				source.AppendExtensionData(instance);
			}
			// Without any field the result is a new instance with every int 0 and IsCSOPen false.
			if (instance == null) {
				ProtoFiles.HPPlayerStateSync hPPlayerStateSync = new ProtoFiles.HPPlayerStateSync();
				ProtoBuf.ProtoReader.NoteObject(hPPlayerStateSync, source);
				instance = hPPlayerStateSync;
			}
			return instance;
		}
		/// <summary>
		/// Unlike the other writers, ProfType is emitted unconditionally. A ProfType of 0 still
		/// writes 0x08 0x00.
		/// </summary>
		private static void Write(ProtoFiles.HPProfRankingList instance, ProtoBuf.ProtoWriter dest) {
			if (instance.GetType() != typeof(ProtoFiles.HPProfRankingList)) {
				TypeModel.ThrowUnexpectedSubtype(typeof(ProtoFiles.HPProfRankingList), instance.GetType());
			}
			int profType = instance.ProfType;
			ProtoBuf.ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
			ProtoBuf.ProtoWriter.WriteInt32(profType, dest);
			ProtoBuf.ProtoWriter.AppendExtensionData(instance, dest);
		}
		/// <summary>
		/// Decodes the single ProfType field, keeping every other field number as extension data.
		/// </summary>
		private static ProtoFiles.HPProfRankingList Read(ProtoFiles.HPProfRankingList instance, ProtoBuf.ProtoReader source) {
			int num;
			while ((num = source.ReadFieldHeader()) > 0) {
				if (num == 1) {
					if (instance == null) {
						ProtoFiles.HPProfRankingList hPProfRankingList = new ProtoFiles.HPProfRankingList();
						ProtoBuf.ProtoReader.NoteObject(hPProfRankingList, source);
						instance = hPProfRankingList;
					}
					int profType = source.ReadInt32();
					instance.ProfType = profType;
				} else {
					if (instance == null) {
						ProtoFiles.HPProfRankingList hPProfRankingList = new ProtoFiles.HPProfRankingList();
						ProtoBuf.ProtoReader.NoteObject(hPProfRankingList, source);
						instance = hPProfRankingList;
					}
					source.AppendExtensionData(instance);
				}
			}
			if (instance == null) {
				ProtoFiles.HPProfRankingList hPProfRankingList = new ProtoFiles.HPProfRankingList();
				ProtoBuf.ProtoReader.NoteObject(hPProfRankingList, source);
				instance = hPProfRankingList;
			}
			return instance;
		}
		/// <summary>
		/// Writes SelfRank when non-zero, then one field-2 entry per RankInfo element, then Version
		/// unconditionally.
		/// </summary>
		private static void Write(ProtoFiles.HPProfRankingListRet instance, ProtoBuf.ProtoWriter dest) {
			if (instance.GetType() != typeof(ProtoFiles.HPProfRankingListRet)) {
				TypeModel.ThrowUnexpectedSubtype(typeof(ProtoFiles.HPProfRankingListRet), instance.GetType());
			}
			int selfRank = instance.SelfRank;
			if (selfRank != 0) {
				ProtoBuf.ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
				ProtoBuf.ProtoWriter.WriteInt32(selfRank, dest);
			}
			System.Collections.Generic.List<ProtoFiles.RankItemInfo> rankInfo = instance.RankInfo;
			if (rankInfo != null) {
				System.Collections.Generic.List<ProtoFiles.RankItemInfo> list = rankInfo;
				// Each element gets its own header and length prefix; the list is not packed.
				// Three items produce three separate field-2 records.
				for (int i = 0; i < list.Count; i++) {
					ProtoFiles.RankItemInfo item = list[i];
					ProtoBuf.ProtoWriter.WriteFieldHeader(2, WireType.String, dest);
					ProtoBuf.SubItemToken token = ProtoBuf.ProtoWriter.StartSubItem(item, dest);
					// Resolves to the RankItemInfo overload of Write for the body of each element.
					Write(item, dest);
					ProtoBuf.ProtoWriter.EndSubItem(token, dest);
				}
			}
			// No default check here, so field 3 is present in every encoding, even when Version is
			// 0.
			int version = instance.Version;
			ProtoBuf.ProtoWriter.WriteFieldHeader(3, WireType.Variant, dest);
			ProtoBuf.ProtoWriter.WriteInt32(version, dest);
			ProtoBuf.ProtoWriter.AppendExtensionData(instance, dest);
		}
		/// <summary>
		/// Decodes HPProfRankingListRet, handling field 2 as a run of repeated sub-messages.
		/// </summary>
		private static ProtoFiles.HPProfRankingListRet Read(ProtoFiles.HPProfRankingListRet instance, ProtoBuf.ProtoReader source) {
			int num;
			while ((num = source.ReadFieldHeader()) > 0) {
				switch (num) {
				case 1:
					if (instance == null) {
						ProtoFiles.HPProfRankingListRet hPProfRankingListRet = new ProtoFiles.HPProfRankingListRet();
						ProtoBuf.ProtoReader.NoteObject(hPProfRankingListRet, source);
						instance = hPProfRankingListRet;
					}
					instance.SelfRank = source.ReadInt32();
					continue;
				case 2:
					if (instance == null) {
						ProtoFiles.HPProfRankingListRet hPProfRankingListRet = new ProtoFiles.HPProfRankingListRet();
						ProtoBuf.ProtoReader.NoteObject(hPProfRankingListRet, source);
						instance = hPProfRankingListRet;
					}
					System.Collections.Generic.List<ProtoFiles.RankItemInfo> rankInfo = instance.RankInfo;
					if (rankInfo == null) {
						rankInfo = new System.Collections.Generic.List<ProtoFiles.RankItemInfo>();
					}
					// Remembers the current field number so the loop below can keep consuming
					// entries only while the next header repeats it.
					int readFieldNumber = source.FieldNumber;
					// Reads consecutive field-2 entries in one pass. TryReadFieldHeader consumes
					// the next header only when it carries the same number; otherwise it leaves it
					// for the outer loop.
					do {
						System.Collections.Generic.List<ProtoFiles.RankItemInfo> list = rankInfo;
						ProtoBuf.SubItemToken token = ProtoBuf.ProtoReader.StartSubItem(source);
						// Each element is decoded with a null target, so the RankItemInfo overload
						// creates a fresh object for every entry.
						ProtoFiles.RankItemInfo value = Read((ProtoFiles.RankItemInfo)null, source);
						ProtoBuf.ProtoReader.EndSubItem(token, source);
						list.Add(value);
					}
					while (source.TryReadFieldHeader(readFieldNumber));
					continue;
				case 3:
					if (instance == null) {
						ProtoFiles.HPProfRankingListRet hPProfRankingListRet = new ProtoFiles.HPProfRankingListRet();
						ProtoBuf.ProtoReader.NoteObject(hPProfRankingListRet, source);
						instance = hPProfRankingListRet;
					}
					// A later field 3 overwrites any earlier one.
					instance.Version = source.ReadInt32();
					continue;
				}
				if (instance == null) {
					ProtoFiles.HPProfRankingListRet hPProfRankingListRet = new ProtoFiles.HPProfRankingListRet();
					ProtoBuf.ProtoReader.NoteObject(hPProfRankingListRet, source);
					instance = hPProfRankingListRet;
				}
				source.AppendExtensionData(instance);
			}
			if (instance == null) {
				ProtoFiles.HPProfRankingListRet hPProfRankingListRet = new ProtoFiles.HPProfRankingListRet();
				ProtoBuf.ProtoReader.NoteObject(hPProfRankingListRet, source);
				instance = hPProfRankingListRet;
			}
			return instance;
		}
		/// <summary>
		/// Writes every ChatMsg element as its own length-delimited field 1. A null or empty list
		/// writes nothing before the extension data.
		/// </summary>
		private static void Write(ProtoFiles.HPPushChat instance, ProtoBuf.ProtoWriter dest) {
			if (instance.GetType() != typeof(ProtoFiles.HPPushChat)) {
				TypeModel.ThrowUnexpectedSubtype(typeof(ProtoFiles.HPPushChat), instance.GetType());
			}
			System.Collections.Generic.List<ProtoFiles.HPChatMsg> chatMsg = instance.ChatMsg;
			if (chatMsg != null) {
				System.Collections.Generic.List<ProtoFiles.HPChatMsg> list = chatMsg;
				for (int i = 0; i < list.Count; i++) {
					ProtoFiles.HPChatMsg item = list[i];
					ProtoBuf.ProtoWriter.WriteFieldHeader(1, WireType.String, dest);
					ProtoBuf.SubItemToken token = ProtoBuf.ProtoWriter.StartSubItem(item, dest);
					// Resolves to the HPChatMsg overload of Write for each element's body.
					Write(item, dest);
					ProtoBuf.ProtoWriter.EndSubItem(token, dest);
				}
			}
			ProtoBuf.ProtoWriter.AppendExtensionData(instance, dest);
		}
		/// <summary>
		/// Decodes HPPushChat, whose only known field is the repeated field 1.
		/// </summary>
		private static ProtoFiles.HPPushChat Read(ProtoFiles.HPPushChat instance, ProtoBuf.ProtoReader source) {
			int num;
			while ((num = source.ReadFieldHeader()) > 0) {
				if (num == 1) {
					if (instance == null) {
						ProtoFiles.HPPushChat hPPushChat = new ProtoFiles.HPPushChat();
						ProtoBuf.ProtoReader.NoteObject(hPPushChat, source);
						instance = hPPushChat;
					}
					System.Collections.Generic.List<ProtoFiles.HPChatMsg> chatMsg = instance.ChatMsg;
					if (chatMsg == null) {
						chatMsg = new System.Collections.Generic.List<ProtoFiles.HPChatMsg>();
					}
					// Same repeated-field pattern as RankInfo: consecutive field-1 headers are
					// consumed in the do/while, and each HPChatMsg is read with a null target.
					int readFieldNumber = source.FieldNumber;
					do {
						System.Collections.Generic.List<ProtoFiles.HPChatMsg> list = chatMsg;
						ProtoBuf.SubItemToken token = ProtoBuf.ProtoReader.StartSubItem(source);
						ProtoFiles.HPChatMsg value = Read((ProtoFiles.HPChatMsg)null, source);
						ProtoBuf.ProtoReader.EndSubItem(token, source);
						list.Add(value);
					}
					while (source.TryReadFieldHeader(readFieldNumber));
				} else {
					if (instance == null) {
						ProtoFiles.HPPushChat hPPushChat = new ProtoFiles.HPPushChat();
						ProtoBuf.ProtoReader.NoteObject(hPPushChat, source);
						instance = hPPushChat;
					}
					// Field numbers other than 1 go to the extension store.
					source.AppendExtensionData(instance);
				}
			}
			if (instance == null) {
				ProtoFiles.HPPushChat hPPushChat = new ProtoFiles.HPPushChat();
				ProtoBuf.ProtoReader.NoteObject(hPPushChat, source);
				instance = hPPushChat;
			}
			return instance;
		}
		/// <summary>
		/// Writes Version only when it differs from its default of 1, then any extension data.
		/// </summary>
		private static void Write(ProtoFiles.HPPushChatLuck instance, ProtoBuf.ProtoWriter dest) {
			if (instance.GetType() != typeof(ProtoFiles.HPPushChatLuck)) {
				TypeModel.ThrowUnexpectedSubtype(typeof(ProtoFiles.HPPushChatLuck), instance.GetType());
			}
			int version = instance.Version;
			// Version 1 writes nothing, while Version 3 writes 0x08 0x03. Version 0 is written
			// too, as 0x08 0x00, because the comparison is against 1, not 0.
			if (version != 1) {
				ProtoBuf.ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
				ProtoBuf.ProtoWriter.WriteInt32(version, dest);
			}
			ProtoBuf.ProtoWriter.AppendExtensionData(instance, dest);
		}
		/// <summary>
		/// Decodes HPPushChatLuck. When field 1 is absent from the input, a newly created instance
		/// keeps Version 1 from its field initializer.
		/// </summary>
		private static ProtoFiles.HPPushChatLuck Read(ProtoFiles.HPPushChatLuck instance, ProtoBuf.ProtoReader source) {
			int num;
			while ((num = source.ReadFieldHeader()) > 0) {
				if (num == 1) {
					if (instance == null) {
						ProtoFiles.HPPushChatLuck hPPushChatLuck = new ProtoFiles.HPPushChatLuck();
						ProtoBuf.ProtoReader.NoteObject(hPPushChatLuck, source);
						instance = hPPushChatLuck;
					}
					int version = source.ReadInt32();
					instance.Version = version;
				} else {
					if (instance == null) {
						ProtoFiles.HPPushChatLuck hPPushChatLuck = new ProtoFiles.HPPushChatLuck();
						ProtoBuf.ProtoReader.NoteObject(hPPushChatLuck, source);
						instance = hPPushChatLuck;
					}
					source.AppendExtensionData(instance);
				}
			}
			// With no fields read, the result is a new instance whose Version is 1, matching what
			// Write omitted.
			if (instance == null) {
				ProtoFiles.HPPushChatLuck hPPushChatLuck = new ProtoFiles.HPPushChatLuck();
				ProtoBuf.ProtoReader.NoteObject(hPPushChatLuck, source);
				instance = hPPushChatLuck;
			}
			return instance;
		}
	}
