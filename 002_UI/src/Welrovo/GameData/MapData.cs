using UnityEngine;
using System.Collections.Generic;

namespace Welrovo.GameData
{
    /// <summary>
    /// Map config record; list fields hold raw strings from the table, parsed elsewhere.
    /// </summary>
    public class MapData : GameData<MapData>
    {
        public static readonly string fileName = "xml/map";

        /// <summary>
        /// 地图Id
        /// </summary>
        public int id { get; set; }

        /// <summary>
        /// 下一地图Id
        /// </summary>
        public int nextMapId { get; set; }

        /// <summary>
        /// 战斗配置Id
        /// </summary>
        public string battlemap { get; set; }

        /// <summary>
        /// Boss配置Id
        /// </summary>
        public int bossId { get; set; }

        /// <summary>
        /// 怪物Id集
        /// </summary>
        public List<string> monsterIds { get; set; }

        /// <summary>
        /// 怪物出现权重集
        /// </summary>
        public List<string> countWeight { get; set; }

        /// <summary>
        /// 掉落物品Id集
        /// </summary>
        public List<string> dropItems { get; set; }

        /// <summary>
        /// Boss掉落物品表
        /// </summary>
        public List<string> bossDropItems { get; set; }

        /// <summary>
        /// 首通掉落物品表
        /// </summary>
        public List<string> firstDropItems { get; set; }

        /// <summary>
        /// 二通掉落
        /// </summary>
        public List<string> secondDropItems { get; set; }

        /// <summary>
        /// 最大战斗数
        /// </summary>
        public int maxBattleLevel { get; set; }

        /// <summary>
        /// Boss掉落道具几率
        /// </summary>
        public int dropRate { get; set; }

        /// <summary>
        /// 最大攻击次数
        /// </summary>
        public int maxFightTimes { get; set; }

        /// <summary>
        /// 掉落金币
        /// </summary>
        public int coinDrop { get; set; }

        /// <summary>
        /// 掉落经验
        /// </summary>
        public int expDrop { get; set; }

        /// <summary>
        /// 推荐等级
        /// </summary>
        public int recommendLevel { get; set; }

        /// <summary>
        /// 地图分组
        /// </summary>
        public int mapGroup { get; set; }

        /// <summary>
        /// 等级下限
        /// </summary>
        public int limitLevel { get; set; }

        /// <summary>
        /// 依赖地图
        /// </summary>
        public int dependMap { get; set; }

        /// <summary>
        /// 地图名字
        /// </summary>
        public string name { get; set; }

        /// <summary>
        /// 地图路劲
        /// </summary>
        public string mapPath { get; set; }

        /// <summary>
        /// 怪物等级
        /// </summary>
        public string monsterLv { get; set; }

        /// <summary>
        /// 地图Pos
        /// </summary>
        public List<int> mapPos { get; set; }

    }
}
