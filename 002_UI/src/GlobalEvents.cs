// 全局事件
using UI;

/// <summary>
/// Values are explicit and start at 1; a new event needs an unused number, since a shared one makes
/// the two indistinguishable.
/// </summary>
public enum GlobalEvents
{
    ChangeHp = 1,           // 血量改变
    ChangeLevel = 2,        // 等级改变
    ChangeForce = 3,        // 战斗力改变
    Death = 4,              // 死亡
    GetItem = 5,            // 获得道具
    GetTask = 6,            // 接取任务
    FinishTask = 7,         // 任务完成
    OpenFunction = 8,       // 解锁功能
    GetActivity = 9,        // 活动获得
    EnterInstance = 10,     // 进入关卡
    LeaveInstance = 11,     // 离开关卡(正常离开)
    OpenGUI = 12,           // 打开界面
    ButtonClick = 13,       // 按钮点击时
    SkillAvailable = 14,    // 技能可用
    TimeLimitEvent = 15,    // 限时活动
    Achiement = 16,         // 成就
    ArenicCredit = 17,      // 竞技场个人积分
}
