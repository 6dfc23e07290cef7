/*
 * Defines the chat message kinds as a protobuf-net enum, giving each member an explicit wire name
 * and number.
 */
using ProtoBuf;

namespace ProtoFiles
{    
	[ProtoContract(Name = @"chatType")]
   	public enum chatType
   	{
            		
		/// <summary>
		/// Members serialize by number, so changing a Value breaks decoding of data already
		/// written.
		/// </summary>
		[ProtoEnum(Name = @"CHAT_WORLD", Value = 0)]
		CHAT_WORLD = 0,
            		
		[ProtoEnum(Name = @"CHAT_ALLIANCE", Value = 1)]
		CHAT_ALLIANCE = 1,
            		
		[ProtoEnum(Name = @"CHAT_BROADCAST", Value = 2)]
		CHAT_BROADCAST = 2,
            		
		[ProtoEnum(Name = @"WORLD_BROADCAST", Value = 3)]
		WORLD_BROADCAST = 3,
            		
		[ProtoEnum(Name = @"CHAT_PERSONAL", Value = 4)]
		CHAT_PERSONAL = 4
   	}
			
}
