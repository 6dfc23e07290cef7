/// <summary>
/// Item ids of the six halo mercenaries (RoleInfo.ItemId and RingData.roleId); the player's
/// own roles are item ids 1 to 6 (UI_xuanzezhiye.eRole), the mercenaries follow them.
/// </summary>
public enum roleItem
{
    cheerleaderA = 7,
    cheerleaderB = 8,
    cheerleaderC = 9,
    priestA = 10,
    priestB = 11,
    priestC = 12,
}
