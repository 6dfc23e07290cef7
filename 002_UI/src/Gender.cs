using ProtoBuf;

/// <summary>
/// 性别
/// </summary>
public enum Gender {
  /// <summary>
  /// UNKNOW is zero, so an unset or default Gender reads as unknown.
  /// </summary>
  UNKNOW = 0,   //!<未知
  MALE = 1,	    //!<男性
  FEMALE = 2,   //!<女性
}
