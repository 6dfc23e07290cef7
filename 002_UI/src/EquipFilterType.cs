using ProtoBuf;

/// <summary>
/// 装备筛选 枚举
/// </summary>
public enum EquipFilterType
{
    /// <summary>
    /// Numbering starts at 1, so a default value of zero names no filter.
    /// </summary>
    Dress = 1,//!<穿戴装备
    Melt = 2,//!<熔炼装备
    Swallow = 3,//!<吞噬装备 
    Extend = 4,//!<继承装备
    CompoundDST = 5,//!<强化目标装备
    CompoundSRC = 5,//!<强化材料装备
    SuitDec = 6,// 套装分解
}	
