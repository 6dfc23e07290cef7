/// 新手引导管理类
/// 使用方式 HandsMgr.BeginLeader(lv);
using System;
using System.Collections.Generic;
using System.Text;
using UI;
using UnityEngine;
using UI.GuidLeader;
using Welrovo.GameData;
using Welrovo.Util;
using FairyGUI;
using UI.Info;
using UI.zhuye;
using UI.jineng;
using UI.wujiang;
using UI.CommonUI;
using UI.zhuangbei;
using Welrovo.Game;
using UI.tiejiangpu;
using UI.youjian;
/// <summary>
/// One guide run per level. startGuid creates this component on a new GameObject. Start builds the
/// overlay layer and shows the first step. Each click on the pointed-at control shows the next step
/// until EndLeader removes everything. The static fields carry state between runs: whether a guide
/// is active, which levels are queued, and the item list position.
/// </summary>
public class HandsMgr : MonoBehaviour
{
    /// <summary>
    /// Set to true by startGuid when it adds the component and back to false by EndLeader. While it
    /// is true, BeginLeader does not start a second guide and only enqueues levels 3, 5, 12, 15 and
    /// 30.
    /// </summary>
    static bool isGuildExist = false;
    int leaderStep = 0;
    public UI.GuidLeader.UI_GuideLayer m_Guid = null;
    static string lvStr = string.Empty;
    static string savePlayerId = string.Empty;
    /// <summary>
    /// startGuid assigns this right after AddComponent returns. Unity calls Start later, so Start
    /// already sees the correct level when it looks up the guide data.
    /// </summary>
    int currentLv = 0;//lv的ID
    string uiname = string.Empty;//查属性， uiName 得到的
    string componentName = string.Empty;//查属性， componentName 得到的
    /// <summary>
    /// The control that currently carries SetHandNextPos on its onClick. Clicking it advances the
    /// guide. The handler is moved on every step so that only one control advances at a time.
    /// </summary>
    GObject currentHandsPoint;
    GObject currentHandsWin;
    /// <summary>
    /// Steps built by LoadLeader from up to five order fields. Steps are addressed 1-based, so step
    /// N reads orderList[N - 1].
    /// </summary>
    List<Leader> orderList = new List<Leader>();//当前等级引导数据
    /// <summary>
    /// Number of the next step to show. InitHandPos shows step 1 and sets this to 2, and each click
    /// shows this step and then adds one.
    /// </summary>
    int step = 0;//当前引导的结点
    /// <summary>
    /// Set by BeginLeader(30) when the main page is not shown. When isGuiled30 is true,
    /// BeginLeader(30) calls startGuid directly instead of opening the gate.
    /// </summary>
    public static bool isOpen30Guid = false;
    public static bool isGuiled30 = false;
    /// <summary>
    /// Stays -1 until BeginLeader(15) finds an owned item with id 90007, 90008 or 90009, which sets
    /// it to 0, 1 or 2. It selects the list child and the 180-unit x step in the
    /// UI_jinengshengji_win case.
    /// </summary>
    public static int ListItemPos = -1;

    /// <summary>
    /// On the level-15 path, set once the skill list shows the pointed item in a non-3 state, or
    /// once the UI_jineng2_win list is reached. It decides whether the level-5 steps still need to
    /// be inserted.
    /// </summary>
    public static bool isSkillEquip = false;

    /// <summary>
    /// 引导队列
    /// </summary>
    public static Queue<int> leaderQueue = new Queue<int>();

