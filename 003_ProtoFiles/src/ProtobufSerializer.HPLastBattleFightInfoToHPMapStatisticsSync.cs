/*
 * Serializes and deserializes a set of message types with protobuf-net, one static Write/Read pair
 * per type. Each Write rejects derived types, emits the known fields in field-number order with a
 * header carrying the field number and wire type, then appends any stored extension data. Each
 * Read loops over field headers until ReadFieldHeader returns 0, dispatches on the field number,
 * creates the target object only when first needed and registers it with NoteObject, and keeps
 * unrecognised fields as extension data. Nested messages are bracketed by StartSubItem/EndSubItem
 * tokens and handed to the Write or Read overload for the nested type. Every Read returns a
 * non-null object, even for empty input.
 */
using System.Collections.Generic;

public sealed partial class ProtobufSerializer : global::ProtoBuf.Meta.TypeModel
{
	/// <summary>
	/// Reads an HPLastBattleFightInfo: field 1 is a varint int32 stored in Version, and any other
	/// field number is kept as extension data. When the caller passes an existing instance, fields
	/// are merged into it; when it passes null, a new object is built, so reading the same stream
	/// into an existing instance only overwrites the fields that actually appear.
	/// </summary>
	private static global::ProtoFiles.HPLastBattleFightInfo Read(global::ProtoFiles.HPLastBattleFightInfo instance, global::ProtoBuf.ProtoReader source)
	{
		int num;
		while ((num = source.ReadFieldHeader()) > 0)
		{
			if (num == 1)
			{
				if (instance == null)
				{
					global::ProtoFiles.HPLastBattleFightInfo created = new global::ProtoFiles.HPLastBattleFightInfo();
					// The new object is handed to the reader right after construction and before
					// any field value is read into it, the same order every Read in this class
					// follows.
					global::ProtoBuf.ProtoReader.NoteObject(created, source);
					instance = created;
				}
				int version = source.ReadInt32();
				instance.Version = version;
				continue;
			}
			// Unknown field numbers still force creation of the instance, because the raw bytes
			// need an object to be attached to.
			if (instance == null)
			{
				global::ProtoFiles.HPLastBattleFightInfo created = new global::ProtoFiles.HPLastBattleFightInfo();
				global::ProtoBuf.ProtoReader.NoteObject(created, source);
				instance = created;
			}
			// Unrecognised fields are stored on the instance rather than skipped, and the matching
			// ProtoWriter.AppendExtensionData call in Write emits them again, so a read-then-write
			// round trip keeps fields this code does not know.
			source.AppendExtensionData(instance);
		}
		// Reached when the message had no fields at all and no instance was supplied, so an empty
		// payload still yields a fresh default object rather than null.
		if (instance == null)
		{
			global::ProtoFiles.HPLastBattleFightInfo created = new global::ProtoFiles.HPLastBattleFightInfo();
			global::ProtoBuf.ProtoReader.NoteObject(created, source);
			instance = created;
		}
		return instance;
	}
	/// <summary>
	/// Writes an HPLastBattleFightInfoRet. The instance must be non-null, since GetType is called
	/// on it first, and must be exactly this type, because the writer only knows this type's
	/// fields. FightList goes out as length-delimited field 1 and is left out entirely when null.
	/// </summary>
	private static void Write(global::ProtoFiles.HPLastBattleFightInfoRet instance, global::ProtoBuf.ProtoWriter dest)
	{
		if (instance.GetType() != typeof(global::ProtoFiles.HPLastBattleFightInfoRet))
		{
			global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::ProtoFiles.HPLastBattleFightInfoRet), instance.GetType());
		}
		global::ProtoFiles.AFFightList fightList = instance.FightList;
		if (fightList != null)
		{
			global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.String, dest);
			// StartSubItem and EndSubItem must be paired around the nested write: the token lets
			// the writer close the length prefix of the sub-message once its content is known, and
			// leaving it open would corrupt every field that follows.
			global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoWriter.StartSubItem(fightList, dest);
			global::ProtobufSerializer.Write(fightList, dest);
			global::ProtoBuf.ProtoWriter.EndSubItem(token, dest);
		}
		// Extension data is appended after all known fields, so stored unknown fields always
		// follow the known ones in the output.
		global::ProtoBuf.ProtoWriter.AppendExtensionData(instance, dest);
	}
	/// <summary>
	/// Reads an HPLastBattleFightInfoRet, where field 1 carries a nested FightList message and
	/// every other field is kept as extension data.
	/// </summary>
	private static global::ProtoFiles.HPLastBattleFightInfoRet Read(global::ProtoFiles.HPLastBattleFightInfoRet instance, global::ProtoBuf.ProtoReader source)
	{
		int num;
		while ((num = source.ReadFieldHeader()) > 0)
		{
			if (num == 1)
			{
				if (instance == null)
				{
					global::ProtoFiles.HPLastBattleFightInfoRet created = new global::ProtoFiles.HPLastBattleFightInfoRet();
					global::ProtoBuf.ProtoReader.NoteObject(created, source);
					instance = created;
				}
				// The current FightList is passed into the nested Read so that a second occurrence
				// of field 1 merges into the object already read instead of discarding it.
				global::ProtoFiles.AFFightList existing = instance.FightList;
				global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoReader.StartSubItem(source);
				global::ProtoFiles.AFFightList fightList = global::ProtobufSerializer.Read(existing, source);
				global::ProtoBuf.ProtoReader.EndSubItem(token, source);
				// Assigned only when the nested Read returned an object, so an existing FightList
				// is not cleared by a null result.
				if (fightList != null)
				{
					instance.FightList = fightList;
				}
				continue;
			}
			if (instance == null)
			{
				global::ProtoFiles.HPLastBattleFightInfoRet created = new global::ProtoFiles.HPLastBattleFightInfoRet();
				global::ProtoBuf.ProtoReader.NoteObject(created, source);
				instance = created;
			}
			source.AppendExtensionData(instance);
		}
		if (instance == null)
		{
			global::ProtoFiles.HPLastBattleFightInfoRet created = new global::ProtoFiles.HPLastBattleFightInfoRet();
			global::ProtoBuf.ProtoReader.NoteObject(created, source);
			instance = created;
		}
		return instance;
	}
	/// <summary>
	/// Writes an HPLastCampWarRankInfoSyncS as fields 1 to 4 in order. WinCampId, HangReputation
	/// and HangGold are always written, even when zero. RankInfo is repeated field 2, with one
	/// header per element. For example, a list of three entries produces three separate
	/// length-delimited field-2 records, and a null list produces none.
	/// </summary>
	private static void Write(global::ProtoFiles.HPLastCampWarRankInfoSyncS instance, global::ProtoBuf.ProtoWriter dest)
	{
		if (instance.GetType() != typeof(global::ProtoFiles.HPLastCampWarRankInfoSyncS))
		{
			global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::ProtoFiles.HPLastCampWarRankInfoSyncS), instance.GetType());
		}
		int winCampId = instance.WinCampId;
		global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, dest);
		global::ProtoBuf.ProtoWriter.WriteInt32(winCampId, dest);
		// A null list and an empty list produce the same bytes, so a reader cannot tell them
		// apart.
		List<global::ProtoFiles.MultiKillRankInfo> rankInfo = instance.RankInfo;
		if (rankInfo != null)
		{
			foreach (global::ProtoFiles.MultiKillRankInfo current in rankInfo)
			{
				global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.String, dest);
				global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoWriter.StartSubItem(current, dest);
				global::ProtobufSerializer.Write(current, dest);
				global::ProtoBuf.ProtoWriter.EndSubItem(token, dest);
			}
		}
		int hangReputation = instance.HangReputation;
		global::ProtoBuf.ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.Variant, dest);
		global::ProtoBuf.ProtoWriter.WriteInt32(hangReputation, dest);
		int hangGold = instance.HangGold;
		global::ProtoBuf.ProtoWriter.WriteFieldHeader(4, global::ProtoBuf.WireType.Variant, dest);
		global::ProtoBuf.ProtoWriter.WriteInt32(hangGold, dest);
		global::ProtoBuf.ProtoWriter.AppendExtensionData(instance, dest);
	}
	/// <summary>
	/// Reads an HPLastCampWarRankInfoSyncS. The nested if chain maps field numbers 1 to 4 onto
	/// WinCampId, RankInfo, HangReputation and HangGold, and anything else falls through to
	/// extension data.
	/// </summary>
	private static global::ProtoFiles.HPLastCampWarRankInfoSyncS Read(global::ProtoFiles.HPLastCampWarRankInfoSyncS instance, global::ProtoBuf.ProtoReader source)
	{
		int num;
		while ((num = source.ReadFieldHeader()) > 0)
		{
			if (num != 1)
			{
				if (num != 2)
				{
					if (num != 3)
					{
						if (num != 4)
						{
							if (instance == null)
							{
								global::ProtoFiles.HPLastCampWarRankInfoSyncS created = new global::ProtoFiles.HPLastCampWarRankInfoSyncS();
								global::ProtoBuf.ProtoReader.NoteObject(created, source);
								instance = created;
							}
							source.AppendExtensionData(instance);
							continue;
						}
						if (instance == null)
						{
							global::ProtoFiles.HPLastCampWarRankInfoSyncS created = new global::ProtoFiles.HPLastCampWarRankInfoSyncS();
							global::ProtoBuf.ProtoReader.NoteObject(created, source);
							instance = created;
						}
						int hangGold = source.ReadInt32();
						instance.HangGold = hangGold;
						continue;
					}
					else
					{
						if (instance == null)
						{
							global::ProtoFiles.HPLastCampWarRankInfoSyncS created = new global::ProtoFiles.HPLastCampWarRankInfoSyncS();
							global::ProtoBuf.ProtoReader.NoteObject(created, source);
							instance = created;
						}
						int hangReputation = source.ReadInt32();
						instance.HangReputation = hangReputation;
						continue;
					}
				}
				else
				{
					if (instance == null)
					{
						global::ProtoFiles.HPLastCampWarRankInfoSyncS created = new global::ProtoFiles.HPLastCampWarRankInfoSyncS();
						global::ProtoBuf.ProtoReader.NoteObject(created, source);
						instance = created;
					}
					List<global::ProtoFiles.MultiKillRankInfo> rankInfo = instance.RankInfo;
					if (rankInfo == null)
					{
						rankInfo = new List<global::ProtoFiles.MultiKillRankInfo>();
					}
					// The field number is captured so the inner loop can keep consuming adjacent
					// entries of the same repeated field. TryReadFieldHeader advances only when
					// the next header carries that number, so a run of consecutive field-2 records
					// is read in one pass. A field-2 record appearing later, after other fields,
					// comes back through the outer loop.
					int fieldNumber = source.FieldNumber;
					do
					{
						// Each list element is its own length-delimited sub-message, so every item
						// needs its own Start/End pair around the nested Read.
						global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoReader.StartSubItem(source);
						// Null is passed as the existing object, so each element becomes a fresh
						// MultiKillRankInfo instead of merging into a previous one.
						global::ProtoFiles.MultiKillRankInfo item = global::ProtobufSerializer.Read((global::ProtoFiles.MultiKillRankInfo)null, source);
						global::ProtoBuf.ProtoReader.EndSubItem(token, source);
						rankInfo.Add(item);
					}
					while (source.TryReadFieldHeader(fieldNumber));
					continue;
				}
			}
			else
			{
				if (instance == null)
				{
					global::ProtoFiles.HPLastCampWarRankInfoSyncS created = new global::ProtoFiles.HPLastCampWarRankInfoSyncS();
					global::ProtoBuf.ProtoReader.NoteObject(created, source);
					instance = created;
				}
				int winCampId = source.ReadInt32();
				instance.WinCampId = winCampId;
				continue;
			}
		}
		if (instance == null)
		{
			global::ProtoFiles.HPLastCampWarRankInfoSyncS created = new global::ProtoFiles.HPLastCampWarRankInfoSyncS();
			global::ProtoBuf.ProtoReader.NoteObject(created, source);
			instance = created;
		}
		return instance;
	}
	/// <summary>
	/// Writes an HPLogin as string fields 1 to 5. Puid, DeviceId and Platform are skipped only when
	/// null, so an empty string is still sent. Version and Token are also skipped when they hold
	/// their default text, which keeps those defaults off the wire.
	/// </summary>
	private static void Write(global::ProtoFiles.HPLogin instance, global::ProtoBuf.ProtoWriter dest)
	{
		if (instance.GetType() != typeof(global::ProtoFiles.HPLogin))
		{
			global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::ProtoFiles.HPLogin), instance.GetType());
		}
		string puid = instance.Puid;
		if (puid != null)
		{
			global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.String, dest);
			global::ProtoBuf.ProtoWriter.WriteString(puid, dest);
		}
		string deviceId = instance.DeviceId;
		if (deviceId != null)
		{
			global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.String, dest);
			global::ProtoBuf.ProtoWriter.WriteString(deviceId, dest);
		}
		string platform = instance.Platform;
		if (platform != null)
		{
			global::ProtoBuf.ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.String, dest);
			global::ProtoBuf.ProtoWriter.WriteString(platform, dest);
		}
		string text = instance.Version;
		// Version is treated as defaulting to "0.0.1": that exact value produces no field 4, while
		// something like "0.0.2" is written. A reader that sees no field 4 leaves Version as it
		// already was on the instance.
		if (text != null && !(text == "0.0.1"))
		{
			global::ProtoBuf.ProtoWriter.WriteFieldHeader(4, global::ProtoBuf.WireType.String, dest);
			global::ProtoBuf.ProtoWriter.WriteString(text, dest);
		}
		string token = instance.Token;
		// Token is written only when it is non-empty, so both null and "" produce no field 5.
		if (token != null && !(token == ""))
		{
			global::ProtoBuf.ProtoWriter.WriteFieldHeader(5, global::ProtoBuf.WireType.String, dest);
			global::ProtoBuf.ProtoWriter.WriteString(token, dest);
		}
		global::ProtoBuf.ProtoWriter.AppendExtensionData(instance, dest);
	}
	/// <summary>
	/// Reads an HPLogin: fields 1 to 5 are read as strings into Puid, DeviceId, Platform, Version
	/// and Token, and other field numbers go to extension data. The branches have no continue
	/// statements; each one simply ends the if chain and returns to the header loop.
	/// </summary>
	private static global::ProtoFiles.HPLogin Read(global::ProtoFiles.HPLogin instance, global::ProtoBuf.ProtoReader source)
	{
		int num;
		while ((num = source.ReadFieldHeader()) > 0)
		{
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
								if (instance == null)
								{
									global::ProtoFiles.HPLogin created = new global::ProtoFiles.HPLogin();
									global::ProtoBuf.ProtoReader.NoteObject(created, source);
									instance = created;
								}
								source.AppendExtensionData(instance);
							}
							else
							{
								if (instance == null)
								{
									global::ProtoFiles.HPLogin created = new global::ProtoFiles.HPLogin();
									global::ProtoBuf.ProtoReader.NoteObject(created, source);
									instance = created;
								}
								string token = source.ReadString();
								// Each string is assigned only when the reader produced a non-null
								// value; otherwise the instance keeps what it already held. The
								// same guard is applied to every string field below.
								if (token != null)
								{
									instance.Token = token;
								}
							}
						}
						else
						{
							if (instance == null)
							{
								global::ProtoFiles.HPLogin created = new global::ProtoFiles.HPLogin();
								global::ProtoBuf.ProtoReader.NoteObject(created, source);
								instance = created;
							}
							string version = source.ReadString();
							if (version != null)
							{
								instance.Version = version;
							}
						}
					}
					else
					{
						if (instance == null)
						{
							global::ProtoFiles.HPLogin created = new global::ProtoFiles.HPLogin();
							global::ProtoBuf.ProtoReader.NoteObject(created, source);
							instance = created;
						}
						string platform = source.ReadString();
						if (platform != null)
						{
							instance.Platform = platform;
						}
					}
				}
				else
				{
					if (instance == null)
					{
						global::ProtoFiles.HPLogin created = new global::ProtoFiles.HPLogin();
						global::ProtoBuf.ProtoReader.NoteObject(created, source);
						instance = created;
					}
					string deviceId = source.ReadString();
					if (deviceId != null)
					{
						instance.DeviceId = deviceId;
					}
				}
			}
			else
			{
				if (instance == null)
				{
					global::ProtoFiles.HPLogin created = new global::ProtoFiles.HPLogin();
					global::ProtoBuf.ProtoReader.NoteObject(created, source);
					instance = created;
				}
				string puid = source.ReadString();
				if (puid != null)
				{
					instance.Puid = puid;
				}
			}
		}
		if (instance == null)
		{
			global::ProtoFiles.HPLogin created = new global::ProtoFiles.HPLogin();
			global::ProtoBuf.ProtoReader.NoteObject(created, source);
			instance = created;
		}
		return instance;
	}
	/// <summary>
	/// Writes an HPLoginRet. PlayerId (field 1) and TimeStamp (field 3) are always written.
	/// RoleItemId (field 2) and Status (field 4) are written only when non-zero, and Area (field 5)
	/// only when non-null and non-empty. For example, RoleItemId 0, Status 2 and Area "" emit
	/// fields 1, 3 and 4 only.
	/// </summary>
	private static void Write(global::ProtoFiles.HPLoginRet instance, global::ProtoBuf.ProtoWriter dest)
	{
		if (instance.GetType() != typeof(global::ProtoFiles.HPLoginRet))
		{
			global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::ProtoFiles.HPLoginRet), instance.GetType());
		}
		int playerId = instance.PlayerId;
		global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, dest);
		global::ProtoBuf.ProtoWriter.WriteInt32(playerId, dest);
		int num = instance.RoleItemId;
		if (num != 0)
		{
			global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Variant, dest);
			global::ProtoBuf.ProtoWriter.WriteInt32(num, dest);
		}
		int timeStamp = instance.TimeStamp;
		global::ProtoBuf.ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.Variant, dest);
		global::ProtoBuf.ProtoWriter.WriteInt32(timeStamp, dest);
		int num2 = instance.Status;
		if (num2 != 0)
		{
			global::ProtoBuf.ProtoWriter.WriteFieldHeader(4, global::ProtoBuf.WireType.Variant, dest);
			global::ProtoBuf.ProtoWriter.WriteInt32(num2, dest);
		}
		string text = instance.Area;
		if (text != null && !(text == ""))
		{
			global::ProtoBuf.ProtoWriter.WriteFieldHeader(5, global::ProtoBuf.WireType.String, dest);
			global::ProtoBuf.ProtoWriter.WriteString(text, dest);
		}
		global::ProtoBuf.ProtoWriter.AppendExtensionData(instance, dest);
	}
	/// <summary>
	/// Reads an HPLoginRet by mapping fields 1 to 5 onto PlayerId, RoleItemId, TimeStamp, Status
	/// and Area; unknown numbers become extension data. Because Write omits zero RoleItemId and
	/// Status, their absence here leaves those properties as they were on the instance.
	/// </summary>
	private static global::ProtoFiles.HPLoginRet Read(global::ProtoFiles.HPLoginRet instance, global::ProtoBuf.ProtoReader source)
	{
		int num;
		while ((num = source.ReadFieldHeader()) > 0)
		{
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
								if (instance == null)
								{
									global::ProtoFiles.HPLoginRet created = new global::ProtoFiles.HPLoginRet();
									global::ProtoBuf.ProtoReader.NoteObject(created, source);
									instance = created;
								}
								source.AppendExtensionData(instance);
							}
							else
							{
								if (instance == null)
								{
									global::ProtoFiles.HPLoginRet created = new global::ProtoFiles.HPLoginRet();
									global::ProtoBuf.ProtoReader.NoteObject(created, source);
									instance = created;
								}
								// Area follows the same null guard as the HPLogin strings: a null
								// result does not overwrite an existing value.
								string text = source.ReadString();
								if (text != null)
								{
									instance.Area = text;
								}
							}
						}
						else
						{
							if (instance == null)
							{
								global::ProtoFiles.HPLoginRet created = new global::ProtoFiles.HPLoginRet();
								global::ProtoBuf.ProtoReader.NoteObject(created, source);
								instance = created;
							}
							int num2 = source.ReadInt32();
							instance.Status = num2;
						}
					}
					else
					{
						if (instance == null)
						{
							global::ProtoFiles.HPLoginRet created = new global::ProtoFiles.HPLoginRet();
							global::ProtoBuf.ProtoReader.NoteObject(created, source);
							instance = created;
						}
						int timeStamp = source.ReadInt32();
						instance.TimeStamp = timeStamp;
					}
				}
				else
				{
					if (instance == null)
					{
						global::ProtoFiles.HPLoginRet created = new global::ProtoFiles.HPLoginRet();
						global::ProtoBuf.ProtoReader.NoteObject(created, source);
						instance = created;
					}
					int roleItemId = source.ReadInt32();
					instance.RoleItemId = roleItemId;
				}
			}
			else
			{
				if (instance == null)
				{
					global::ProtoFiles.HPLoginRet created = new global::ProtoFiles.HPLoginRet();
					global::ProtoBuf.ProtoReader.NoteObject(created, source);
					instance = created;
				}
				int playerId = source.ReadInt32();
				instance.PlayerId = playerId;
			}
		}
		if (instance == null)
		{
			global::ProtoFiles.HPLoginRet created = new global::ProtoFiles.HPLoginRet();
			global::ProtoBuf.ProtoReader.NoteObject(created, source);
			instance = created;
		}
		return instance;
	}
	/// <summary>
	/// Writes an HPLuckBoxExchange as a single varint field 1 holding cfgId, always emitted even
	/// when zero, followed by any extension data.
	/// </summary>
	private static void Write(global::ProtoFiles.HPLuckBoxExchange instance, global::ProtoBuf.ProtoWriter dest)
	{
		if (instance.GetType() != typeof(global::ProtoFiles.HPLuckBoxExchange))
		{
			global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::ProtoFiles.HPLuckBoxExchange), instance.GetType());
		}
		int cfgId = instance.cfgId;
		global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, dest);
		global::ProtoBuf.ProtoWriter.WriteInt32(cfgId, dest);
		global::ProtoBuf.ProtoWriter.AppendExtensionData(instance, dest);
	}
	/// <summary>
	/// Reads an HPLuckBoxExchange: field 1 goes to cfgId and every other field to extension data.
	/// If the field repeats, the last value read wins.
	/// </summary>
	private static global::ProtoFiles.HPLuckBoxExchange Read(global::ProtoFiles.HPLuckBoxExchange instance, global::ProtoBuf.ProtoReader source)
	{
		int num;
		while ((num = source.ReadFieldHeader()) > 0)
		{
			if (num == 1)
			{
				if (instance == null)
				{
					global::ProtoFiles.HPLuckBoxExchange created = new global::ProtoFiles.HPLuckBoxExchange();
					global::ProtoBuf.ProtoReader.NoteObject(created, source);
					instance = created;
				}
				int cfgId = source.ReadInt32();
				instance.cfgId = cfgId;
				continue;
			}
			if (instance == null)
			{
				global::ProtoFiles.HPLuckBoxExchange created = new global::ProtoFiles.HPLuckBoxExchange();
				global::ProtoBuf.ProtoReader.NoteObject(created, source);
				instance = created;
			}
			source.AppendExtensionData(instance);
		}
		if (instance == null)
		{
			global::ProtoFiles.HPLuckBoxExchange created = new global::ProtoFiles.HPLuckBoxExchange();
			global::ProtoBuf.ProtoReader.NoteObject(created, source);
			instance = created;
		}
		return instance;
	}
	/// <summary>
	/// Writes an HPLuckBoxExchangeRet as a single always-present varint field 1 holding leftTime,
	/// followed by any extension data.
	/// </summary>
	private static void Write(global::ProtoFiles.HPLuckBoxExchangeRet instance, global::ProtoBuf.ProtoWriter dest)
	{
		if (instance.GetType() != typeof(global::ProtoFiles.HPLuckBoxExchangeRet))
		{
			global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::ProtoFiles.HPLuckBoxExchangeRet), instance.GetType());
		}
		int leftTime = instance.leftTime;
		global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, dest);
		global::ProtoBuf.ProtoWriter.WriteInt32(leftTime, dest);
		global::ProtoBuf.ProtoWriter.AppendExtensionData(instance, dest);
	}
	/// <summary>
	/// Reads an HPLuckBoxExchangeRet: field 1 goes into leftTime and everything else is preserved
	/// as extension data.
	/// </summary>
	private static global::ProtoFiles.HPLuckBoxExchangeRet Read(global::ProtoFiles.HPLuckBoxExchangeRet instance, global::ProtoBuf.ProtoReader source)
	{
		int num;
		while ((num = source.ReadFieldHeader()) > 0)
		{
			if (num == 1)
			{
				if (instance == null)
				{
					global::ProtoFiles.HPLuckBoxExchangeRet created = new global::ProtoFiles.HPLuckBoxExchangeRet();
					global::ProtoBuf.ProtoReader.NoteObject(created, source);
					instance = created;
				}
				int leftTime = source.ReadInt32();
				instance.leftTime = leftTime;
				continue;
			}
			if (instance == null)
			{
				global::ProtoFiles.HPLuckBoxExchangeRet created = new global::ProtoFiles.HPLuckBoxExchangeRet();
				global::ProtoBuf.ProtoReader.NoteObject(created, source);
				instance = created;
			}
			source.AppendExtensionData(instance);
		}
		if (instance == null)
		{
			global::ProtoFiles.HPLuckBoxExchangeRet created = new global::ProtoFiles.HPLuckBoxExchangeRet();
			global::ProtoBuf.ProtoReader.NoteObject(created, source);
			instance = created;
		}
		return instance;
	}
	/// <summary>
	/// Writes an HPLuckyBoxRet. leftTime (field 1) and cfgId (field 2) are always written, then
	/// each itemCfgId value is written as its own unpacked varint field 3. For example, [5, 7]
	/// becomes header 3, value 5, header 3, value 7.
	/// </summary>
	private static void Write(global::ProtoFiles.HPLuckyBoxRet instance, global::ProtoBuf.ProtoWriter dest)
	{
		if (instance.GetType() != typeof(global::ProtoFiles.HPLuckyBoxRet))
		{
			global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::ProtoFiles.HPLuckyBoxRet), instance.GetType());
		}
		int leftTime = instance.leftTime;
		global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, dest);
		global::ProtoBuf.ProtoWriter.WriteInt32(leftTime, dest);
		int cfgId = instance.cfgId;
		global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Variant, dest);
		global::ProtoBuf.ProtoWriter.WriteInt32(cfgId, dest);
		List<int> itemCfgId = instance.itemCfgId;
		if (itemCfgId != null)
		{
			foreach (int current in itemCfgId)
			{
				global::ProtoBuf.ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.Variant, dest);
				global::ProtoBuf.ProtoWriter.WriteInt32(current, dest);
			}
		}
		global::ProtoBuf.ProtoWriter.AppendExtensionData(instance, dest);
	}
	/// <summary>
	/// Reads an HPLuckyBoxRet. Fields 1 and 2 fill leftTime and cfgId, and field 3 adds to
	/// itemCfgId. Field 3 accepts both the unpacked form produced by Write and the packed form, so
	/// either encoding of the list can be read.
	/// </summary>
	private static global::ProtoFiles.HPLuckyBoxRet Read(global::ProtoFiles.HPLuckyBoxRet instance, global::ProtoBuf.ProtoReader source)
	{
		int num;
		while ((num = source.ReadFieldHeader()) > 0)
		{
			if (num != 1)
			{
				if (num != 2)
				{
					if (num != 3)
					{
						if (instance == null)
						{
							global::ProtoFiles.HPLuckyBoxRet created = new global::ProtoFiles.HPLuckyBoxRet();
							global::ProtoBuf.ProtoReader.NoteObject(created, source);
							instance = created;
						}
						source.AppendExtensionData(instance);
					}
					else
					{
						if (instance == null)
						{
							global::ProtoFiles.HPLuckyBoxRet created = new global::ProtoFiles.HPLuckyBoxRet();
							global::ProtoBuf.ProtoReader.NoteObject(created, source);
							instance = created;
						}
						List<int> list = instance.itemCfgId;
						if (list == null)
						{
							list = new List<int>();
						}
						// The wire type of the current header tells the two list encodings apart.
						// A plain varint means one value per header, read in a loop over adjacent
						// field-3 headers. The String (length-delimited) wire type means a packed
						// block of varints under one header.
						if (source.WireType != global::ProtoBuf.WireType.String)
						{
							int fieldNumber = source.FieldNumber;
							do
							{
								list.Add(source.ReadInt32());
							}
							while (source.TryReadFieldHeader(fieldNumber));
						}
						else
						{
							// For a packed block, HasSubValue stays true while bytes remain inside
							// the sub-item, and each ReadInt32 consumes one varint. For example, a
							// block holding the varints 5 and 7 adds two entries, and the
							// EndSubItem call checks that the block was fully consumed.
							global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoReader.StartSubItem(source);
							while (global::ProtoBuf.ProtoReader.HasSubValue(global::ProtoBuf.WireType.Variant, source))
							{
								list.Add(source.ReadInt32());
							}
							global::ProtoBuf.ProtoReader.EndSubItem(token, source);
						}
					}
				}
				else
				{
					if (instance == null)
					{
						global::ProtoFiles.HPLuckyBoxRet created = new global::ProtoFiles.HPLuckyBoxRet();
						global::ProtoBuf.ProtoReader.NoteObject(created, source);
						instance = created;
					}
					int cfgId = source.ReadInt32();
					instance.cfgId = cfgId;
				}
			}
			else
			{
				if (instance == null)
				{
					global::ProtoFiles.HPLuckyBoxRet created = new global::ProtoFiles.HPLuckyBoxRet();
					global::ProtoBuf.ProtoReader.NoteObject(created, source);
					instance = created;
				}
				int leftTime = source.ReadInt32();
				instance.leftTime = leftTime;
			}
		}
		if (instance == null)
		{
			global::ProtoFiles.HPLuckyBoxRet created = new global::ProtoFiles.HPLuckyBoxRet();
			global::ProtoBuf.ProtoReader.NoteObject(created, source);
			instance = created;
		}
		return instance;
	}
	/// <summary>
	/// HPManageMember has no known fields, so Write emits only whatever extension data the instance
	/// carries. An instance built fresh therefore serializes to zero bytes.
	/// </summary>
	private static void Write(global::ProtoFiles.HPManageMember instance, global::ProtoBuf.ProtoWriter dest)
	{
		if (instance.GetType() != typeof(global::ProtoFiles.HPManageMember))
		{
			global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::ProtoFiles.HPManageMember), instance.GetType());
		}
		global::ProtoBuf.ProtoWriter.AppendExtensionData(instance, dest);
	}
	/// <summary>
	/// Reading an HPManageMember stores every field as extension data. Paired with Write, this lets
	/// the message pass through unchanged even though none of its fields are mapped.
	/// </summary>
	private static global::ProtoFiles.HPManageMember Read(global::ProtoFiles.HPManageMember instance, global::ProtoBuf.ProtoReader source)
	{
		int num;
		while ((num = source.ReadFieldHeader()) > 0)
		{
			// Even the first field forces the instance to exist, so the extension data has
			// somewhere to live.
			if (instance == null)
			{
				global::ProtoFiles.HPManageMember created = new global::ProtoFiles.HPManageMember();
				global::ProtoBuf.ProtoReader.NoteObject(created, source);
				instance = created;
			}
			source.AppendExtensionData(instance);
		}
		if (instance == null)
		{
			global::ProtoFiles.HPManageMember created = new global::ProtoFiles.HPManageMember();
			global::ProtoBuf.ProtoReader.NoteObject(created, source);
			instance = created;
		}
		return instance;
	}
	/// <summary>
	/// Writes an HPMapStatisticsSync as ten int32 varint fields numbered 1 to 10, each written
	/// unconditionally, zero included, in the order mapId, fightTimes, averageTime, winRate,
	/// equipRate, expRate, coinRate, equipRatio, expRatio, coinRatio. Extension data follows them.
	/// </summary>
	private static void Write(global::ProtoFiles.HPMapStatisticsSync instance, global::ProtoBuf.ProtoWriter dest)
	{
		if (instance.GetType() != typeof(global::ProtoFiles.HPMapStatisticsSync))
		{
			global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::ProtoFiles.HPMapStatisticsSync), instance.GetType());
		}
		int mapId = instance.mapId;
		global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, dest);
		global::ProtoBuf.ProtoWriter.WriteInt32(mapId, dest);
		int fightTimes = instance.fightTimes;
		global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Variant, dest);
		global::ProtoBuf.ProtoWriter.WriteInt32(fightTimes, dest);
		int averageTime = instance.averageTime;
		global::ProtoBuf.ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.Variant, dest);
		global::ProtoBuf.ProtoWriter.WriteInt32(averageTime, dest);
		int winRate = instance.winRate;
		global::ProtoBuf.ProtoWriter.WriteFieldHeader(4, global::ProtoBuf.WireType.Variant, dest);
		global::ProtoBuf.ProtoWriter.WriteInt32(winRate, dest);
		int equipRate = instance.equipRate;
		global::ProtoBuf.ProtoWriter.WriteFieldHeader(5, global::ProtoBuf.WireType.Variant, dest);
		global::ProtoBuf.ProtoWriter.WriteInt32(equipRate, dest);
		int expRate = instance.expRate;
		global::ProtoBuf.ProtoWriter.WriteFieldHeader(6, global::ProtoBuf.WireType.Variant, dest);
		global::ProtoBuf.ProtoWriter.WriteInt32(expRate, dest);
		int coinRate = instance.coinRate;
		global::ProtoBuf.ProtoWriter.WriteFieldHeader(7, global::ProtoBuf.WireType.Variant, dest);
		global::ProtoBuf.ProtoWriter.WriteInt32(coinRate, dest);
		int equipRatio = instance.equipRatio;
		global::ProtoBuf.ProtoWriter.WriteFieldHeader(8, global::ProtoBuf.WireType.Variant, dest);
		global::ProtoBuf.ProtoWriter.WriteInt32(equipRatio, dest);
		int expRatio = instance.expRatio;
		global::ProtoBuf.ProtoWriter.WriteFieldHeader(9, global::ProtoBuf.WireType.Variant, dest);
		global::ProtoBuf.ProtoWriter.WriteInt32(expRatio, dest);
		int coinRatio = instance.coinRatio;
		global::ProtoBuf.ProtoWriter.WriteFieldHeader(10, global::ProtoBuf.WireType.Variant, dest);
		global::ProtoBuf.ProtoWriter.WriteInt32(coinRatio, dest);
		// Extension data comes after field 10, in keeping with every other Write here, so stored
		// unknown fields never come before the known ones.
		global::ProtoBuf.ProtoWriter.AppendExtensionData(instance, dest);
	}
}
