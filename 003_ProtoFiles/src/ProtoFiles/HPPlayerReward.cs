/*
 * Holds two required values: Flag, an int sent as a plain varint under field 1, and Rewards, a
 * nested RewardInfo under field 2. Fields with numbers this class does not know are kept in an
 * extension object, so a received message can be written back out with them unchanged.
 */
using System;
using System.Collections.Generic;
using ProtoBuf;
using System.ComponentModel;

namespace ProtoFiles
{
	[global::ProtoBuf.ProtoContract()]
	public partial class HPPlayerReward : global::ProtoBuf.IExtensible
	{
		private int _Flag = default(int);
		[global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"Flag", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(int))]
		public int Flag
		{
			get { return _Flag; }
			set { _Flag = value; }
		}
		/// <summary>
		/// Starts null and is filled only when a reward arrives or a caller sets it.
		/// </summary>
		private ProtoFiles.RewardInfo _Rewards = null;
		[global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"Rewards", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public ProtoFiles.RewardInfo Rewards
		{
			get { return _Rewards; }
			set { _Rewards = value; }
		}
		/// <summary>
		/// Holds data for unknown field numbers; GetExtensionObject creates it only when it is
		/// needed.
		/// </summary>
		private global::ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
		{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
	
}