	/// <summary>
	/// Everything in Start runs only if guide data exists for currentLv. The overlay is created
	/// hidden, the skip button m_n46 is bound to goOutLeader, and the layer is stretched to the
	/// full screen and added to GRoot.
	/// </summary>
	void Start ()
    {
        HandsLeaderData handsData = HandsLeaderData.GetHandsData(currentLv);
        if (handsData == null)
        {
            LoggerHelper.Error("lv is not exist in xml", true);
            return;
        }
        UIPackage.AddPackage("UI/GuidLeader/GuidLeader");
        m_Guid = (UI.GuidLeader.UI_GuideLayer)UI.GuidLeader.UI_GuideLayer.CreateInstance();

        if (m_Guid!=null)
        {
            m_Guid.visible = false;
            LoggerHelper.Error("here guild have been hiden: " + currentLv, true);

            m_Guid.m_n46.onClick.Add(goOutLeader);
        }
        else
        {
            return;
        }
        m_Guid .SetSize(GRoot.inst.width , GRoot.inst .height);
        m_Guid.m_n16.SetSize(GRoot.inst.width,m_Guid.m_n16.size.y);
        GRoot.inst.AddChild(m_Guid);
       ((UI_YinDaoShou)m_Guid.m_n15).m_t0.autoPlay = true;
       ((UI_YinDaoShou)m_Guid.m_n15).m_t0.autoPlayRepeat = -1;

        m_Guid.m_t0.autoPlay = true;
        m_Guid.m_t0.autoPlayRepeat = -1;
        // The base sort order is 3. Levels 5, 12, 15 and 30 raise it to 20 below.
        m_Guid.sortingOrder = 3;
        // Clicks on these background parts do not advance the guide; they only replay transition
        // m_t1 as a prompt.
        m_Guid.m_n0.onClick.Add(OnBackClick);
        m_Guid.m_n4.onClick.Add(OnBackClick);
        m_Guid.m_n5.onClick.Add(OnBackClick);
        m_Guid.m_n8.onClick.Add(OnBackClick);
        m_Guid.m_n47.text = common.getLanguageString("@Skip");
        if (m_Guid == null)
        {
            LoggerHelper.Debug("____________________m_Guids == null",true);
            return;
        }
        // These positions for m_n16 only hold until SetHandCurPos runs, because that method sets
        // n16's y from each step's desOffset_y.
        if (currentLv == 5 || currentLv == 15)
        {
            m_Guid.m_n16.position = new Vector3(0, 377, 0);
            m_Guid.sortingOrder = 20;
        }
        if (currentLv == 12)
        {
            m_Guid.m_n16.position = new Vector3(0, 577, 0);
            m_Guid.sortingOrder = 20;
        }
        if (currentLv == 30)
        {
            m_Guid.sortingOrder = 20;
        }
        // The list must be filled before InitHandPos, which reads orderList[0].
        InitOrderList(handsData);
        InitHandPos();
    }

    void UpDate()
    {
        
    }
    void OnBackClick()
    {
        m_Guid.m_t1.Play();
    }
    void checkWindow()
    {
        if (uiname!=null)
        {

        }
    }
    /// <summary>
    /// 初始化引导数据集合
    /// </summary>
    /// <param name="handsData"></param>
    void InitOrderList(HandsLeaderData handsData)
    {
        LoadLeader(handsData, orderList);
    }
    /// <summary>
    /// Clears the target list and appends one Leader for each non-empty orderN, in order 1 to 5.
    /// Empty fields are skipped, so the indices close up. Each orderN is split on '/' into window
    /// and component, for example "UI_zhuye_win/n76" gives uiName "UI_zhuye_win" and componentName
    /// "n76"; a value with no '/' throws on index 1.
    /// </summary>
    void LoadLeader(HandsLeaderData handsData, List<Leader> orderList)
    {
        orderList.Clear();
        if (!string.IsNullOrEmpty(handsData.order1))
        {
            orderList.Add(new Leader(handsData.order1.Split('/')[0], handsData.order1.Split('/')[1], handsData.order1_offset, handsData.des_1,handsData.rectangleSize_1,handsData.des_1_offset_y));
        }
        if (!string.IsNullOrEmpty(handsData.order2))
        {
            orderList.Add(new Leader(handsData.order2.Split('/')[0], handsData.order2.Split('/')[1], handsData.order2_offset, handsData.des_2, handsData.rectangleSize_2, handsData.des_2_offset_y));
        }
        if (!string.IsNullOrEmpty(handsData.order3))
        {
            orderList.Add(new Leader(handsData.order3.Split('/')[0], handsData.order3.Split('/')[1], handsData.order3_offset, handsData.des_3, handsData.rectangleSize_3, handsData.des_3_offset_y));
        }
        if (!string.IsNullOrEmpty(handsData.order4))
        {
            orderList.Add(new Leader(handsData.order4.Split('/')[0], handsData.order4.Split('/')[1], handsData.order4_offset, handsData.des_4, handsData.rectangleSize_4, handsData.des_4_offset_y));
        }
        if (!string.IsNullOrEmpty(handsData.order5))
        {
            orderList.Add(new Leader(handsData.order5.Split('/')[0], handsData.order5.Split('/')[1], handsData.order5_offset, handsData.des_5,handsData.rectangleSize_5,handsData.des_5_offset_y));
        }
    }
    /// <summary>
    /// 一开始的初始化位置
    /// </summary>
    void InitHandPos()
    {
        string uiName = orderList[0].uiName;
        string componentName = orderList[0].componentName;
        setPos(1, uiName, componentName);
        step = 2;
        if (!m_Guid.m_n19.text.Equals(string.Empty))
        {
            m_Guid.visible = true;
        }
    }
    
