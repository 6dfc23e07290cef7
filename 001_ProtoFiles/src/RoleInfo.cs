/*
 * Defines the protobuf-net contract for one role record, which HPRoleCreateRet carries singly and
 * HPRoleInfoSync in a list. Tags 1 to 9 and 12 are required scalars and a nested AttrInfo; tags
 * 10, 11, 15 and 16 are repeated sub-message lists; tags 13, 14, 17 and 18 are optional and
 * omitted at their defaults. A message that omits the optional tags decodes to null for
 * BaptizeAttr and BaseAttr and to zero for StarLevel and StarExp.
 */
using System;
using System.Collections.Generic;
using ProtoBuf;
using System.ComponentModel;

namespace ProtoFiles
{
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"RoleInfo")]
	public class RoleInfo : IExtensible
	{
		private int _RoleId;
		private int _Type;
		private int _ItemId;
		private int _Prof;
		private string _Name;
		private int _Level;
		private int _Exp;
		private int _Fight;
		private int _Status;
		private readonly List<RoleEquip> _Equips = new List<RoleEquip>();
		private readonly List<RoleSkill> _Skills = new List<RoleSkill>();
		/// <summary>
		/// Starts null after construction; unlike BaptizeAttr and BaseAttr it is marked required
		/// and carries no DefaultValue.
		/// </summary>
		private AttrInfo _Attribute;
		private AttrInfo _BaptizeAttr = null;
		private AttrInfo _BaseAttr = null;
		/// <summary>
		/// Skills, Skills2 and Skills3 are three separate RoleSkill lists under tags 11, 15 and 16;
		/// an entry decoded into one never appears in the others.
		/// </summary>
		private readonly List<RoleSkill> _Skills2 = new List<RoleSkill>();
		private readonly List<RoleSkill> _Skills3 = new List<RoleSkill>();
		/// <summary>
		/// Explicit 0 initializers match DefaultValue(0) on the properties, so a star value left
		/// off the wire reads back as 0.
		/// </summary>
		private int _StarLevel = 0;
		private int _StarExp = 0;

		/// <summary>
		/// protobuf-net builds instances through this parameterless constructor before filling
		/// members from the wire.
		/// </summary>
		public RoleInfo()
		{
		}

		/// <summary>
		/// Tags 1 to 9 are required, so each is written even when zero or, for Name, empty.
		/// </summary>
		[global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"RoleId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int RoleId
		{
			get { return this._RoleId; }
			set { this._RoleId = value; }
		}

		[global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"Type", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int Type
		{
			get { return this._Type; }
			set { this._Type = value; }
		}

		[global::ProtoBuf.ProtoMember(3, IsRequired = true, Name=@"ItemId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int ItemId
		{
			get { return this._ItemId; }
			set { this._ItemId = value; }
		}

		[global::ProtoBuf.ProtoMember(4, IsRequired = true, Name=@"Prof", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int Prof
		{
			get { return this._Prof; }
			set { this._Prof = value; }
		}

		[global::ProtoBuf.ProtoMember(5, IsRequired = true, Name=@"Name", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public string Name
		{
			get { return this._Name; }
			set { this._Name = value; }
		}

		[global::ProtoBuf.ProtoMember(6, IsRequired = true, Name=@"Level", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int Level
		{
			get { return this._Level; }
			set { this._Level = value; }
		}

		[global::ProtoBuf.ProtoMember(7, IsRequired = true, Name=@"Exp", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int Exp
		{
			get { return this._Exp; }
			set { this._Exp = value; }
		}

		[global::ProtoBuf.ProtoMember(8, IsRequired = true, Name=@"Fight", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int Fight
		{
			get { return this._Fight; }	
			set { this._Fight = value; }	
		}

		[global::ProtoBuf.ProtoMember(9, IsRequired = true, Name=@"Status", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int Status
		{
			get { return this._Status; }	
			set { this._Status = value; }	
		}

		/// <summary>
		/// Get-only list; decoding appends to the existing instance, so merging a second message
		/// into the same RoleInfo adds to earlier entries rather than replacing them.
		/// </summary>
		[global::ProtoBuf.ProtoMember(10, Name=@"Equips", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public List<RoleEquip> Equips
		{
			get { return this._Equips; }
		}

        [global::ProtoBuf.ProtoMember(11, Name = @"Skills", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public List<RoleSkill> Skills
		{
			get { return this._Skills; }
		}

		[global::ProtoBuf.ProtoMember(12, IsRequired = true, Name=@"Attribute", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public AttrInfo Attribute
		{
			get { return this._Attribute; }
			set { this._Attribute = value; }
		}

		/// <summary>
		/// Optional sub-message: a null value is left out, and a reader gets null when tag 13 is
		/// absent.
		/// </summary>
		[global::ProtoBuf.ProtoMember(13, IsRequired = false, Name = @"BaptizeAttr", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue(null)]
		public AttrInfo BaptizeAttr
		{
			get { return _BaptizeAttr; }
			set { _BaptizeAttr = value; }
		}

		[global::ProtoBuf.ProtoMember(14, IsRequired = false, Name = @"BaseAttr", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue(null)]
		public AttrInfo BaseAttr
		{
			get { return _BaseAttr; }
			set { _BaseAttr = value; }
		}

		[global::ProtoBuf.ProtoMember(15, Name = @"Skills2", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public List<RoleSkill> Skills2
		{
			get { return this._Skills2; }
		}

		[global::ProtoBuf.ProtoMember(16, Name = @"Skills3", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public List<RoleSkill> Skills3
		{
			get { return this._Skills3; }
		}

		/// <summary>
		/// DefaultValue(0) is an int literal matching the property type; a StarLevel of 0 writes no
		/// bytes, while 7 writes key 88 01 (17 &lt;&lt; 3 = 136) then 07.
		/// </summary>
		[global::ProtoBuf.ProtoMember(17, IsRequired = false, Name = @"StarLevel", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(0)]
		public int StarLevel
		{
			get { return _StarLevel; }
			set { _StarLevel = value; }
		}

		[global::ProtoBuf.ProtoMember(18, IsRequired = false, Name = @"StarExp", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(0)]
		public int StarExp
		{
			get { return _StarExp; }
			set { _StarExp = value; }
		}

			
		/// <summary>
		/// Holds fields whose tags RoleInfo does not declare, so they pass through a decode and
		/// re-encode.
		/// </summary>
		private global::ProtoBuf.IExtension extensionObject;

		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
		{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }



    }
}
