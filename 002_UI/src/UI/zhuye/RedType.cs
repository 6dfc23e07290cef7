/// <summary>
/// The red dots of the main page and the menu bar; RedPointMgr maps each to its image.
/// </summary>
public enum RedType
{
    huodong,
    liaotian,
    youjian,
    chengjiu,
    mubiao,
    juese,
    wujiang,
    jineng,
    haoyou,
    zhanli,
    tiejiangpu,
    shangcheng,
    yanwuchang,
    dianjiangtai,
    juntuan,
    gonggao,
    putongfuben,
    duorenwuben,
    jinyingfuben,
    zhandou,
    beibao,
}