    /// <summary>
    /// 第一步
    /// </summary>
    /// <param name="STEP"></param>
    /// <param name="uiName"></param>
    /// <param name="componentName"></param>
    void setPos(int STEP,string uiName, string componentName )
    {
        string offset = orderList[STEP - 1].offset;
        float off_x = float.Parse(offset.Split(',')[0]);
        float off_y = float.Parse(offset.Split(',')[1]);
        float off_z = float.Parse(offset.Split(',')[2]);
        Vector3 offsetVec = new Vector3(off_x, off_y, off_z);
        Action<UI.WindowEx> action = (wx) =>
        {
            if (wx != null)
            {
                SetHandCurPos(wx, componentName, offsetVec, STEP);
            }
            else
            {
                if (uiName == "UI_CaiDanLan")
                {
                    if (UI.CommonUI.UI_CaiDanLan.Instance != null)
                    {
                        SetHandCurPos(UI.CommonUI.UI_CaiDanLan.Instance, componentName, offsetVec, STEP);
                    }
                }
            }
        };
        WindowEx win = UIManager.Instance.GetWindow(uiName, true, false, action);
        if (win != null)
        {
            action.Invoke(win);
        }
        
    }
    /// <summary>
    /// 这里是开启新手引导的时候 执行 
    /// </summary>
    /// <param name="parent">窗体</param>
    /// <param name="componentName">根按钮名</param>
    /// <param name="STEP">第几步</param>
    void SetHandCurPos(GComponent parent, string componentName, Vector3 offset, int STEP)
    {
        if (parent.name.Equals("UI_wujiang1_win") && componentName.Equals("n120"))
        {
            componentName = "n169";
        }
        string des = orderList[STEP - 1].des;
        string des_offset_y = orderList[STEP - 1].desOffset_y;
        GObject gameObject = parent.GetChild(componentName);
        if (gameObject == null)
        {
            string str = string.Format("新手引导 没有找到 {0}", componentName);
        }
        // The old handler is removed before reassigning, so the previous step's control stops
        // advancing the guide.
        if (currentHandsPoint!=null)
        {
            currentHandsPoint.onClick.Remove(SetHandNextPos);  
        }
        // The click handler is attached to this named child, even when gameObject below is
        // narrowed to a list item or sub-control for positioning.
        currentHandsPoint = parent.GetChild(componentName);//
        // A parent with no name is renamed UI_CaiDanLan, so the name checks below and
        // currentHandsWin see that name.
        if (parent.name.Equals(string.Empty))
        {
            parent.name = "UI_CaiDanLan";
        }
        currentHandsWin = parent;
        // Points at the first item in the skill list. On level 15, an item whose controller m_c1
        // is at index 3 triggers the insertion of the extra level-5 steps, unless isSkillEquip is
        // already set; otherwise the hand targets the item's m_n39.
        if (parent.name.Equals("UI_jineng1_win") && gameObject.name.Equals("n52"))
        {
            if (((GList)gameObject).numChildren > 0)
            {
                gameObject = ((GList)gameObject).GetChildAt(0);
            }
            if (currentLv == 15)
            {
                if ((gameObject as UI.jineng.UI_jineng3).m_c1.selectedIndex == 3)
                {
                    if (!isSkillEquip)
                    {
                        // Inserts the level-5 steps minus their first entry at index STEP - 1. For
                        // example, with STEP 3 they take indices 2, 3 and so on, and the original
                        // third entry moves after them.
                        List<Leader> handsData = addLeader(5, 0);
                        InsertLeader(handsData, STEP - 1);
                    }//引导技能切换界面
                    else
                    {
                        gameObject = (gameObject as UI.jineng.UI_jineng3).m_n39;
                    }
                }//技能引导提示切换界面
                else
                {
                    gameObject = (gameObject as UI.jineng.UI_jineng3).m_n39;
                    
                    isSkillEquip = true;
                }
            }
        }

        //技能切换界面
        if (parent.name.Equals("UI_jineng2_win") && gameObject.name.Equals("n45"))
        {
            if (((GList)gameObject).numChildren > 0)
            {
                gameObject = ((GList)gameObject).GetChildAt(0);
            }
            if (currentLv == 15)
            {
                isSkillEquip = true;
            }
        }
        if (parent.name.Equals("UI_tiaozhanmingjiang_win") && gameObject.name.Equals("n34"))
        {
            if (((GList)gameObject).numChildren > 0)
            {
                gameObject = ((GList)gameObject).GetChildAt(0);
                gameObject = (gameObject as UI.tiaozhanmingjiang.UI_zuoyoufanye).m_n0; //全员挑战入口
            }
        }
        // Picks the list child at ListItemPos, so this case relies on BeginLeader(15) having set
        // it to 0, 1 or 2.
        if (parent.name.Equals("UI_jinengshengji_win") && gameObject.name.Equals("n50"))//技能升级面板里
        {
            if (((GList)gameObject).numChildren > 0)
            {
                gameObject = ((GList)gameObject).GetChildAt(ListItemPos);
            }
        }
        // Positions are local to the parent, so the parent's position is added. For example, a
        // target at (100,50) in a parent at (0,200) with offset (30,-20) puts the rect at
        // (100,250) and the hand at (130,230).
        GObject window = m_Guid.GetChild("window");
        GObject windowTxt = m_Guid.GetChild("n15");
        FairyGUI.GTextField txt = (FairyGUI.GTextField)m_Guid.GetChild("n19");
        txt.text = des;
        m_Guid.visible = true;
        windowTxt.position = gameObject.position + offset + parent.position;
        window.position = gameObject.position + parent.position;

        // recSize is read as integer "w,h", for example "200,80" gives a 200x80 highlight.
        int wid = int.Parse(orderList[STEP - 1].recSize.Split(',')[0]);
        int hei = int.Parse(orderList[STEP - 1].recSize.Split(',')[1]);
        window.size = new Vector2(wid, hei);
        if (parent.name.Equals("UI_Confirm_win"))
        {
            if (gameObject.name.Equals("n5"))
            {
                m_Guid.sortingOrder = 5;
            }
            Transform trans = gameObject.displayObject.cachedTransform;
            Vector3 childPos = UI_ItemDetail.GetRealPos((GComponent)gameObject);
            window.position = childPos;
            
        }
        if (parent.name.Equals("UI_jineng2_win") && componentName.Equals("n45"))
        {
            Transform trans = (gameObject as UI.jineng.UI_jineng3).m_n39.displayObject.cachedTransform;

            GComponent childObj = (gameObject as UI.jineng.UI_jineng3).m_n39;
            
            Vector3 childPos = UI_ItemDetail.GetRealPos(childObj);

            window.position = childPos;
        }
        if (parent.name.Equals("UI_zhandou_win") && componentName.Equals("n19"))
        {
            Transform trans = gameObject.displayObject.cachedTransform;
            Vector3 childPos = UI_ItemDetail.GetRealPos((GComponent)gameObject);
            window.position = childPos;

        }
        // Only this case hides the hand. Every other step shows it again, and m_n49 and m_n50 copy
        // its visibility at the end.
        if (parent.name.Equals("UI_TuiJianJunTuanLieBiao_win") && componentName.Equals("n17"))
        {
            m_Guid.m_n15.visible = false;
            Vector3 windowTextPos = UI_ItemDetail.GetRealPos((GComponent)gameObject);
            window.position = windowTextPos;
        }
        else
        {
            m_Guid.m_n15.visible = true;
        }
        if (parent.name.Equals("UI_tiaozhanmingjiang_win") && componentName.Equals("n34"))
        {
            GComponent childObj = (((GList)gameObject).GetChildAt(0) as UI.tiaozhanmingjiang.UI_xiaokuang).m_n14;
            Vector3 childPos = UI_ItemDetail.GetRealPos(childObj);
            window.position = childPos;
            windowTxt.position = childPos + offset + parent.position;
        }
        if (parent.name.Equals("UI_zhuye_win") && gameObject.name.Equals("n76"))
        {
            Vector3 childPos = UI_ItemDetail.GetRealPos((GComponent)gameObject);
            window.position = childPos;
            windowTxt.position = childPos + offset + parent.position;
        }
        //技能升级
        if (parent.name.Equals("UI_jineng1_win") && componentName.Equals("n52"))
        {
            Vector3 startPos = parent.GetChild(componentName).position;
            window.position = window.position + startPos;
            if (currentLv == 15)
            {
                if (!isSkillEquip)
                {
                    windowTxt.position = new Vector3(400, 220, 0);
                }
            }
        }
        
        // x is the item's real x plus 20 plus 180 per list slot, and y comes from the list alone.
        // For example, ListItemPos 2 with a real x of 300 gives 300 + 20 + 360 = 680 added to the
        // list position.
        if (parent.name.Equals("UI_jinengshengji_win") && componentName.Equals("n50"))
        {
            Vector3 childPos = UI_ItemDetail.GetRealPos((GComponent)gameObject);
            Vector3 startPos = parent.GetChild(componentName).position;
            Vector3 ofsetPos = new Vector3(childPos.x + 20 + ListItemPos * 180, 0, 0);
            window.position = startPos + ofsetPos;
            windowTxt.position = startPos + offset + ofsetPos;
        }
        
        currentHandsPoint.onClick.Add(SetHandNextPos);
        LoggerHelper.Debug("______________________________HandMgr Add Action success", true,0);
        GObject hp = m_Guid.GetChild("n16");
        // desOffset_y is parsed as a float and replaces only the y of the description panel n16
        // for this step.
        float hei_=float.Parse(des_offset_y);
        hp.position = new Vector3(hp.position.x, hei_ , hp.z);
        m_Guid.m_n49.visible = m_Guid.m_n15.visible;
        m_Guid.m_n50.visible = m_Guid.m_n15.visible;
    }
    /// <summary>
    /// 获取下一个位置
    /// </summary>
    void SetHandNextPos()
    {
        LoggerHelper.Error("step:"+step,true);
        setHandsPos(step);
    }
    /// <summary>
    /// 设置手的位置
    /// </summary>
    void setHandsPos(int STEP)
    {
        if (orderList.Count == STEP - 1)
        {
            EndLeader();//到了最后连续点击报错，新手引导多次点击
            return;
        }
        string uiName = orderList[STEP - 1].uiName;
        string componentName = orderList[STEP - 1].componentName;
        setPos(STEP, uiName, componentName);
        // The step counter advances even when the window arrives later through the setPos
        // callback.
        step = step + 1;
    }
    /// <summary>
    /// 在对应的触发器加入 HandsMgr.BeginLeader(lv);
    /// 引导判断是否走引导
    /// </summary>
    /// <param name="lv"></param>
    public static void BeginLeader(int lv)
    {
        if (isGuildExist)
        {
            if (lv == 3 || lv == 5 || lv == 12 || lv == 15 || lv == 30)
            {
                leaderQueue.Enqueue(lv);
            }
            return;
        }
        
	    if (lv ==15 )
	    {
            
            // Enumerates every owned item. If several of 90007, 90008 and 90009 are owned, the
            // last one enumerated decides ListItemPos.
            foreach (var item in ServerDataManager.instance.mUserItemInfoMap)
            {
               ProtoFiles.ItemInfo iteminfo =item.Value;
               ItemData itemData = ItemManager.getItemCfgById(iteminfo.ItemId);
               if (itemData != null)
               {
                   if (itemData.id == 90007)
                   {
                       ListItemPos = 0;

                   }
                   else if (itemData.id == 90008)
                   {
                       ListItemPos = 1;
                   }
                   else if (itemData.id == 90009)
                   {
                       ListItemPos = 2;
                   }
               }
            }

            // With no matching item, level 15 returns without starting and without writing any
            // PlayerPrefs key.
            if (ListItemPos == -1)
            {
                return;

            }


	    }
	
        ProtoFiles.PlayerInfo playerInfo = ServerDataManager.instance.mUserPlayerInfo;
        int playerId = 0;
        if (playerInfo != null)
        {
            playerId = playerInfo.PlayerId;
        }
        string STR = "Hand/" + lv;
        if (PlayerPrefs.HasKey(STR))
        {
            return;
        }
        string playerIdStr = "Hand/" + lv + "/" + playerId;
        if (PlayerPrefs.HasKey(playerIdStr))
        {
            return;
        }
        // "HandLv" is read as "playerId,lv/lv/...". For example, "1024,3/5/" for player 1024
        // splits into "3", "5" and "", skips the empty part, and blocks lv 5.
        string lvStr = PlayerPrefs.GetString("HandLv");
        if (!string.IsNullOrEmpty(lvStr) && lvStr.Contains(","))
        {
            int savePlayerId = int.Parse(lvStr.Split(',')[0]);
            string saveLvStr = lvStr.Split(',')[1];
            string[] saveLv = saveLvStr.Split('/');
            ProtoFiles.PlayerInfo saveplayerInfo = ServerDataManager.instance.mUserPlayerInfo;
            if (saveplayerInfo != null && ServerDataManager.instance.mUserPlayerInfo.PlayerId == savePlayerId)
            {
                for (int i = 0; i < saveLv.Length; i++)
                {
                    if (saveLv[i].Equals(string.Empty))
                    {
                        continue;
                    }
                    if (int.Parse(saveLv[i]) == lv)
                    {
                        LoggerHelper.Debug("_______________________lv have handed：" + lv, true, 0);
                        return;
                    }

                }
            }
        }

        // Level 30 starts at once only when the main page is showing. Otherwise it flags
        // isOpen30Guid and opens the gate through OpenChengMen, unless isGuiled30 is already set.
        if (lv == 30)
        {
            UI_zhuye_win win = (UI_zhuye_win)UIManager.Instance.GetWindow("UI_zhuye_win");

            if (win.isShow)
            {
                startGuid(lv);

            }
            else
            {
                UI_zhuye_win win_ = (UI_zhuye_win)UIManager.Instance.GetWindow("UI_zhuye_win");
                isOpen30Guid = true;
                if (!isGuiled30)
                {
                    win_.OpenChengMen();
                }
                else
                {
                    startGuid(lv);
                }
            }
        }
        else
        {
            startGuid(lv);
        }
    }
    /// <summary>
    /// Accepts only levels 1001, 1002, 3, 5, 12, 15 and 30, and only those with guide data. The
    /// "Hand/lv" key is written as the guide starts, so skipping or quitting part-way still counts
    /// as done.
    /// </summary>
    public static void startGuid(int lv)//唯一的接口,供HandsMgr.BeginLeader(lv) 调用
    {
        if (lv != 1001 && lv != 1002 && lv != 5 && lv != 12 && lv != 15 && lv != 3 && lv != 30)
        {
            return;
        }
        HandsLeaderData handsData = HandsLeaderData.GetHandsData(lv);
        if (handsData == null)
        {
            return;
        }
    UnityEngine.GameObject gameObject = new GameObject();
      
        gameObject.name = ("HandsMgr" + lv);
        isGuildExist = true;
        HandsMgr HandsMgr_ = gameObject.AddComponent<HandsMgr>();
        if (HandsMgr_ != null)
        {
            HandsMgr_.currentLv = lv;
        }
        else
        {
            isGuildExist = false;
            LoggerHelper.Debug("hand is null",true,0);
            return;
        }
        ProtoFiles.PlayerInfo playerInfo = ServerDataManager.instance.mUserPlayerInfo;
        int playerId = 0;
        if (playerInfo != null)
        {
            playerId = playerInfo.PlayerId;
        }
        // Appends "lv/" to the static lvStr, building a '/'-separated list of started levels.
        lvStr = lvStr + (lv + "/").ToString();
        PlayerPrefs.SetString("Hand/" + lv, "1");
    }
    /// <summary>
    /// 结束引导
    /// </summary>
    public void EndLeader()
    {     
        currentHandsPoint.onClick.Remove(SetHandNextPos);
        m_Guid.m_n46.onClick.Remove(goOutLeader);
        orderList.Clear();
        GRoot.inst.RemoveChild(m_Guid);
        m_Guid = null;
        currentHandsPoint = null;
        currentHandsWin = null;
        GameObject.Destroy(this.gameObject);
        isGuildExist = false;
        // Ending level 5 or 1001 closes the confirm window and starts level 3 if the role level is
        // at least 3. Ending level 3 starts level 5 if the role level is at least 5.
        if (currentLv == 5 || currentLv == 1001)//当 lv5团长引导完如果引导等级已满足3解锁强化引导
        {
            int level = ServerDataManager.instance.mUserRoleInfo.Level;
            UIManager.Instance.CloseWindow("UI_Confirm_win");
            if (level >=3 )
            {
                currentLv = 0;
                BeginLeader(3);
            }

        }
        if (currentLv == 3)//当 lv3装备引导完如果引导等级已满足5解锁升级引导
        {
            int level = ServerDataManager.instance.mUserRoleInfo.Level;
            if (level >= 5)
            {
                currentLv = 0;
                BeginLeader(5);
            }

        }
        currentLv = 0;
    }
    /// <summary>
    /// 取消引导退出
    /// </summary>
    public void goOutLeader()
    {
        EndLeader();
    }


