using ProtoBuf;

namespace Protocol
{
  /// <summary>
  /// 世界Boss状态
  /// </summary>
  internal enum BossState
  {
    /// <summary>
    /// Starts at 1, so a default value of zero matches no state.
    /// </summary>
    BossNotOpen = 1,		//!< 世界BOSS活动开始前
    BossCanJoin = 2,		//!< 世界BOSS活动可以加入战斗
    BossCanInspire = 3, //!< 世界BOSS活动鼓舞
  }
}
