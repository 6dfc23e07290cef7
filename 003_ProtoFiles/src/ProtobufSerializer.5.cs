using System;using System.Linq;using System.IO;using System.Text;using ProtoBuf.Meta;
using ProtoBuf;
using ProtoFiles;
public sealed partial class ProtobufSerializer :TypeModel{		
    /// <summary>
    /// Writes one code as field 1 of the enclosing message. Field 1 with wire type Varint gives the
    /// single tag byte (1 &lt;&lt; 3) | 0 = 0x08. Each case writes a fixed number, so the number on
    /// the wire comes only from this table and never from the enum's own underlying value.
    /// Renumbering enum members leaves the wire form as it is. Changing a number here changes what
    /// the peer receives.
    /// </summary>
    private static void Write(ProtoFiles.code value, ProtoBuf.ProtoWriter dest)		{			ProtoWriter.WriteFieldHeader(1, WireType.Varint, dest);			
// The header has already gone out when the switch runs. Every path must either write exactly one
// varint or throw. A path that wrote nothing would leave a tag with no value, and a reader would
// take the next field's bytes as this field's value.
switch (value)			{				
// Each enum member may appear only once as a case label; C# rejects a repeated label at compile
// time. Two different members may still share a number, and a reader then could not tell them
// apart. Keep each written number distinct when adding a case.
case ProtoFiles.code.Code_Continue:				
// Numbers from 0 to 127 fit in one varint byte, so this code is sent as 0x08 0x64, two bytes in
// all.
ProtoWriter.WriteInt32( 100, dest );				break;				
case ProtoFiles.code.Code_Switch_Server:				
ProtoWriter.WriteInt32( 101, dest );				break;				
case ProtoFiles.code.Code_Request_Access:				
ProtoWriter.WriteInt32( 102, dest );				break;				
case ProtoFiles.code.Code_Continue_Request:				
ProtoWriter.WriteInt32( 103, dest );				break;				
case ProtoFiles.code.Code_Competition_Type:				
ProtoWriter.WriteInt32( 104, dest );				break;				
case ProtoFiles.code.Code_Login:				
ProtoWriter.WriteInt32( 105, dest );				break;				
case ProtoFiles.code.Code_Logout:				
ProtoWriter.WriteInt32( 106, dest );				break;				
case ProtoFiles.code.Code_Client_Access_AuthToRival:				
ProtoWriter.WriteInt32( 107, dest );				break;				
case ProtoFiles.code.Code_Manual_Client_Connection_Close:				
ProtoWriter.WriteInt32( 108, dest );				break;				
case ProtoFiles.code.Code_FriendArenaThreshold_Set:				
ProtoWriter.WriteInt32( 109, dest );				break;				
case ProtoFiles.code.Code_Lobby_Property_Change_Color:				
ProtoWriter.WriteInt32( 110, dest );				break;				
case ProtoFiles.code.Code_Lobby_Reentry:				
ProtoWriter.WriteInt32( 111, dest );				break;				
case ProtoFiles.code.Code_Home_State:				
ProtoWriter.WriteInt32( 112, dest );				break;				
case ProtoFiles.code.Code_Web_Access:				
ProtoWriter.WriteInt32( 113, dest );				break;				
case ProtoFiles.code.Code_TimezoneOffset:				
ProtoWriter.WriteInt32( 114, dest );				break;				
case ProtoFiles.code.Code_ClientCapacityChange:				
ProtoWriter.WriteInt32( 115, dest );				break;				
case ProtoFiles.code.Code_Client_Update_DataVersion:				
ProtoWriter.WriteInt32( 116, dest );				break;				
case ProtoFiles.code.Code_QuestHelp:				
ProtoWriter.WriteInt32( 117, dest );				break;				
case ProtoFiles.code.Code_NoticeRead_PostBattle_HP_Achievement:				
ProtoWriter.WriteInt32( 118, dest );				break;				
case ProtoFiles.code.Code_PrimitiveState:				
ProtoWriter.WriteInt32( 119, dest );				break;				
case ProtoFiles.code.Code_AppCrash:				
ProtoWriter.WriteInt32( 120, dest );				break;				
case ProtoFiles.code.Code_Notice_Track_Data:				
ProtoWriter.WriteInt32( 121, dest );				break;				
case ProtoFiles.code.Code_Request_Latency_Check:				
ProtoWriter.WriteInt32( 122, dest );				break;				
case ProtoFiles.code.Code_Account_FCM_Check_Req:				
ProtoWriter.WriteInt32( 123, dest );				break;				
case ProtoFiles.code.Code_Register_Account:				
ProtoWriter.WriteInt32( 124, dest );				break;				
case ProtoFiles.code.Code_Remove_Character:				
ProtoWriter.WriteInt32( 125, dest );				break;				
case ProtoFiles.code.Code_Request_PossibleCreateNameStatus:				
ProtoWriter.WriteInt32( 126, dest );				break;				
case ProtoFiles.code.Code_Create_User:				
// 127 is the largest value that still fits in one varint byte, so this code is sent as 0x08 0x7F.
ProtoWriter.WriteInt32( 127, dest );				break;				
case ProtoFiles.code.Code_Load_User:				
// From 128 upward a varint needs a second byte. 200 is written as 0xC8 0x01: the low seven bits
// with the continue bit set, then the remaining bit. The field takes three bytes.
ProtoWriter.WriteInt32( 200, dest );				break;				
case ProtoFiles.code.Code_Toggle_UserSection_Expose:				
ProtoWriter.WriteInt32( 201, dest );				break;				
case ProtoFiles.code.Code_SpectatorRequest:				
ProtoWriter.WriteInt32( 204, dest );				break;				
case ProtoFiles.code.Code_VisibleRequest:				
ProtoWriter.WriteInt32( 205, dest );				break;				
case ProtoFiles.code.Code_Whisper:				
ProtoWriter.WriteInt32( 206, dest );				break;				
case ProtoFiles.code.Code_Availability_Requirements_Stats:				
ProtoWriter.WriteInt32( 207, dest );				break;				
case ProtoFiles.code.Code_Generic_Currency_Box_Consume:				
ProtoWriter.WriteInt32( 208, dest );				break;				
case ProtoFiles.code.Code_TimeSync:				
ProtoWriter.WriteInt32( 209, dest );				break;				
case ProtoFiles.code.Code_Account_FCM_ConnGameServ_Req:				
ProtoWriter.WriteInt32( 210, dest );				break;				
case ProtoFiles.code.Code_Request_Enhance_Slot_Acqusition:				
// The cases need not be in ascending order of the written number. The switch matches on the enum
// member, so the order of the cases has no effect on the output.
ProtoWriter.WriteInt32( 404, dest );				break;				
case ProtoFiles.code.Code_Request_Mail: 				
ProtoWriter.WriteInt32(302, dest); 				break; 				
case ProtoFiles.code.Code_Account: 				
// 1000 needs two varint bytes, 0xE8 0x07. Every code from 128 up to 16383 costs two bytes after
// the tag.
ProtoWriter.WriteInt32(1000, dest); 				break; 				
case ProtoFiles.code.Code_UserInfo: 				
ProtoWriter.WriteInt32(1001, dest); 				break; 				
case ProtoFiles.code.Code_Lobby_List_Request: 				
ProtoWriter.WriteInt32(3001, dest); 				break; 				
case ProtoFiles.code.Code_Lobby_Simple: 				
ProtoWriter.WriteInt32(3002, dest); 				break; 				
case ProtoFiles.code.Code_Lobby_Entry_Join: 				
ProtoWriter.WriteInt32(3003, dest); 				break; 				
case ProtoFiles.code.Code_Lobby_Entry_Part: 				
ProtoWriter.WriteInt32(3004, dest); 				break; 				
case ProtoFiles.code.Code_Lobby_Ready: 				
ProtoWriter.WriteInt32(3005, dest); 				break; 				
case ProtoFiles.code.Code_StandByRoom_List_Request: 				
ProtoWriter.WriteInt32(4001, dest); 				break; 				
case ProtoFiles.code.Code_StandByRoom_Open: 				
ProtoWriter.WriteInt32(4002, dest); 				break; 				
case ProtoFiles.code.Code_StandByRoom_Enter: 				
ProtoWriter.WriteInt32(4003, dest); 				break; 				
case ProtoFiles.code.Code_StandByRoom_Leave: 				
ProtoWriter.WriteInt32(4004, dest); 				break; 				
case ProtoFiles.code.Code_StandByRoom_Master_Attr: 				
ProtoWriter.WriteInt32(4005, dest); 				break; 				
case ProtoFiles.code.Code_StandByRoom_Master_Change: 				
ProtoWriter.WriteInt32(4006, dest); 				break; 				
case ProtoFiles.code.Code_StandByRoom_Closed: 				
ProtoWriter.WriteInt32(4007, dest); 				break; 				
case ProtoFiles.code.Code_StandByRoom_Kick: 				
ProtoWriter.WriteInt32(4008, dest); 				break; 				
case ProtoFiles.code.Code_StandByRoom_Auto_Start: 				
ProtoWriter.WriteInt32(4009, dest); 				break; 				
case ProtoFiles.code.Code_StandByRoom_Auto_Start_Cancel: 				
ProtoWriter.WriteInt32(4010, dest); 				break; 				
case ProtoFiles.code.Code_StandByRoom_Member_Attr: 				
ProtoWriter.WriteInt32(4011, dest); 				break; 				
case ProtoFiles.code.Code_Show_Search_Room: 				
ProtoWriter.WriteInt32(4012, dest); 				break; 				
case ProtoFiles.code.Code_Competition_List: 				
ProtoWriter.WriteInt32(4101, dest); 				break; 				
case ProtoFiles.code.Code_Competition_Start: 				
ProtoWriter.WriteInt32(4102, dest); 				break; 				
case ProtoFiles.code.Code_StandByRoom_Document: 				
ProtoWriter.WriteInt32(4107, dest); 				break; 				
case ProtoFiles.code.Code_StandByRoom_JoinToken_Request: 				
ProtoWriter.WriteInt32(4108, dest); 				break; 				
case ProtoFiles.code.Code_Stage_Arrive: 				
ProtoWriter.WriteInt32(5001, dest); 				break; 				
case ProtoFiles.code.Code_Stage_Leave: 				
ProtoWriter.WriteInt32(5002, dest); 				break; 				
case ProtoFiles.code.Code_Stage_Chat: 				
ProtoWriter.WriteInt32(5003, dest); 				break; 				
case ProtoFiles.code.Code_Stage_State_Change: 				
ProtoWriter.WriteInt32(5004, dest); 				break; 				
case ProtoFiles.code.Code_Stage_My_Pos: 				
ProtoWriter.WriteInt32(5005, dest); 				break; 				
case ProtoFiles.code.Code_Stage_My_Pos_Turn: 				
ProtoWriter.WriteInt32(5006, dest); 				break; 				
case ProtoFiles.code.Code_Stage_My_Pos_Turn_Continue: 				
ProtoWriter.WriteInt32(5007, dest); 				break; 				
case ProtoFiles.code.Code_Stage_My_Pos_Acceleration: 				
ProtoWriter.WriteInt32(5008, dest); 				break; 				
case ProtoFiles.code.Code_Stage_My_ExLatency: 				
ProtoWriter.WriteInt32(5009, dest); 				break; 				
case ProtoFiles.code.Code_Stage_UserInfo_Equip_Item: 				
ProtoWriter.WriteInt32(5010, dest); 				break; 				
case ProtoFiles.code.Code_Stage_UserInfo_Ability_Val: 				
ProtoWriter.WriteInt32(5011, dest); 				break; 				
case ProtoFiles.code.Code_Stage_QuestHelp: 				
ProtoWriter.WriteInt32(5012, dest); 				break; 				
case ProtoFiles.code.Code_Stage_Notice_Weapon_Detail: 				
ProtoWriter.WriteInt32(5013, dest); 				break; 				
case ProtoFiles.code.Code_Stage_Notice_Weapon_Detail_Set: 				
ProtoWriter.WriteInt32(5014, dest); 				break; 				
case ProtoFiles.code.Code_StartFriendlyBattleModeCountDown: 				
ProtoWriter.WriteInt32(5015, dest); 				break; 				
case ProtoFiles.code.Code_Stage_Chara_State_Change: 				
ProtoWriter.WriteInt32(5016, dest); 				break; 				
case ProtoFiles.code.Code_Stage_NoticeMissionStep: 				
ProtoWriter.WriteInt32(5017, dest); 				break; 				
case ProtoFiles.code.Code_Stage_RuleProgress_Set: 				
ProtoWriter.WriteInt32(5018, dest); 				break; 				
case ProtoFiles.code.Code_Stage_RuleProgress_Update: 				
ProtoWriter.WriteInt32(5019, dest); 				break; 				
case ProtoFiles.code.Code_Stage_My_Latency: 				
ProtoWriter.WriteInt32(5020, dest); 				break; 				
case ProtoFiles.code.Code_Stage_Equip_Weapon: 				
ProtoWriter.WriteInt32(5021, dest); 				break; 				
case ProtoFiles.code.Code_Stage_Equip_Weapon_Update: 				
ProtoWriter.WriteInt32(5022, dest); 				break; 				
case ProtoFiles.code.Code_Stage_Shoot_Shot: 				
ProtoWriter.WriteInt32(5023, dest); 				break; 				
case ProtoFiles.code.Code_Stage_Shoot_RayShot: 				
ProtoWriter.WriteInt32(5024, dest); 				break; 				
case ProtoFiles.code.Code_Stage_Shoot_MissileShot: 				
ProtoWriter.WriteInt32(5025, dest); 				break; 				
case ProtoFiles.code.Code_Stage_Shoot_MissileLockOn: 				
ProtoWriter.WriteInt32(5026, dest); 				break; 				
case ProtoFiles.code.Code_Stage_Shoot_MissileExplosion: 				
ProtoWriter.WriteInt32(5027, dest); 				break; 				
case ProtoFiles.code.Code_Stage_Shoot_AreaShotBomb: 				
ProtoWriter.WriteInt32(5028, dest); 				break; 				
case ProtoFiles.code.Code_Stage_Shoot_ActionAreaDamage: 				
ProtoWriter.WriteInt32(5029, dest); 				break; 				
case ProtoFiles.code.Code_Stage_Shoot_RayAreaDamage: 				
ProtoWriter.WriteInt32(5030, dest); 				break; 				
case ProtoFiles.code.Code_Stage_Shoot_ShotBulletAreaDamage: 				
ProtoWriter.WriteInt32(5031, dest); 				break; 				
case ProtoFiles.code.Code_Stage_Chara_Attribute: 				
ProtoWriter.WriteInt32(5032, dest); 				break; 				
case ProtoFiles.code.Code_Stage_Chara_Action: 				
ProtoWriter.WriteInt32(5033, dest); 				break; 				
case ProtoFiles.code.Code_Stage_GimmickSequence: 				
ProtoWriter.WriteInt32(5035, dest); 				break; 				
case ProtoFiles.code.Code_Stage_AssetArrangementSequence: 				
ProtoWriter.WriteInt32(5036, dest); 				break; 				
case ProtoFiles.code.Code_Stage_PartsSpy: 				
ProtoWriter.WriteInt32(5037, dest); 				break; 				
case ProtoFiles.code.Code_Stage_PartsState: 				
ProtoWriter.WriteInt32(5038, dest); 				break; 				
case ProtoFiles.code.Code_Stage_Shoot_FromGimmick: 				
ProtoWriter.WriteInt32(6002, dest); 				break; 				
case ProtoFiles.code.Code_Stage_Shoot_FromGimmick_Grenade: 				
ProtoWriter.WriteInt32(6003, dest); 				break; 				
case ProtoFiles.code.Code_Stage_Shoot_FromGimmickAreaShotBomb: 				
ProtoWriter.WriteInt32(6005, dest); 				break; 				
case ProtoFiles.code.Code_Stage_Shoot_FromGimmickActionAreaDamage: 				
ProtoWriter.WriteInt32(6006, dest); 				break; 				
case ProtoFiles.code.Code_Stage_Shoot_FromGimmickRayAreaDamage: 				
ProtoWriter.WriteInt32(6007, dest); 				break; 				
case ProtoFiles.code.Code_Stage_Shoot_FromGimmickShotBulletAreaDamage: 				
ProtoWriter.WriteInt32(6008, dest); 				break; 				
case ProtoFiles.code.Code_Stage_PieceArrange: 				
ProtoWriter.WriteInt32(6009, dest); 				break; 				
case ProtoFiles.code.Code_Stage_Obstacle_Immurement_Change: 				
ProtoWriter.WriteInt32(6010, dest); 				break; 				
case ProtoFiles.code.Code_Stage_Field_Obstacle_Immurement_Change: 				
ProtoWriter.WriteInt32(6011, dest); 				break; 				
case ProtoFiles.code.Code_Stage_Synchronize_ChoiceStruture: 				
ProtoWriter.WriteInt32(6012, dest); 				break; 				
case ProtoFiles.code.Code_Stage_CurGimmickLimitNum_All: 				
ProtoWriter.WriteInt32(6013, dest); 				break; 				
case ProtoFiles.code.Code_Stage_CurGimmickLimitNum_Remain: 				
ProtoWriter.WriteInt32(6014, dest); 				break; 				
case ProtoFiles.code.Code_Archive: 				
ProtoWriter.WriteInt32(8001, dest); 				break; 				
case ProtoFiles.code.Code_Archive_List: 				
ProtoWriter.WriteInt32(8002, dest); 				break; 				
case ProtoFiles.code.Code_Archive_Delete: 				
ProtoWriter.WriteInt32(8003, dest); 				break; 				
case ProtoFiles.code.Code_Archive_Detail: 				
ProtoWriter.WriteInt32(8004, dest); 				break; 				
case ProtoFiles.code.Code_AbilityDevice_LoadList: 				
ProtoWriter.WriteInt32(8005, dest); 				break; 				
case ProtoFiles.code.Code_AbilityDevice_AssistList: 				
ProtoWriter.WriteInt32(8006, dest); 				break; 				
case ProtoFiles.code.Code_AbilityDevice_Equpment: 				
ProtoWriter.WriteInt32(8007, dest); 				break; 				
case ProtoFiles.code.Code_AbilityDevice_Unload_Option: 				
ProtoWriter.WriteInt32(8008, dest); 				break; 				
case ProtoFiles.code.Code_AbilityDevice_Unload_Option_Special: 				
ProtoWriter.WriteInt32(8009, dest); 				break; 				
case ProtoFiles.code.Code_AdLog: 				
ProtoWriter.WriteInt32(8010, dest); 				break; 				
case ProtoFiles.code.Code_Awakening_Gauge: 				
ProtoWriter.WriteInt32(8011, dest); 				break; 				
case ProtoFiles.code.Code_MyRoomPlatoation: 				
ProtoWriter.WriteInt32(8012, dest); 				break; 				
case ProtoFiles.code.Code_MyRoomFavoriteList: 				
ProtoWriter.WriteInt32(8013, dest); 				break; 				
case ProtoFiles.code.Code_MyroomFavoriteToggleAdd: 				
ProtoWriter.WriteInt32(8014, dest); 				break; 				
case ProtoFiles.code.Code_Present_Item_Open: 				
ProtoWriter.WriteInt32(9001, dest); 				break; 				
case ProtoFiles.code.Code_Present_List: 				
ProtoWriter.WriteInt32(9002, dest); 				break; 				
case ProtoFiles.code.Code_Reward_Detail: 				
ProtoWriter.WriteInt32(9003, dest); 				break; 				
case ProtoFiles.code.Code_MyLocker_List: 				
ProtoWriter.WriteInt32(9004, dest); 				break; 				
case ProtoFiles.code.Code_MyLocker_Detail: 				
ProtoWriter.WriteInt32(9005, dest); 				break; 				
case ProtoFiles.code.Code_Category_List: 				
ProtoWriter.WriteInt32(9006, dest); 				break; 				
case ProtoFiles.code.Code_ItemShain: 				
ProtoWriter.WriteInt32(9007, dest); 				break; 				
case ProtoFiles.code.Code_Letter_List: 				
ProtoWriter.WriteInt32(9008, dest); 				break; 				
case ProtoFiles.code.Code_Letter_Detail: 				
ProtoWriter.WriteInt32(9009, dest); 				break; 				
case ProtoFiles.code.Code_Grant_List: 				
ProtoWriter.WriteInt32(9010, dest); 				break; 				
case ProtoFiles.code.Code_Grant_Obtain: 				
ProtoWriter.WriteInt32(9011, dest); 				break; 				
case ProtoFiles.code.Code_Consume_Recover: 				
ProtoWriter.WriteInt32(9012, dest); 				break; 				
case ProtoFiles.code.Code_WeaponUpgrade_List: 				
ProtoWriter.WriteInt32(9013, dest); 				break; 				
case ProtoFiles.code.Code_WeaponUpgrade_Unsealing: 				
ProtoWriter.WriteInt32(9014, dest); 				break; 				
case ProtoFiles.code.Code_WeaponUpgrade_Promote: 				
ProtoWriter.WriteInt32(9015, dest); 				break; 				
case ProtoFiles.code.Code_WeaponRebuild_List: 				
ProtoWriter.WriteInt32(9016, dest); 				break; 				
case ProtoFiles.code.Code_Synthesis_Detail: 				
ProtoWriter.WriteInt32(9017, dest); 				break; 				
case ProtoFiles.code.Code_Synthesis_Purchase: 				
ProtoWriter.WriteInt32(9018, dest); 				break; 				
case ProtoFiles.code.Code_Analyze_Item_Execute: 				
ProtoWriter.WriteInt32(9019, dest); 				break; 				
case ProtoFiles.code.Code_Analyze_Weapon_Execute: 				
ProtoWriter.WriteInt32(9020, dest); 				break; 				
case ProtoFiles.code.Code_Listup_History: 				
ProtoWriter.WriteInt32(9021, dest); 				break; 				
case ProtoFiles.code.Code_CollectRatio_List: 				
ProtoWriter.WriteInt32(9022, dest); 				break; 				
case ProtoFiles.code.Code_CollectRatioDetailItem_List: 				
ProtoWriter.WriteInt32(9023, dest); 				break; 				
case ProtoFiles.code.Code_CollectRatioDetailWeapon_List: 				
ProtoWriter.WriteInt32(9025, dest); 				break; 				
case ProtoFiles.code.Code_Enhance_Slot: 				
ProtoWriter.WriteInt32(9028, dest); 				break; 				
case ProtoFiles.code.Code_EnhaceSlot_Acqusition: 				
ProtoWriter.WriteInt32(9029, dest); 				break; 				
case ProtoFiles.code.Code_Equpiment_Change: 				
ProtoWriter.WriteInt32(9101, dest); 				break; 				
case ProtoFiles.code.Code_Equpiment_Reset: 				
ProtoWriter.WriteInt32(9102, dest); 				break; 				
case ProtoFiles.code.Code_Equpiment_Armament_Change: 				
ProtoWriter.WriteInt32(9103, dest); 				break; 				
case ProtoFiles.code.Code_Request_Lock_Condition: 				
ProtoWriter.WriteInt32(9104, dest); 				break; 				
case ProtoFiles.code.Code_Trump_Change: 				
ProtoWriter.WriteInt32(9105, dest); 				break; 				
case ProtoFiles.code.Code_Lottery_Information: 				
ProtoWriter.WriteInt32(9106, dest); 				break; 				
case ProtoFiles.code.Code_Lottery_Getprize: 				
ProtoWriter.WriteInt32(9107, dest); 				break; 				
case ProtoFiles.code.Code_ItemShop_Information: 				
ProtoWriter.WriteInt32(9108, dest); 				break; 				
case ProtoFiles.code.Code_ItemShop_Buy: 				
ProtoWriter.WriteInt32(9109, dest); 				break; 				
case ProtoFiles.code.Code_SpecialShop_Detail: 				
ProtoWriter.WriteInt32(9111, dest); 				break; 				
case ProtoFiles.code.Code_SpecialShop_Buy: 				
ProtoWriter.WriteInt32(9112, dest); 				break; 				
case ProtoFiles.code.Code_PersonalShop_Information: 				
ProtoWriter.WriteInt32(9113, dest); 				break; 				
case ProtoFiles.code.Code_PersonalShop_Update: 				
ProtoWriter.WriteInt32(9114, dest); 				break; 				
case ProtoFiles.code.Code_PersonlalShop_Buy: 				
ProtoWriter.WriteInt32(9115, dest); 				break; 				
case ProtoFiles.code.Code_ArmamentShop_Information: 				
ProtoWriter.WriteInt32(9116, dest); 				break; 				
case ProtoFiles.code.Code_ArmamentShop_Buy: 				
ProtoWriter.WriteInt32(9117, dest); 				break; 				
case ProtoFiles.code.Code_TrumpShop_Information: 				
ProtoWriter.WriteInt32(9118, dest); 				break; 				
case ProtoFiles.code.Code_TrumpShop_Buy: 				
ProtoWriter.WriteInt32(9119, dest); 				break; 				
case ProtoFiles.code.Code_PortalShop_Detail: 				
ProtoWriter.WriteInt32(9120, dest); 				break; 				
case ProtoFiles.code.Code_FriendsList_List: 				
// 10001 is below 16384, so it still fits in two varint bytes.
ProtoWriter.WriteInt32(10001, dest); 				break; 				
case ProtoFiles.code.Code_FriendsList_Request: 				
ProtoWriter.WriteInt32(10002, dest); 				break; 				
case ProtoFiles.code.Code_FriendsList_Offer: 				
ProtoWriter.WriteInt32(10003, dest); 				break; 				
case ProtoFiles.code.Code_FriendsList_Remove: 				
ProtoWriter.WriteInt32(10004, dest); 				break; 				
case ProtoFiles.code.Code_Notice_Present_Obtained: 				
ProtoWriter.WriteInt32(11001, dest); 				break; 				
case ProtoFiles.code.Code_Notice_Achievement: 				
ProtoWriter.WriteInt32(11002, dest); 				break; 				
case ProtoFiles.code.Code_Notice_Notice: 				
ProtoWriter.WriteInt32(11003, dest); 				break; 				
case ProtoFiles.code.Code_Announce_Mail: 				
ProtoWriter.WriteInt32(11004, dest); 				break; 				
case ProtoFiles.code.Code_Grant_Obtained: 				
ProtoWriter.WriteInt32(11005, dest); 				break; 				
case ProtoFiles.code.Code_Notice_Mission_Changed: 				
ProtoWriter.WriteInt32(11006, dest); 				break; 				
case ProtoFiles.code.Code_Notice_UserChallengeMission: 				
ProtoWriter.WriteInt32(11007, dest); 				break; 				
case ProtoFiles.code.Code_Notice_UpdateUserChallengeMission: 				
ProtoWriter.WriteInt32(11008, dest); 				break; 				
case ProtoFiles.code.Code_Notice_UpdateHelper: 				
ProtoWriter.WriteInt32(11009, dest); 				break; 				
case ProtoFiles.code.Code_Notice_UpdateHelperSummary: 				
ProtoWriter.WriteInt32(11010, dest); 				break; 				
case ProtoFiles.code.Code_Notice_UpdateFavorites: 				
ProtoWriter.WriteInt32(11011, dest); 				break; 				
case ProtoFiles.code.Code_Notice_RefreshHelperSummary: 				
ProtoWriter.WriteInt32(11012, dest); 				break; 				
case ProtoFiles.code.Code_Notice_Ad_UserInfo: 				
// Values from 16384 up to 2097151 need three varint bytes. From here on each code costs a tag byte
// plus three bytes.
ProtoWriter.WriteInt32(12001, dest); 				break; 				
case ProtoFiles.code.Code_Notice_Ad_Present_Item_Open: 				
ProtoWriter.WriteInt32(12002, dest); 				break; 				
case ProtoFiles.code.Code_Notice_Ad_Login: 				
ProtoWriter.WriteInt32(12003, dest); 				break; 				
case ProtoFiles.code.Code_Notice_Ad_SurprizeGift: 				
ProtoWriter.WriteInt32(12004, dest); 				break; 				
case ProtoFiles.code.Code_MatchMaking_State: 				
ProtoWriter.WriteInt32(13001, dest); 				break; 				
case ProtoFiles.code.Code_MatchMaking_Rule_List: 				
ProtoWriter.WriteInt32(13002, dest); 				break; 				
case ProtoFiles.code.Code_MatchMaking_Rule_Set: 				
ProtoWriter.WriteInt32(13003, dest); 				break; 				
case ProtoFiles.code.Code_MatchMaking_Cancel: 				
ProtoWriter.WriteInt32(13004, dest); 				break; 				
case ProtoFiles.code.Code_MatchMaking_Extend_UserCardPool: 				
ProtoWriter.WriteInt32(13005, dest); 				break; 				
case ProtoFiles.code.Code_MatchMaking_Update_Species: 				
ProtoWriter.WriteInt32(13006, dest); 				break; 				
case ProtoFiles.code.Code_MissionCompulsion_Body: 				
ProtoWriter.WriteInt32(14001, dest); 				break; 				
case ProtoFiles.code.Code_MissionCopmulsion_Full: 				
ProtoWriter.WriteInt32(14002, dest); 				break; 				
case ProtoFiles.code.Code_MissionCopmulsion_Special: 				
ProtoWriter.WriteInt32(14003, dest); 				break; 				
case ProtoFiles.code.Code_MissionCopmulsion_Unit_Step_Init: 				
ProtoWriter.WriteInt32(14004, dest); 				break; 				
case ProtoFiles.code.Code_MissionCopmulsion_Unit_Get: 				
ProtoWriter.WriteInt32(14005, dest); 				break; 				
case ProtoFiles.code.Code_MissionCompulsion_Unit_Clear: 				
ProtoWriter.WriteInt32(14006, dest); 				break; 				
case ProtoFiles.code.Code_MissionCompulsion_Unit_UpdateValue: 				
ProtoWriter.WriteInt32(14007, dest); 				break; 				
case ProtoFiles.code.Code_MissionCompulsion_Result: 				
ProtoWriter.WriteInt32(14008, dest); 				break; 				
case ProtoFiles.code.Code_PostArrival_Search: 				
ProtoWriter.WriteInt32(15001, dest); 				break; 				
case ProtoFiles.code.Code_PostArrival_Notice_Interruption: 				
ProtoWriter.WriteInt32(15002, dest); 				break; 				
case ProtoFiles.code.Code_PostArrival_Misson_Change: 				
ProtoWriter.WriteInt32(15003, dest); 				break; 				
case ProtoFiles.code.Code_PostArrival_Gimmick_Change: 				
ProtoWriter.WriteInt32(15004, dest); 				break; 				
case ProtoFiles.code.Code_PostArrival_Chara_Change: 				
ProtoWriter.WriteInt32(15005, dest); 				break; 				
case ProtoFiles.code.Code_PostArrival_Piece_Change: 				
ProtoWriter.WriteInt32(15006, dest); 				break; 				
case ProtoFiles.code.Code_PostArrival_RankingItem_Change: 				
ProtoWriter.WriteInt32(15007, dest); 				break; 				
case ProtoFiles.code.Code_PostArrival_Result_Body: 				
ProtoWriter.WriteInt32(15008, dest); 				break; 				
case ProtoFiles.code.Code_PostArrival_Result_Participate: 				
ProtoWriter.WriteInt32(15009, dest); 				break; 				
case ProtoFiles.code.Code_Friend_GeneralRankingBoard: 				
ProtoWriter.WriteInt32(16001, dest); 				break; 				
case ProtoFiles.code.Code_Friend_SoloRankingBoard: 				
ProtoWriter.WriteInt32(16002, dest); 				break; 				
case ProtoFiles.code.Code_Friend_SearchUser: 				
ProtoWriter.WriteInt32(16003, dest); 				break; 				
case ProtoFiles.code.Code_Friend_Battle_Result: 				
ProtoWriter.WriteInt32(16004, dest); 				break; 				
case ProtoFiles.code.Code_Party_CreateParty: 				
ProtoWriter.WriteInt32(17001, dest); 				break; 				
case ProtoFiles.code.Code_Party_LeaveFromParty: 				
ProtoWriter.WriteInt32(17002, dest); 				break; 				
case ProtoFiles.code.Code_Party_KickOutFromParty: 				
ProtoWriter.WriteInt32(17003, dest); 				break; 				
case ProtoFiles.code.Code_Party_PromoteToPartyLeader: 				
ProtoWriter.WriteInt32(17004, dest); 				break; 				
case ProtoFiles.code.Code_Party_ApplyParty: 				
ProtoWriter.WriteInt32(17005, dest); 				break; 				
case ProtoFiles.code.Code_Party_JoinParty: 				
ProtoWriter.WriteInt32(17006, dest); 				break; 				
case ProtoFiles.code.Code_Party_DisbandParty: 				
ProtoWriter.WriteInt32(17007, dest); 				break; 				
case ProtoFiles.code.Code_Party_DissolveParty: 				
ProtoWriter.WriteInt32(17008, dest); 				break; 				
case ProtoFiles.code.Code_Party_PartyMemberList: 				
ProtoWriter.WriteInt32(17009, dest); 				break; 				
case ProtoFiles.code.Code_Party_GetPartyState: 				
ProtoWriter.WriteInt32(17010, dest); 				break; 				
case ProtoFiles.code.Code_Party_InvitationPartyMember: 				
ProtoWriter.WriteInt32(17011, dest); 				break; 				
case ProtoFiles.code.Code_Party_AnswerPartyInvitation: 				
ProtoWriter.WriteInt32(17012, dest); 				break; 				
case ProtoFiles.code.Code_Party_PartyJoinWaiting: 				
ProtoWriter.WriteInt32(17013, dest); 				break; 				
case ProtoFiles.code.Code_Party_JoinWaitingCancel: 				
ProtoWriter.WriteInt32(17014, dest); 				break; 				
case ProtoFiles.code.Code_Party_PartyMemberListChanged: 				
ProtoWriter.WriteInt32(17015, dest); 				break; 				
case ProtoFiles.code.Code_Party_PromotedPartyLeader: 				
ProtoWriter.WriteInt32(17016, dest); 				break; 				
case ProtoFiles.code.Code_Party_AppliedPartyMemberListChanged: 				
ProtoWriter.WriteInt32(17017, dest); 				break; 				
case ProtoFiles.code.Code_Party_KickedFromParty: 				
ProtoWriter.WriteInt32(17018, dest); 				break; 				
case ProtoFiles.code.Code_Party_ChangePartyBaseMaxEntries: 				
ProtoWriter.WriteInt32(17019, dest); 				break; 				
case ProtoFiles.code.Code_Party_CompulsionLeaveFromParty: 				
ProtoWriter.WriteInt32(17020, dest); 				break; 				
case ProtoFiles.code.Code_Party_UnDisbandParty: 				
ProtoWriter.WriteInt32(17021, dest); 				break; 				
case ProtoFiles.code.Code_Party_OnlinePartyMemberList: 				
ProtoWriter.WriteInt32(17022, dest); 				break; 				
case ProtoFiles.code.Code_Treasure_Treasure_Pickup: 				
ProtoWriter.WriteInt32(18001, dest); 				break; 				
case ProtoFiles.code.Code_Treasure_Treasure_List: 				
ProtoWriter.WriteInt32(18002, dest); 				break; 				
case ProtoFiles.code.Code_Medal_Option_Equipmet: 				
ProtoWriter.WriteInt32(19001, dest); 				break; 				
case ProtoFiles.code.Code_Medal_Option_Equipmet_All: 				
ProtoWriter.WriteInt32(19002, dest); 				break; 				
case ProtoFiles.code.Code_Medal_Option_Gacha_List: 				
ProtoWriter.WriteInt32(19003, dest); 				break; 				
case ProtoFiles.code.Code_Medal_Option_Gacha_Game_Play: 				
ProtoWriter.WriteInt32(19004, dest); 				break; 				
case ProtoFiles.code.Code_Medal_Option_Reborn: 				
ProtoWriter.WriteInt32(19005, dest); 				break; 				
case ProtoFiles.code.Code_Medal_Option_Unify_Grow_Up: 				
ProtoWriter.WriteInt32(19006, dest); 				break; 				
case ProtoFiles.code.Code_FriendArenaRequest: 				
ProtoWriter.WriteInt32(21001, dest); 				break; 				
case ProtoFiles.code.Code_FriendArenaResponse: 				
ProtoWriter.WriteInt32(21002, dest); 				break; 				
case ProtoFiles.code.Code_FormationSet: 				
ProtoWriter.WriteInt32(21003, dest); 				break; 				
case ProtoFiles.code.Code_FriendArenaBoardGet: 				
ProtoWriter.WriteInt32(21004, dest); 				break; 				
case ProtoFiles.code.Code_FriendArenaBoard_Latencycheck: 				
ProtoWriter.WriteInt32(21005, dest); 				break; 				
case ProtoFiles.code.Code_FriendArena_Competition_Start: 				
ProtoWriter.WriteInt32(21006, dest); 				break; 				
case ProtoFiles.code.Code_Notice_RecvBattleStart: 				
ProtoWriter.WriteInt32(21007, dest); 				break; 				
case ProtoFiles.code.Code_Notice_CancelBattleStart: 				
ProtoWriter.WriteInt32(21008, dest); 				break; 				
case ProtoFiles.code.Code_TrainingRoom_Start: 				
ProtoWriter.WriteInt32(21009, dest); 				break; 				
case ProtoFiles.code.Code_Permanent_Gimmick_Arrange_List: 				
ProtoWriter.WriteInt32(22000, dest); 				break; 				
case ProtoFiles.code.Code_Permanent_Gimmick_Arrange_Advent: 				
ProtoWriter.WriteInt32(22001, dest); 				break; 				
case ProtoFiles.code.Code_Permanent_Gimmick_Arrange_Toggle_Left: 				
ProtoWriter.WriteInt32(22002, dest); 				break; 				
case ProtoFiles.code.Code_Permanent_Gimmick_Arrange_Toggle_FreeForm: 				
ProtoWriter.WriteInt32(22003, dest); 				break; 				
case ProtoFiles.code.Code_Permanent_Gimmick_Arrange_Switch: 				
ProtoWriter.WriteInt32(22004, dest); 				break; 				
case ProtoFiles.code.Code_Permanent_Gimmick_Arrange_SingleMove: 				
ProtoWriter.WriteInt32(22005, dest); 				break; 				
case ProtoFiles.code.Code_Permanent_Gimmick_Arrange_SetSelect: 				
ProtoWriter.WriteInt32(22006, dest); 				break; 				
case ProtoFiles.code.Code_Permanent_Gimmick_Arrange_SingleSelect: 				
ProtoWriter.WriteInt32(22007, dest); 				break; 				
case ProtoFiles.code.Code_Permanent_Gimmick_Arrange_SetArrange: 				
ProtoWriter.WriteInt32(22008, dest); 				break; 				
case ProtoFiles.code.Code_Permanent_Gimmick_Arrange_SingleColor: 				
ProtoWriter.WriteInt32(22009, dest); 				break; 				
case ProtoFiles.code.Code_Permanent_Gimmick_Arrange_Send_Ready: 				
ProtoWriter.WriteInt32(22010, dest); 				break; 				
case ProtoFiles.code.Code_Permanent_Gimmick_Arrange_Receive_Advent: 				
ProtoWriter.WriteInt32(22011, dest); 				break; 				
case ProtoFiles.code.Code_Permanent_Gimmick_Arrange_Receive_Toggle_Left: 				
ProtoWriter.WriteInt32(22012, dest); 				break; 				
case ProtoFiles.code.Code_Permanent_Gimmick_Arrange_Receive_Toggle_FreeForm: 				
ProtoWriter.WriteInt32(22013, dest); 				break; 				
case ProtoFiles.code.Code_Permanent_Gimmick_Arrange_Receive_Switch: 				
ProtoWriter.WriteInt32(22014, dest); 				break; 				
case ProtoFiles.code.Code_Permanent_Gimmick_Arrange_Receive_SingleMove: 				
ProtoWriter.WriteInt32(22015, dest); 				break; 				
case ProtoFiles.code.Code_Permanent_Gimmick_Arrange_Receive_SetSelect: 				
ProtoWriter.WriteInt32(22016, dest); 				break; 				
case ProtoFiles.code.Code_Permanent_Gimmick_Arrange_Receive_SingleSelect: 				
ProtoWriter.WriteInt32(22017, dest); 				break; 				
case ProtoFiles.code.Code_Permanent_Gimmick_Arrange_Receive_SetArrange: 				
ProtoWriter.WriteInt32(22018, dest); 				break; 				
case ProtoFiles.code.Code_Permanent_Gimmick_Arrange_Receive_SingleColor: 				
ProtoWriter.WriteInt32(22019, dest); 				break; 				
case ProtoFiles.code.Code_Permanent_Gimmick_Arrange_Execute_Admission: 				
ProtoWriter.WriteInt32(22020, dest); 				break; 				
case ProtoFiles.code.Code_Permanent_Gimmick_Arrange_Receive_Init: 				
ProtoWriter.WriteInt32(22021, dest); 				break; 				
case ProtoFiles.code.Code_PermanentGimmick_Arrange_Repair: 				
ProtoWriter.WriteInt32(22022, dest); 				break; 				
case ProtoFiles.code.Code_Permanent_Gimmick_Arrange_Request_Advent: 				
ProtoWriter.WriteInt32(22023, dest); 				break; 				
case ProtoFiles.code.Code_Permanent_Gimmick_Arrange_Request_Toggle_Left: 				
ProtoWriter.WriteInt32(22024, dest); 				break; 				
case ProtoFiles.code.Code_Permanent_Gimmick_Arrange_Request_Toggle_FreeForm: 				
ProtoWriter.WriteInt32(22025, dest); 				break; 				
case ProtoFiles.code.Code_Permanent_Gimmick_Arrange_Request_Submit: 				
ProtoWriter.WriteInt32(22027, dest); 				break; 				
case ProtoFiles.code.Code_Permanent_Gimmick_Arrange_Request_SetSelect: 				
ProtoWriter.WriteInt32(22028, dest); 				break; 				
case ProtoFiles.code.Code_Permanent_Gimmick_Arrange_Request_SingleSelect: 				
ProtoWriter.WriteInt32(22029, dest); 				break; 				
case ProtoFiles.code.Code_Permanent_Gimmick_Arrange_Request_SingleColor: 				
ProtoWriter.WriteInt32(22030, dest); 				break; 				
case ProtoFiles.code.Code_Permanent_Gimmick_Arrange_Admission_Advent: 				
ProtoWriter.WriteInt32(22032, dest); 				break; 				
case ProtoFiles.code.Code_Permanent_Gimmick_Arrange_Admission_Toggle_Left: 				
ProtoWriter.WriteInt32(22033, dest); 				break; 				
case ProtoFiles.code.Code_Permanent_Gimmick_Arrange_Admission_Toggle_FreeForm: 				
ProtoWriter.WriteInt32(22034, dest); 				break; 				
case ProtoFiles.code.Code_Permanent_Gimmick_Arrange_Admission_Switch: 				
ProtoWriter.WriteInt32(22035, dest); 				break; 				
case ProtoFiles.code.Code_Permanent_Gimmick_Arrange_Admission_SingleMove: 				
ProtoWriter.WriteInt32(22036, dest); 				break; 				
case ProtoFiles.code.Code_Permanent_Gimmick_Arrange_Admission_SetSelect: 				
ProtoWriter.WriteInt32(22037, dest); 				break; 				
case ProtoFiles.code.Code_Permanent_Gimmick_Arrange_Admission_SingleSelect: 				
ProtoWriter.WriteInt32(22040, dest); 				break; 				
case ProtoFiles.code.Code_Permanent_Gimmick_Arrange_Admission_SetArrange: 				
ProtoWriter.WriteInt32(22041, dest); 				break; 				
case ProtoFiles.code.Code_Permanent_Gimmick_Arrange_Admission_SingleColor: 				
ProtoWriter.WriteInt32(22042, dest); 				break; 				
case ProtoFiles.code.Code_Permanent_Gimmick_Arrange_Perfect_Admission: 				
ProtoWriter.WriteInt32(22044, dest); 				break; 				
case ProtoFiles.code.Code_Permanent_Gimmick_Arrange_Failed_Admission: 				
ProtoWriter.WriteInt32(22045, dest); 				break; 				
case ProtoFiles.code.Code_Permanent_Gimmick_Arrange_Request_Switch: 				
ProtoWriter.WriteInt32(22046, dest); 				break; 				
case ProtoFiles.code.Code_Permanent_Gimmick_Arrange_Request_SingleMove: 				
ProtoWriter.WriteInt32(22048, dest); 				break; 				
case ProtoFiles.code.Code_Permanent_Gimmick_Arrange_Request_SetArrange: 				
ProtoWriter.WriteInt32(22050, dest); 				break; 				
case ProtoFiles.code.Code_Permanent_Gimmick_Arrange_Admission_OwnCatch_0xFF: 				
ProtoWriter.WriteInt32(22051, dest); 				break; 				
case ProtoFiles.code.Code_Permanent_Gimmick_Arrange_Repair_Perfect: 				
ProtoWriter.WriteInt32(22052, dest); 				break; 				
case ProtoFiles.code.Code_Permanent_Gimmick_Arrange_Admission_Repair_Failed: 				
ProtoWriter.WriteInt32(22053, dest); 				break; 				
case ProtoFiles.code.Code_Permanent_Gimmick_Arrange_Request_Repair: 				
ProtoWriter.WriteInt32(22054, dest); 				break; 				
case ProtoFiles.code.Code_Tornade_Rule_Sequence_Score: 				
ProtoWriter.WriteInt32(23001, dest); 				break; 				
case ProtoFiles.code.Code_Tornade_Rule_Sequence_Progress: 				
ProtoWriter.WriteInt32(23002, dest); 				break; 				
case ProtoFiles.code.Code_Tornade_Rule_Player_Score: 				
ProtoWriter.WriteInt32(23003, dest); 				break; 				
case ProtoFiles.code.Code_Tornade_Rule_Player_Score_Detail: 				
ProtoWriter.WriteInt32(23004, dest); 				break; 				
case ProtoFiles.code.Code_Tornade_Rule_County_Score: 				
ProtoWriter.WriteInt32(23005, dest); 				break; 				
case ProtoFiles.code.Code_Tornade_Rule_Stage_Score: 				
ProtoWriter.WriteInt32(23006, dest); 				break; 				
case ProtoFiles.code.Code_Tornade_Rule_Stage_Situation: 				
ProtoWriter.WriteInt32(23007, dest); 				break; 				
case ProtoFiles.code.Code_Tornade_Rule_Stage_Progress: 				
ProtoWriter.WriteInt32(23008, dest); 				break; 				
case ProtoFiles.code.Code_Tornade_Rule_Stage_Announcement: 				
ProtoWriter.WriteInt32(23009, dest); 				break; 				
case ProtoFiles.code.Code_Tornade_Rule_Field_Gimmick_State_List: 				
ProtoWriter.WriteInt32(23010, dest); 				break; 				
case ProtoFiles.code.Code_Tornade_Rule_Quest_Listupdate_Piece_Change: 				
ProtoWriter.WriteInt32(23012, dest); 				break; 				
case ProtoFiles.code.Code_Tornade_Rule_Player_Control_Score: 				
ProtoWriter.WriteInt32(23014, dest); 				break; 				
case ProtoFiles.code.Code_GameBriefInformation: 				
ProtoWriter.WriteInt32(25001, dest); 				break; 				
case ProtoFiles.code.Code_GameResultsAcquisition: 				
ProtoWriter.WriteInt32(25002, dest); 				break; 				
case ProtoFiles.code.Code_Notice_NormalBattle_CliamLose: 				
ProtoWriter.WriteInt32(25003, dest); 				break; 				
case ProtoFiles.code.Code_Notice_Stage_Terminal: 				
ProtoWriter.WriteInt32(25004, dest); 				break; 				
case ProtoFiles.code.Code_Notice_BarrierInfo: 				
ProtoWriter.WriteInt32(25005, dest); 				break; 				
case ProtoFiles.code.Code_Notice_HPAchivement: 				
ProtoWriter.WriteInt32(25006, dest); 				break; 				
case ProtoFiles.code.Code_Notice_Judgement_Score: 				
ProtoWriter.WriteInt32(25007, dest); 				break; 				
case ProtoFiles.code.Code_Notice_Continue_State: 				
ProtoWriter.WriteInt32(25008, dest); 				break; 				
case ProtoFiles.code.Code_Notice_Pointlight_Change: 				
ProtoWriter.WriteInt32(25009, dest); 				break; 				
case ProtoFiles.code.Code_Notice_GameBriefInfo: 				
ProtoWriter.WriteInt32(25010, dest); 				break; 				
case ProtoFiles.code.Code_Notice_TrainingRoom_Stop: 				
ProtoWriter.WriteInt32(25011, dest); 				break; 				
case ProtoFiles.code.Code_Notice_Stage_Announcement: 				
ProtoWriter.WriteInt32(25013, dest); 				break; 				
case ProtoFiles.code.Code_Notice_AnnouncementCommand_Playerscore_Execute: 				
ProtoWriter.WriteInt32(25014, dest); 				break; 				
case ProtoFiles.code.Code_Notice_AnnouncementCommand_CountryBattle_Execute: 				
ProtoWriter.WriteInt32(25015, dest); 				break; 				
case ProtoFiles.code.Code_Notice_AnnouncementCommand_Furnace_Execute: 				
ProtoWriter.WriteInt32(25017, dest); 				break; 				
case ProtoFiles.code.Code_Notice_AnnouncementCommand_TacticalWarning_Execute: 				
ProtoWriter.WriteInt32(25018, dest); 				break; 				
case ProtoFiles.code.Code_Notice_AnnouncementCommand_Gimmick_Execute: 				
ProtoWriter.WriteInt32(25019, dest); 				break; 				
case ProtoFiles.code.Code_Notice_AnnouncementCommand_Incaution_Execute: 				
ProtoWriter.WriteInt32(25020, dest); 				break; 				
case ProtoFiles.code.Code_Notice_AnnouncementCommand_Victory_Execute: 				
ProtoWriter.WriteInt32(25021, dest); 				break; 				
case ProtoFiles.code.Code_Notice_AnnouncementCommand_Defeet_Execute: 				
ProtoWriter.WriteInt32(25022, dest); 				break; 				
case ProtoFiles.code.Code_Notice_AnnouncementCommand_Urgent_Execute: 				
ProtoWriter.WriteInt32(25023, dest); 				break; 				
case ProtoFiles.code.Code_Notice_AnnouncementCommand_Execute: 				
ProtoWriter.WriteInt32(25024, dest); 				break; 				
case ProtoFiles.code.Code_Notice_Result_Byrecord: 				
ProtoWriter.WriteInt32(25035, dest); 				break; 				
case ProtoFiles.code.Code_Notice_NotCollectRatioCampaign: 				
ProtoWriter.WriteInt32(25037, dest); 				break; 				
case ProtoFiles.code.Code_Notice_CollectRatioCampaignBefore: 				
ProtoWriter.WriteInt32(25038, dest); 				break; 				
case ProtoFiles.code.Code_Notice_CollectRatioCampaignOn: 				
ProtoWriter.WriteInt32(25039, dest); 				break; 				
case ProtoFiles.code.Code_Notice_CollectRatioNoCampaignDropItem: 				
ProtoWriter.WriteInt32(25040, dest); 				break; 				
case ProtoFiles.code.Code_Notice_CollectRatioCampaignTargetDropItem: 				
ProtoWriter.WriteInt32(25041, dest); 				break; 				
case ProtoFiles.code.Code_Notice_CollectRatioCampaignNonTargetDropItem: 				
ProtoWriter.WriteInt32(25042, dest); 				break; 				
case ProtoFiles.code.Code_Activity_UserData_Sync: 				
ProtoWriter.WriteInt32(26001, dest); 				break; 				
case ProtoFiles.code.Code_Activity_UserData_Detail: 				
ProtoWriter.WriteInt32(26002, dest); 				break; 				
case ProtoFiles.code.Code_Activity_UserData_Update: 				
ProtoWriter.WriteInt32(26003, dest); 				break; 				
case ProtoFiles.code.Code_Activity_Event_Gift_Get: 				
ProtoWriter.WriteInt32(26004, dest); 				break; 				
case ProtoFiles.code.Code_Activity_Event_Progress_List: 				
ProtoWriter.WriteInt32(26005, dest); 				break; 				
case ProtoFiles.code.Code_Idip_User_List: 				
// 80001 is within the three-byte varint range. Its bytes are 0x81 0xF1 0x04: 80001 = 1 + 0x71·128
// + 4·16384.
ProtoWriter.WriteInt32(80001, dest); 				break; 				
case ProtoFiles.code.Code_Idip_User_Detail: 				
ProtoWriter.WriteInt32(80002, dest); 				break; 				
case ProtoFiles.code.Code_Idip_Ability_Device_List: 				
ProtoWriter.WriteInt32(80101, dest); 				break; 				
case ProtoFiles.code.Code_Idip_Ability_Device_Detail: 				
ProtoWriter.WriteInt32(80102, dest); 				break; 				
case ProtoFiles.code.Code_Idip_Ability_Device_Edit: 				
ProtoWriter.WriteInt32(80103, dest); 				break; 				
case ProtoFiles.code.Code_Idip_Ability_Device_Add: 				
ProtoWriter.WriteInt32(80104, dest); 				break; 				
case ProtoFiles.code.Code_Idip_Ability_Device_Delete: 				
ProtoWriter.WriteInt32(80105, dest); 				break; 				
case ProtoFiles.code.Code_Idip_Item_List: 				
ProtoWriter.WriteInt32(80201, dest); 				break; 				
case ProtoFiles.code.Code_Idip_Item_Detail: 				
ProtoWriter.WriteInt32(80202, dest); 				break; 				
case ProtoFiles.code.Code_Idip_Item_Edit: 				
ProtoWriter.WriteInt32(80203, dest); 				break; 				
case ProtoFiles.code.Code_Idip_Item_Add: 				
ProtoWriter.WriteInt32(80204, dest); 				break; 				
case ProtoFiles.code.Code_Idip_Weapon_List: 				
ProtoWriter.WriteInt32(80301, dest); 				break; 				
case ProtoFiles.code.Code_Idip_Weapon_Detail: 				
ProtoWriter.WriteInt32(80302, dest); 				break; 				
case ProtoFiles.code.Code_Idip_Weapon_Edit: 				
ProtoWriter.WriteInt32(80303, dest); 				break; 				
case ProtoFiles.code.Code_Idip_Weapon_Add: 				
ProtoWriter.WriteInt32(80304, dest); 				break; 				
case ProtoFiles.code.Code_Idip_Present_List: 				
ProtoWriter.WriteInt32(80401, dest); 				break; 				
case ProtoFiles.code.Code_Idip_Present_Detail: 				
ProtoWriter.WriteInt32(80402, dest); 				break; 				
case ProtoFiles.code.Code_Idip_Present_Edit: 				
ProtoWriter.WriteInt32(80403, dest); 				break; 				
case ProtoFiles.code.Code_Idip_Present_Add: 				
ProtoWriter.WriteInt32(80404, dest); 				break; 				
case ProtoFiles.code.Code_Idip_Nameplate_List: 				
ProtoWriter.WriteInt32(80501, dest); 				break; 				
case ProtoFiles.code.Code_Idip_Nameplate_Detail: 				
ProtoWriter.WriteInt32(80502, dest); 				break; 				
case ProtoFiles.code.Code_Idip_Nameplate_Edit: 				
ProtoWriter.WriteInt32(80503, dest); 				break; 				
case ProtoFiles.code.Code_Idip_Nameplate_Add: 				
ProtoWriter.WriteInt32(80504, dest); 				break; 				
case ProtoFiles.code.Code_Idip_Mission_List: 				
ProtoWriter.WriteInt32(80601, dest); 				break; 				
case ProtoFiles.code.Code_Idip_Mission_Detail: 				
ProtoWriter.WriteInt32(80602, dest); 				break; 				
case ProtoFiles.code.Code_Idip_Lottery_List: 				
ProtoWriter.WriteInt32(80701, dest); 				break; 				
case ProtoFiles.code.Code_Idip_Lottery_Detail: 				
ProtoWriter.WriteInt32(80702, dest); 				break; 				
case ProtoFiles.code.Code_Idip_Lottery_Edit: 				
ProtoWriter.WriteInt32(80801, dest); 				break; 				
case ProtoFiles.code.Code_Idip_Lottery_Add: 				
ProtoWriter.WriteInt32(80802, dest); 				break; 				
case ProtoFiles.code.Code_Idip_Character_List: 				
ProtoWriter.WriteInt32(80901, dest); 				break; 				
case ProtoFiles.code.Code_Idip_Character_Detail: 				
ProtoWriter.WriteInt32(80902, dest); 				break; 				
case ProtoFiles.code.Code_Idip_Logdata_Get_Log_List: 				
ProtoWriter.WriteInt32(81001, dest); 				break; 				
case ProtoFiles.code.Code_Idip_Logdata_Get_Detail_LotteryLog: 				
ProtoWriter.WriteInt32(81002, dest); 				break; 				
case ProtoFiles.code.Code_Idip_Logdata_Get_Detail_ItemPresentLog: 				
ProtoWriter.WriteInt32(81003, dest); 				break; 				
case ProtoFiles.code.Code_Idip_Logdata_Get_Detail_WeaponPresentLog: 				
ProtoWriter.WriteInt32(81004, dest); 				break; 				
case ProtoFiles.code.Code_Idip_ItemShop_List: 				
ProtoWriter.WriteInt32(81101, dest); 				break; 				
case ProtoFiles.code.Code_Idip_ItemShop_Detail: 				
ProtoWriter.WriteInt32(81102, dest); 				break; 				
case ProtoFiles.code.Code_Idip_ItemShop_Edit: 				
ProtoWriter.WriteInt32(81103, dest); 				break; 				
case ProtoFiles.code.Code_Idip_ItemShop_Add: 				
ProtoWriter.WriteInt32(81104, dest); 				break; 				
case ProtoFiles.code.Code_Idip_SoundLobbyDisp_List: 				
ProtoWriter.WriteInt32(81201, dest); 				break; 				
case ProtoFiles.code.Code_Idip_SoundLobbyDisp_Detail: 				
ProtoWriter.WriteInt32(81202, dest); 				break; 				
case ProtoFiles.code.Code_Idip_SoundLobbyDisp_Edit: 				
ProtoWriter.WriteInt32(81203, dest); 				break; 				
case ProtoFiles.code.Code_Idip_SoundLobbyDisp_Add: 				
ProtoWriter.WriteInt32(81204, dest); 				break; 				
case ProtoFiles.code.Code_Idip_ArmamentShop_List: 				
ProtoWriter.WriteInt32(81301, dest); 				break; 				
case ProtoFiles.code.Code_Idip_ArmamentShop_Detail: 				
ProtoWriter.WriteInt32(81302, dest); 				break; 				
case ProtoFiles.code.Code_Idip_ArmamentShop_Edit: 				
ProtoWriter.WriteInt32(81303, dest); 				break; 				
case ProtoFiles.code.Code_Idip_ArmamentShop_Add: 				
ProtoWriter.WriteInt32(81304, dest); 				break; 				
// This case writes a higher number than the cases that follow it. On the wire only the
// member-to-number pairing counts, not where the case sits.
case ProtoFiles.code.Code_Idip_TrumpShop_Add: 				
ProtoWriter.WriteInt32(81406, dest); 				break; 				
case ProtoFiles.code.Code_Idip_TrumpShop_List: 				
ProtoWriter.WriteInt32(81401, dest); 				break; 				
case ProtoFiles.code.Code_Idip_TrumpShop_Detail: 				
ProtoWriter.WriteInt32(81402, dest); 				break; 				
case ProtoFiles.code.Code_Idip_TrumpShop_Edit: 				
ProtoWriter.WriteInt32(81403, dest); 				break; 				
case ProtoFiles.code.Code_Idip_TrumpShop_Delete: 				
ProtoWriter.WriteInt32(81404, dest); 				break; 				
case ProtoFiles.code.Code_Idip_TrumpShop_Fix_Start_Time: 				
ProtoWriter.WriteInt32(81405, dest); 				break; 				
case ProtoFiles.code.Code_Idip_ObjectView_List: 				
ProtoWriter.WriteInt32(81501, dest); 				break; 				
case ProtoFiles.code.Code_Idip_ObjectView_Detail: 				
ProtoWriter.WriteInt32(81502, dest); 				break; 				
case ProtoFiles.code.Code_Idip_ObjectView_Edit: 				
ProtoWriter.WriteInt32(81503, dest); 				break; 				
case ProtoFiles.code.Code_Idip_ObjectView_Add: 				
ProtoWriter.WriteInt32(81504, dest); 				break; 				
case ProtoFiles.code.Code_Idip_RankingAchievement_List: 				
ProtoWriter.WriteInt32(81601, dest); 				break; 				
case ProtoFiles.code.Code_Idip_RankingAchievement_Detail: 				
ProtoWriter.WriteInt32(81602, dest); 				break; 				
case ProtoFiles.code.Code_Idip_RankingAchievement_Edit: 				
ProtoWriter.WriteInt32(81603, dest); 				break; 				
case ProtoFiles.code.Code_Idip_RankingAchievement_Add: 				
ProtoWriter.WriteInt32(81604, dest); 				break; 				
case ProtoFiles.code.Code_Idip_Category_List: 				
ProtoWriter.WriteInt32(81701, dest); 				break; 				
case ProtoFiles.code.Code_Idip_Category_Detail: 				
ProtoWriter.WriteInt32(81702, dest); 				break; 				
case ProtoFiles.code.Code_Idip_Category_Edit: 				
ProtoWriter.WriteInt32(81703, dest); 				break; 				
case ProtoFiles.code.Code_Idip_Category_Add: 				
ProtoWriter.WriteInt32(81704, dest); 				break; 				
case ProtoFiles.code.Code_Idip_Grant_List: 				
ProtoWriter.WriteInt32(81801, dest); 				break; 				
case ProtoFiles.code.Code_Idip_Grant_Detail: 				
ProtoWriter.WriteInt32(81802, dest); 				break; 				
case ProtoFiles.code.Code_Idip_Grant_Edit: 				
ProtoWriter.WriteInt32(81803, dest); 				break; 				
case ProtoFiles.code.Code_Idip_Grant_Add: 				
ProtoWriter.WriteInt32(81804, dest); 				break; 				
case ProtoFiles.code.Code_Idip_Grant_Delete: 				
ProtoWriter.WriteInt32(81805, dest); 				break; 				
case ProtoFiles.code.Code_Idip_Grant_Null_User_Detail: 				
ProtoWriter.WriteInt32(81806, dest); 				break; 				
case ProtoFiles.code.Code_Idip_CampaignTable_List: 				
ProtoWriter.WriteInt32(81901, dest); 				break; 				
case ProtoFiles.code.Code_Idip_CampaignTable_Detail: 				
ProtoWriter.WriteInt32(81902, dest); 				break; 				
case ProtoFiles.code.Code_Idip_CampaignTable_Edit: 				
ProtoWriter.WriteInt32(81903, dest); 				break; 				
case ProtoFiles.code.Code_Idip_CampaignTable_Add: 				
ProtoWriter.WriteInt32(81904, dest); 				break; 				
case ProtoFiles.code.Code_Idip_Mass_Grant_List: 				
ProtoWriter.WriteInt32(82001, dest); 				break; 				
case ProtoFiles.code.Code_Idip_Mass_Grant_Detail: 				
ProtoWriter.WriteInt32(82002, dest); 				break; 				
case ProtoFiles.code.Code_Idip_Mass_Grant_Execute: 				
ProtoWriter.WriteInt32(82003, dest); 				break; 				
case ProtoFiles.code.Code_Idip_Mass_Grant_Edit: 				
ProtoWriter.WriteInt32(82004, dest); 				break; 				
case ProtoFiles.code.Code_Idip_Mass_Grant_Delete: 				
ProtoWriter.WriteInt32(82005, dest); 				break; 				
case ProtoFiles.code.Code_Idip_Mass_Grant_Add: 				
ProtoWriter.WriteInt32(82006, dest); 				break; 				
case ProtoFiles.code.Code_Idip_PartsCompile_List: 				
ProtoWriter.WriteInt32(82101, dest); 				break; 				
case ProtoFiles.code.Code_Idip_PartsCompile_Detail: 				
ProtoWriter.WriteInt32(82102, dest); 				break; 				
case ProtoFiles.code.Code_Idip_PartsCompile_Edit: 				
ProtoWriter.WriteInt32(82103, dest); 				break; 				
case ProtoFiles.code.Code_Idip_PartsCompile_Add: 				
ProtoWriter.WriteInt32(82104, dest); 				break; 				
case ProtoFiles.code.Code_Idip_PartsCompile_Delete: 				
ProtoWriter.WriteInt32(82105, dest); 				break; 				
case ProtoFiles.code.Code_Idip_PartsCompile_NotUsed_List: 				
ProtoWriter.WriteInt32(82106, dest); 				break; 				
case ProtoFiles.code.Code_Idip_Trump_List: 				
ProtoWriter.WriteInt32(82201, dest); 				break; 				
case ProtoFiles.code.Code_Idip_Trump_Detail: 				
ProtoWriter.WriteInt32(82202, dest); 				break; 				
case ProtoFiles.code.Code_Idip_Trump_Edit: 				
ProtoWriter.WriteInt32(82203, dest); 				break; 				
case ProtoFiles.code.Code_Idip_Trump_Add: 				
ProtoWriter.WriteInt32(82204, dest); 				break; 				
case ProtoFiles.code.Code_Idip_ItemBox_List: 				
ProtoWriter.WriteInt32(82301, dest); 				break; 				
case ProtoFiles.code.Code_Idip_ItemBox_Detail: 				
ProtoWriter.WriteInt32(82302, dest); 				break; 				
case ProtoFiles.code.Code_Idip_ItemBox_Add: 				
ProtoWriter.WriteInt32(82303, dest); 				break; 				
case ProtoFiles.code.Code_Idip_ItemBox_Edit: 				
ProtoWriter.WriteInt32(82304, dest); 				break; 				
case ProtoFiles.code.Code_Idip_ItemBox_Stepup_Get: 				
ProtoWriter.WriteInt32(82305, dest); 				break; 				
case ProtoFiles.code.Code_Idip_ItemBox_Stepup_Edit: 				
ProtoWriter.WriteInt32(82306, dest); 				break; 				
case ProtoFiles.code.Code_Idip_ItemBox_Odds_Get: 				
ProtoWriter.WriteInt32(82307, dest); 				break; 				
case ProtoFiles.code.Code_Idip_ItemBox_Odds_Edit: 				
ProtoWriter.WriteInt32(82308, dest); 				break; 				
case ProtoFiles.code.Code_Idip_ItemBox_Odds_UnRar_Execute: 				
ProtoWriter.WriteInt32(82309, dest); 				break; 				
case ProtoFiles.code.Code_Idip_ItemBox_Odds_UnRar_Delete: 				
ProtoWriter.WriteInt32(82310, dest); 				break; 				
case ProtoFiles.code.Code_Idip_NoticeMail_List: 				
ProtoWriter.WriteInt32(82401, dest); 				break; 				
case ProtoFiles.code.Code_Idip_NoticeMail_Detail: 				
ProtoWriter.WriteInt32(82402, dest); 				break; 				
case ProtoFiles.code.Code_Idip_NoticeMail_Retry: 				
ProtoWriter.WriteInt32(82403, dest); 				break; 				
case ProtoFiles.code.Code_Idip_NoticeMail_Edit: 				
ProtoWriter.WriteInt32(82404, dest); 				break; 				
case ProtoFiles.code.Code_Idip_NoticeMail_Add: 				
ProtoWriter.WriteInt32(82405, dest); 				break; 				
case ProtoFiles.code.Code_Idip_NoticeMail_Delete: 				
ProtoWriter.WriteInt32(82406, dest); 				break; 				
case ProtoFiles.code.Code_Idip_Custom_Weapon_List: 				
ProtoWriter.WriteInt32(82501, dest); 				break; 				
case ProtoFiles.code.Code_Idip_Custom_Weapon_Detail: 				
ProtoWriter.WriteInt32(82502, dest); 				break; 				
case ProtoFiles.code.Code_Idip_Custom_Weapon_Edit: 				
ProtoWriter.WriteInt32(82503, dest); 				break; 				
case ProtoFiles.code.Code_Idip_Custom_Weapon_Order_Add: 				
ProtoWriter.WriteInt32(82504, dest); 				break; 				
case ProtoFiles.code.Code_Idip_Mission_DatetimeChange_Detail: 				
ProtoWriter.WriteInt32(82601, dest); 				break; 				
case ProtoFiles.code.Code_Idip_Mission_DatetimeChange_Edit: 				
ProtoWriter.WriteInt32(82602, dest); 				break; 				
case ProtoFiles.code.Code_Idip_Mission_DatetimeChange_List: 				
ProtoWriter.WriteInt32(82603, dest); 				break; 				
case ProtoFiles.code.Code_Idip_Mission_DatetimeChange_Executed_List: 				
ProtoWriter.WriteInt32(82604, dest); 				break; 				
case ProtoFiles.code.Code_Idip_UserChallenge_Detail: 				
ProtoWriter.WriteInt32(82701, dest); 				break; 				
case ProtoFiles.code.Code_Idip_UserChallenge_Update: 				
ProtoWriter.WriteInt32(82702, dest); 				break; 				
case ProtoFiles.code.Code_Idip_UserChallenge_Mission_Create: 				
ProtoWriter.WriteInt32(82703, dest); 				break; 				
case ProtoFiles.code.Code_Idip_UserChallenge_Mission_Change: 				
ProtoWriter.WriteInt32(82704, dest); 				break; 				
case ProtoFiles.code.Code_Idip_UnlockCondition_List: 				
ProtoWriter.WriteInt32(82801, dest); 				break; 				
case ProtoFiles.code.Code_Idip_UnlockCondition_Detail: 				
ProtoWriter.WriteInt32(82802, dest); 				break; 				
case ProtoFiles.code.Code_Idip_UnlockCondition_Edit: 				
ProtoWriter.WriteInt32(82803, dest); 				break; 				
case ProtoFiles.code.Code_Idip_UnlockCondition_Add: 				
ProtoWriter.WriteInt32(82804, dest); 				break; 				
case ProtoFiles.code.Code_Idip_FriendsArenaDetail: 				
ProtoWriter.WriteInt32(82901, dest); 				break; 				
case ProtoFiles.code.Code_Idip_FriendsArenaCharge_Start: 				
ProtoWriter.WriteInt32(82902, dest); 				break; 				
case ProtoFiles.code.Code_Idip_FriendsArenaChargeAll_Start: 				
ProtoWriter.WriteInt32(82903, dest); 				break; 				
case ProtoFiles.code.Code_Idip_FriendsArenaCharge_Stop: 				
ProtoWriter.WriteInt32(82904, dest); 				break; 				
case ProtoFiles.code.Code_Idip_FriendsArenaCharge_Clear: 				
ProtoWriter.WriteInt32(82905, dest); 				break; 				
case ProtoFiles.code.Code_Idip_FriendsArenaPoseAllow_Reset: 				
ProtoWriter.WriteInt32(82906, dest); 				break; 				
case ProtoFiles.code.Code_Idip_FriendsArenaMission_Text_Edit: 				
ProtoWriter.WriteInt32(82907, dest); 				break; 				
case ProtoFiles.code.Code_Idip_FriendsArenaAssistWeapon_Clear: 				
ProtoWriter.WriteInt32(82908, dest); 				break; 				
case ProtoFiles.code.Code_Idip_SupportUserList_List: 				
ProtoWriter.WriteInt32(83001, dest); 				break; 				
case ProtoFiles.code.Code_Idip_Squads_Mesh_Id_List: 				
ProtoWriter.WriteInt32(83101, dest); 				break; 				
case ProtoFiles.code.Code_Idip_Squads_Mesh_Id_Add: 				
ProtoWriter.WriteInt32(83102, dest); 				break; 				
case ProtoFiles.code.Code_Idip_Guild_List: 				
ProtoWriter.WriteInt32(84001, dest); 				break; 				
case ProtoFiles.code.Code_Idip_Guild_Detail: 				
ProtoWriter.WriteInt32(84002, dest); 				break; 				
case ProtoFiles.code.Code_Idip_Guild_Edit: 				
ProtoWriter.WriteInt32(84003, dest); 				break; 				
case ProtoFiles.code.Code_Idip_Guild_Disband: 				
ProtoWriter.WriteInt32(84004, dest); 				break; 				
case ProtoFiles.code.Code_Idip_Guild_Authority_Info_List: 				
ProtoWriter.WriteInt32(84005, dest); 				break; 				
case ProtoFiles.code.Code_Idip_Guild_Member_List: 				
ProtoWriter.WriteInt32(84006, dest); 				break; 				
case ProtoFiles.code.Code_Idip_Guild_Member_Remove: 				
ProtoWriter.WriteInt32(84007, dest); 				break; 				
case ProtoFiles.code.Code_Idip_Guild_Authority_Edit: 				
ProtoWriter.WriteInt32(84008, dest); 				break; 				
case ProtoFiles.code.Code_Idip_Guild_BoardList: 				
ProtoWriter.WriteInt32(84009, dest); 				break; 				
case ProtoFiles.code.Code_Idip_Guild_ReplyList: 				
// 840010 is still below 2097152, so it fits in three varint bytes, like the other codes in this
// method.
ProtoWriter.WriteInt32(840010, dest); 				break; 				
case ProtoFiles.code.Code_Idip_Guild_Reply_Remove: 				
ProtoWriter.WriteInt32(840011, dest); 				break; 				
case ProtoFiles.code.Code_Idip_Guild_BoardObj_LikeList: 				
ProtoWriter.WriteInt32(840012, dest); 				break; 				
// This is reached for any value with no case above, for example an integer cast to the enum that
// matches no declared member, or a member added to the enum but not to this table. The value is
// reported as an error instead of being written as some other code.
default:				
// The field header for field 1 is already in dest when this throws. The output stream is left
// holding an incomplete field, so a caller that catches the exception should discard what was
// written rather than send it.
ProtoWriter.ThrowEnumException(dest, value);				break;			}		}	}