    /// <summary>
    /// 插入引导头单的数据
    /// </summary>
    public void InsertLeader(List<Leader> addList, int start)
    {
        for (int i = 0; i < addList.Count; i++)
        {
            orderList.Insert(start, addList[i]);
            start++;
        }
    }


    /// <summary>
    /// addLeader(5)插入常见的5等级的列表
    /// </summary>
    /// <param name="order"></param>
    ///  deletPos:	[int]	[要删除引导数据的位置]
    public List<Leader> addLeader(int lv,int deletPos)
    {
        HandsLeaderData handsData = HandsLeaderData.GetHandsData(lv);
        List<Leader> orderList =new List<Leader>();
        LoadLeader(handsData, orderList);
        orderList.Remove(orderList[deletPos]);
        return orderList;
    }   
}
/// <summary>
/// One guide step. Values stay as raw strings and are parsed when used: offset as "x,y,z" floats,
/// recSize as "w,h" ints, and desOffset_y as a float.
/// </summary>
public class Leader
{
    public string uiName = string.Empty;
    public string componentName = string.Empty;
    public string offset = string.Empty;
    public string des = string.Empty;//注释
    public string recSize = string.Empty;//长方形大小
    public string desOffset_y = string.Empty;
    public Leader(string uiName, string componentName, string offset, string des,string recSize,string desOffset_y)
    {
        this.uiName = uiName;
        this.componentName = componentName;
        this.offset = offset;
        this.des = des;
        this.recSize = recSize;
        this.desOffset_y = desOffset_y;
    }
}
/// <summary>
/// Node of a singly linked list carrying a Leader. The constructors leave next null, leave data
/// null, or set both.
/// </summary>
public class Node{
    private Leader data;   // 结点数据
    private Node next;     // 结点链域
    public Node(Leader data)
    {
        this.data = data;
        next = null;
    }
    public Node(Node next)
    {
        data = null;
        this.next = next;
    }
    public Node(Leader data, Node next)
    {
        this.data = data;
        this.next = next;
    }


    public Leader Data
    {
        get { return data; }
        set { data = value; }
    }
    public Node Next
    {
        get { return next; }
        set { next = value; }
    }
}
