/*
 * Sends cross-server battle requests through ServerProxy and keeps the server's replies in struct
 * caches on one shared instance. The sign-up and worship-state requests read PlayerIdentify and
 * CloseState.BattleId from WarStateCache. cacheWarStateMSG must therefore store a close-state
 * reply first; until then those requests carry null and 0. cacheSignUpMSG stores the sign-up reply
 * and also refreshes the count inside the same CloseState.
 */
using System;
using Welrovo.Game;
using ProtoFiles;
using Welrovo.GameData;

namespace UI.tuanzhan_a
{
    /// <summary>
    /// 跨服管理器
    /// </summary>
    public class CSManager
    {

        //请求报名
        public void requireSignUp()
        {
				
            int level = ServerDataManager.instance.mUserRoleInfo.Level;
            int levelLimit = 50;

            // Players below level 50 send nothing and get no feedback from this method. A player
            // at exactly level 50 sends the request.
            if (level >= levelLimit)
            {
                OPCSBattleSignup reqSignUpMSG = new OPCSBattleSignup();
                reqSignUpMSG.PlayerIdentify = WarStateCache.PlayerIdentify;
                reqSignUpMSG.BattleId = WarStateCache.CloseState.BattleId;
                ServerProxy.Instance.SendPakcet(reqSignUpMSG);
            }
        }

        //请求战场状态
        public void requireWarState()
        {
            // Sends a request with no message body; the opcode comes from a cast integer rather
            // than from a generated message type.
            ServerProxy.Instance.SendEmptyPakcet((code)22001, true, 0);
        }

        //请求膜拜状态
        public void requireWorshipState()
        {
				OPCSBattleRequestWorship requireWorshipStateMSG = new OPCSBattleRequestWorship();
				requireWorshipStateMSG.BattleId = WarStateCache.CloseState.BattleId;
				ServerProxy.Instance.SendPakcet(requireWorshipStateMSG);
        }

        //请求膜拜
        public void requireWorshipReward(int level)
        {
			OPCSBattleWorship requireWorshipMSG = new OPCSBattleWorship();
			// The argument goes out as WorshipType without a range check, so the 1 to 3 range of
			// WORSHIP_LEVEL is not enforced here.
			requireWorshipMSG.WorshipType = level;
			ServerProxy.Instance.SendPakcet(requireWorshipMSG);
        }


        /// <summary>
        /// The single shared instance is created when the type initializes, and every cache below
        /// lives on it.
        /// </summary>
        public static readonly CSManager instance = new CSManager();

        private enum CS_Battle_Stage 
        {
			NOTSTART = 0,			//未开始
			SIGNUP = 2,				//报名
			SIGNUP_END = 3,         //报名截止
			LS_KNOCKOUT = 4,		//海选筛选
			LS_16TO8 = 6,			//海选16进8
			LS_8TO4 = 8,			//海选8进4
			LS_4TO2 = 10,			//海选4进2
			LS_2TO1 = 12,			//海选2进1
			CS_KNOCKOUT =14,		//跨服热身赛
			CS_16TO8 =16,			//决赛16进8
			CS_8TO4 =18,			//决赛8进4
			CS_4TO2 =20,			//决赛4进2
			CS_2TO1 =22,			//决赛2进1
			FINAL_REVIEW =24,		//决赛回顾
			FINISHED =26,			//结束
		}

        /// <summary>
        /// These values are compared with the State in the battle-state reply to decide which
        /// sub-struct gets refreshed.
        /// </summary>
        private enum PAGE_STATE
        {
            WAR_OPEN_STATE = 1,
            WAR_CLOSE_STATE = 2,
            WORSHIP_STATE = 3
        }

        private enum WORSHIP_LEVEL
        {
            PRIMARY_LEVEL = 1,
            MIDDLE_LEVEL = 2,
            ADVANCED_LEVEL = 3
        }

        public struct OpenStateStruct
        {
            public int BattleId;

            public int Stage;
        }

        public struct CloseStateStruct
        {
            public int BattleId;

            public int LatestBattleId;

            public bool SignUp;

            public int SignUpCount;
        }

        //战场状态缓存
        public struct WarStateCacheData
        {
            public String PlayerIdentify;

            public int State;

            public CloseStateStruct CloseState;

            public OpenStateStruct OpenState;

            public String ServerNames;

        }

        /// <summary>
        /// This is a field and not a property, so nested members such as CloseState.SignUpCount can
        /// be assigned in place. Through a property the struct would be returned as a copy, and
        /// those assignments would not compile.
        /// </summary>
        public WarStateCacheData WarStateCache = new WarStateCacheData();

        //报名缓存
        public struct SignUpCacheData
        {
            public string playerIdentify;

            public bool signUp;

            public int signUpState;
        }

        public SignUpCacheData SignUpCache = new SignUpCacheData();

        //膜拜状态缓存 
        public struct WorshipStateCache 
        {
            public int primaryState;

            public int middleState;

            public int advancedState;
        }

        //膜拜奖励缓存
        public struct WorshipRewardCache
        {
            public int worshipType;

            public int worshipSucc;

            public int worshipState;

            public int worshipSilver;
        }
       

        //缓存战场状态
        public void cacheWarStateMSG(OPCSBattleStateRet msg) 
        {
            WarStateCache.State = msg.State;
            WarStateCache.ServerNames = msg.ServerNames;
            WarStateCache.PlayerIdentify = msg.PlayerIdentify;
        

            // State 1 replaces OpenState and State 2 replaces CloseState. Any other value, such as
            // 3, leaves both structs holding the earlier reply, though State itself is still
            // overwritten.
            if (WarStateCache.State == (int)PAGE_STATE.WAR_OPEN_STATE)
            {
                WarStateCache.OpenState = new OpenStateStruct();
                WarStateCache.OpenState.BattleId = msg.openState.BattleId;
                WarStateCache.OpenState.Stage = msg.openState.Stage;
            }
            else if (WarStateCache.State == (int)PAGE_STATE.WAR_CLOSE_STATE)
            {
                WarStateCache.CloseState = new CloseStateStruct();
                WarStateCache.CloseState.BattleId = msg.closeState.BattleId;
				WarStateCache.CloseState.LatestBattleId = msg.closeState.LatestBattleId;
				WarStateCache.CloseState.SignUp = msg.closeState.SignUp;
                WarStateCache.CloseState.SignUpCount = msg.closeState.SignUpCount;
            }

        }

        //缓存报名结果
        public void cacheSignUpMSG(OPCSBattleSignupRet msg) 
        {
            SignUpCache.playerIdentify = msg.PlayerIdentify;
            SignUpCache.signUp = msg.SignUp;
            SignUpCache.signUpState = msg.SignUpState;
            // Only the count changes here; BattleId and the other close-state fields keep the
            // values last cached by cacheWarStateMSG.
            WarStateCache.CloseState.SignUpCount = msg.SignUpCount;
        }
    }
}
