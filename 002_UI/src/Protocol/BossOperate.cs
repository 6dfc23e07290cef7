using ProtoBuf;

namespace Protocol
{
  /// <summary>
  /// 世界BOSS操作类型
  /// </summary>
  internal enum BossOperate
  {
    /// <summary>
    /// Starts at 1, so zero is not a valid operation.
    /// </summary>
    BossOperOpen = 1, //!< 开始活动
    BossOperJoin = 2, //!< 加入战斗
    BossOperInspire = 3,  //!< 鼓舞
  }
}
