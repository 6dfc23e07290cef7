/*
 * Static lookups and text builders over the equipment config tables. Most getters fetch an
 * EquipData row by config id through getAttrById and return one field, and the godly-equipment
 * helpers read GodlyAttrData rows and turn raw values into plain numbers or percentages. The
 * formatting methods parse stored attribute strings, scale them by weights from EquipStrengthData
 * and join the results with a separator the caller supplies. The dress checks compare the
 * equipment's level and profession list with the current role from ServerDataManager.
 * getDesciptionWithEquipInfo builds the full tooltip from these pieces as templated lines joined
 * by "<br/>".
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Welrovo.GameData;
using Welrovo.Util;
using Welrovo.Game;
using Assets.Scripts.GameLogic;
using ProtoBuf;
using ProtoFiles;
using UnityEngine;

public class EquipManager
{
    public EquipManager()
    {

    }

    #region 装备属性
    /// <summary>
    /// 获取装备属性表
    /// </summary>
    public static EquipData getEquipCfgById(int equipId)
    {
        EquipData cfg = EquipData.GetEquip(equipId);
        return cfg;

    }
    /// <summary>
    /// 获取装备属性表
    /// </summary>
    public static EquipData getAttrById(int equipId)
    {
        EquipData cfg = EquipData.GetEquip(equipId);
        return cfg;
    }
    /// <summary>
    /// 获取神装属性表
    /// </summary>
    public static int getGodlyAttrById(int equipId, string attrName)
    {
        // GodlyAttrData rows use the same config id. Only the names "baseAttr" and "growAttr" are
        // recognised; any other name, or a missing row, gives 0.
        GodlyAttrData cfg = GodlyAttrData.GetData(equipId);
        if (cfg != null)
        {
            if (attrName == "baseAttr")
            {
                return cfg.baseAttr;
            }
            else if (attrName == "growAttr")
            {
                return cfg.growAttr;
            }
        }
        return 0;
    }
    /// <summary>
    /// 获取神装的强化属性
    /// </summary>
    public static List<int> getGodlyEnhanceAttrsId(int equipId)
    {
        GodlyAttrData godly = GodlyAttrData.GetData(equipId);
        if (godly != null)
        {
            return godly.levelAttr;
        }
        return null;
    }
    /// <summary>
    /// 获取装备对应的套装ID
    /// </summary>
    public static int getSuitIdById(int equipId)
    {
        return getAttrById(equipId).suitId;
    }
    /// <summary>
    /// 获取装备等级
    /// </summary>
    public static int getLevelById(int equipId)
    {
        return getAttrById(equipId).level;
    }
    /// <summary>
    /// 获取装备品质
    /// </summary>
    public static int getQualityById(int equipId)
    {
        return getAttrById(equipId).quality;
    }
    /// <summary>
    /// 获取装备图标资源id
    /// </summary>
    public static string getIconById(int equipId)
    {
        return getAttrById(equipId).equipIcon;
    }
    /// <summary>
    /// 获取装备名字
    /// </summary>
    public static string getNameById(int equipId)
    {
        return getAttrById(equipId).name;
    }
    /// <summary>
    /// 获取装备部位
    /// </summary>
    public static int getPartById(int equipId)
    {
        return getAttrById(equipId).part;
    }
    /// <summary>
    /// 获取装备部位名字
    /// </summary>
    public static string getPartNameById(int equipId)
    {
        return getAttrById(equipId).partname;
    }
    /// <summary>
    /// 获取分解需求
    /// </summary>
    public static int getSmeltNeedById(int equipId)
    {
        return getAttrById(equipId).forgeSmeltNeed;
    }
    /// <summary>
    /// 获取分解增值
    /// </summary>
    public static int getSmeltGainById(int equipId)
    {
        return getAttrById(equipId).smeltGain;
    }
    /// <summary>
    /// 获取装备强化等级
    /// </summary>
    public static int getEquipStepById(int equipId)
    {
        return 0;
    }
    /// <summary>
    /// 根据装备Id获取色子相对应的专属职业ID
    /// </summary>
    public static int getProfessionById(int equipId)
    {
        List<int> _loadProfession = getAttrById(equipId).profession;
        // Only the second profession entry is used, reduced modulo 100 to a role id, so a list [0,
        // 1203] gives 3. With fewer than two entries the equipment has no exclusive profession and
        // 0 is returned.
        if (_loadProfession.Count > 1)
            return _loadProfession[1] % 100;
        return 0;
    }

    /// <summary>
    /// 根据装备Id获取色子相对应的专属职业小图标
    /// </summary>
    public static string getOccupationIconById(int equipId)
    {
        int _roleId = getProfessionById(equipId);
        return RoleData.GetRoleData(_roleId).smallRoundFaceIcon;
    }

    /// <summary>
    /// 洗炼消耗 
    /// </summary>
    public static int getBaptizeCost(int equipId)
    {
        return getAttrById(equipId).washCoinCost;
    }
    /// <summary>
    /// 是否可洗炼
    /// </summary>
    public static bool canBeBaptized(int equipId)
    {
        // Both unlock checks compare the equipment's own level, not the player's, with thresholds
        // in GameConfig.OpenLevel, so the "Baptize" and "EmbedGem" keys must be present.
        return getLevelById(equipId) >= GameConfig.OpenLevel["Baptize"];
    }
    /// <summary>
    /// 是否可镶嵌
    /// </summary>
    public static bool canBeEmbed(int equipId)
    {
        return getLevelById(equipId) >= GameConfig.OpenLevel["EmbedGem"];
    }

    /// <summary>
    /// 获取神装属性获取字符串
    /// </summary>
    public static string getStarAttrByLevel(int id, int level, string fmt)
    {
        int baseAttr = getGodlyAttrById(id, "baseAttr");
        int growAttr = getGodlyAttrById(id, "growAttr");
        // The value grows linearly from level 1: with base 100, grow 20 and level 3 it is 100 + 2
        // * 20 = 140, which a non-pure attribute prints as "1.4%".
        int newAttr = baseAttr + (level - 1) * growAttr;
        return getGodlyAttrString(id, newAttr, fmt);
    }

    public static string getActiveValByLevel(int id, int level, string fmt)
    {
        // The level becomes a zero-based index into levelAttr. Levels 1 to 16 read indexes 0 to
        // 15, levels above 16 return an empty string, and level 0 or below reads index 0.
        level--;
        if (level > 15) return string.Empty;
        if (level <= 0) level = 0;
        List<int> godlyAttrs = getGodlyEnhanceAttrsId(id);
        int val = godlyAttrs[level];
        return getGodlyAttrString(id, val, fmt);
    }

    public static bool isGodlyAttrPureNum(int id)
    {
        // Pure-number attributes are those whose id divided by 100 and rounded down equals
        // GameConfig.GodlyAttrPureNum, plus id 1007. For example, ids 1200 to 1299 all fall in
        // group 12.
        return Math.Floor((double)id / 100) == GameConfig.GodlyAttrPureNum ||
            id == 1007;//特殊处理, 额外加的势力值
    }
    /// <summary>
    /// Stored values are in ten-thousandths. A non-pure value of 250 prints as "2.5%", a pure value
    /// prints its integer as is, and a value of 0 prints an empty string.
    /// </summary>
    public static string getGodlyAttrString(int id, int val, string fmt)
    {
        string strVal = string.Empty;
        if (val != 0)
        {
            if (!isGodlyAttrPureNum(id))
            {
                strVal = ((double)val / 10000).ToString("0.0%");
            }
            else
            {
                return val.ToString();
            }

        }
        return strVal;
    }
    #endregion

    public static int getAttrAddVAl(int _id, int _lv)
    {
        return EquipStrengthData.GetStrengthData(_id, _lv);
    }

    public static float getWeightByIdAndType(int _id, int _type)
    {
        EquipStrengthRatioData _data = EquipStrengthRatioData.GetStrengthRatioData(_id, _type);
        if (_data != null)
        {
            return _data.ratio;
        }
        return 0;
    }

    public static int getExpNeedForLevelUp(int level, bool isAttr2)
    {
        // Each level row holds two experience columns, and isAttr2 selects exp2. A level with no
        // row returns -1.
        GodlyLevelExpData data = GodlyLevelExpData.GetData(level);
        if (data != null)
        {
            if (!isAttr2)
            {
                return data.exp;
            }
            else
            {
                return data.exp2;
            }
        }
        return -1;
    }

    //强化获取权重key策划给的是1-14之间的key
    public static int getWeightByPart(int part)
    {
        // Parts are numbered from 1, so part 1 reads index 0 of EquipPartWeight.
        return GameConfig.EquipPartWeight[part - 1];
    }

    public static string getPunchConsume(int equipId, int pos)
    {
        return EquipManager.getAttrById(equipId).punchCost[pos];
    }

    /// <summary>
    /// 判断该角色是不是可以装配该装备 等级限制
    /// </summary>
    public static bool isDressableWithLevel(int equipId)
    {
        int level = getLevelById(equipId);
        int levelLimit = GameConfig.LevelLimit["EquipDress"];
        // The equipment may exceed the role's level by at most the EquipDress limit. With role
        // level 20 and limit 5, level 25 passes and level 26 fails.
        if (level > (ServerDataManager.instance.getUserRoleInfo().Level + levelLimit))
        {
            return false;
        }
        return true;
    }

    public static bool isDressableWithProfession(int equipId, int professionId)
    {
        List<int> professionLimit = getAttrById(equipId).profession;
        // A 0 entry allows any profession. An empty list makes every profession fail.
        foreach (int profession in professionLimit)
        {
            if (profession == 0 || profession == professionId)
            {
                return true;
            }
        }
        return false;
    }
    /// <summary>
    /// 判断该角色是不是可以装配该装备 职业限制
    /// </summary>
    public static bool isDressable(int equipId, int professionId)
    {
        return isDressableWithLevel(equipId) &&
            isDressableWithProfession(equipId, professionId);
    }


    #region 统一属性格式转换
    /// <summary>
    /// 获取装备属性
    /// </summary>
    public static string getInitAttr(int equipId,
        string glue,
        int strength,
        int quality,
        bool showDamageGoByMaxAndMin = false)
    {
        List<string> attr = getAttrById(equipId).equipAttr;
        return getAttrLangStr(attr, glue, strength, quality, showDamageGoByMaxAndMin);
    }
    /// <summary>
    /// 获取属性品阶-1(白色属性),2(绿色属性),3(紫色属性)
    /// </summary>
    public static equipAttrGrade getAttrGrade(int attrId)
    {
        // The thresholds are strict: 1000 is purple and 100 is white, while 103 is purple and 1007
        // is orange.
        if (attrId > 1000)
        {
            return equipAttrGrade.ATTR_ORANGE;
        }
        else if (attrId > 100)
        {
            return equipAttrGrade.ATTR_PURPLE;
        }
        else
        {
            return equipAttrGrade.ATTR_WHITE;
        }
    }
    /// <summary>
    /// 把存储属性的格式转成字符串
    /// </summary>
    public static string getAttrLangStr(List<string> attrStr, string glue,
        int strength, int quality,
        bool showDamageGoByMaxAndMin = false)
    {
        string ret = string.Empty;
        int weight = 0;
        // The weight stays 0, which means no scaling, unless both quality and strength are
        // positive. A weight of 500 multiplies each printed value by 1.05.
        if (quality > 0 && strength > 0)
        {
            weight = EquipStrengthData.GetStrengthData(quality, strength);
        }
        foreach (string val in attrStr)
        {
            // Each entry holds underscore-separated integers and its first three parts are parsed.
            // An entry with fewer parts, or with text that is not a number, throws.
            string[] attr = val.Split('_');
            if (attr.Length > 0)//异常判断
            {
                string temp = string.Empty;
                string attrName = common.getLanguageString("@AttrName_" + attr[0]);
                int attrId = int.Parse(attr[0]);
                int attrType = int.Parse(attr[1]);
                int attrVal = int.Parse(attr[2]);
                // Unless showDamageGoByMaxAndMin is set, ids 103 and 104 form the two ends of a
                // damage range. 103 prints the name and value, 104 prints only " - value", and
                // glue follows each part. With the flag set, both print like any other attribute.
                if (!showDamageGoByMaxAndMin && attrId == 103)
                {
                    if (!showDamageGoByMaxAndMin)
                    {
                        temp = string.Format("{0} +{1}", attrName, attrType * (1 + weight / 10000f));
                    }
                    ret += temp;
                    ret += glue;
                }
                else if (!showDamageGoByMaxAndMin && attrId == 104)
                {
                    temp = " - " + (attrType * (1 + weight / 10000f)).ToString();
                    ret += temp;
                    ret += glue;
                }
                else
                {
                    temp = string.Format("{0} +{1}", attrName, attrType * (1 + weight / 10000f));
                    ret += temp;
                    ret += glue;
                }
            }
        }
        // Every part, including the last, is followed by glue. An empty list gives an empty
        // string.
        return ret;
    }
    /// <summary>
    /// 获取神装属性文字描述,带描述是因为图纸预览那里需要2个阶段的描述
    /// </summary>
    public static string getGodlyAttr(int id, int count, string glue)
    {
        string ret = string.Empty;
        List<string> strVal = new List<string>();
        // A count of 0 is treated as 1, and any count outside 1 to 2 returns an empty string. With
        // count 2 the Part2GodlyAttr_1 attribute is listed before the Part2GodlyAttr_2 one; with
        // count 1 only the second is listed.
        if (count == 0) count = 1;
        if (count < 1 || count > 2)
        {
            return ret;
        }
        if (glue == string.Empty)
        {
            glue = "\n";
        }
        int part = getPartById(id);
        if (count > 1)
        {
            int godlyAttrId_1 = GameConfig.Part2GodlyAttr_1[part];
            // Level 0 makes getActiveValByLevel read index 0, the first enhancement value of that
            // attribute.
            string val_1 = getActiveValByLevel(godlyAttrId_1, 0, "%.1f%%");
            string attrName_1 = common.getLanguageString("@AttrName_" + godlyAttrId_1);
            strVal.Add(attrName_1 + " +" + val_1);
        }

        int godlyAttrId_2 = GameConfig.Part2GodlyAttr_2[part];
        string val_2 = getActiveValByLevel(godlyAttrId_2, 0, "%.1f%%");
        string attrName_2 = common.getLanguageString("@AttrName_" + godlyAttrId_2);
        strVal.Add(attrName_2 + " +" + val_2);

        foreach (string temp in strVal)
        {
            ret += temp + glue;
        }
        return ret;

    }


    /// <summary>
    /// 获取神装对应的动画参数
    /// </summary>
    public static string getGodlyAni(int count)
    {
        // A count of 1 or less uses the "Second" entry, and only counts above 1 use "Double".
        string key = count > 1 ? "Double" : "Second";
        return GameConfig.GodlyEquipAni[key];
    }
    #endregion

    public static string getBattleAttrEffect(int attrId, int attrVal)
    {
        // The base row is looked up for the current role level before the zero check, so a row
        // must exist for that level even when attrVal is 0.
        BattleParameterData baseData = GameData<BattleParameterData>.dataMap[ServerDataManager.instance.getUserRoleInfo().Level];
        if (attrVal == 0) return "0.0";
        int baseVal = baseData.GetAttr("Attr_" + attrId.ToString());
        // The result is attrVal as a percentage of attrVal plus the level's base value. For
        // example, 300 with a base of 700 gives "30.0".
        return string.Format("{0:0.0}", 100f * attrVal / (attrVal + baseVal));
    }

    public static string getDesciptionWithEquipInfo(EquipData userEquip)
    {
        string ret = string.Empty;
        string attrString = string.Empty;
        string branch = "<br/>";
        List<string> subAttrsString = new List<string>();
        // The tooltip parts go into three lists that are joined at the end in this order: the main
        // attribute, three secondary lines, then the suit, profession and grade lines.
        int equipId = userEquip.id;
        //套装信息
        int suitId = getSuitIdById(equipId);
        if (suitId > 0)
        {
            // xxx套装名字(xx/xx)
            var suitInfo = SuitData.GetSuit(suitId);
            // The suit line always shows 0 owned pieces against the suit's maximum count.
            string suitCountStr = common.fillHtmlStr("EquipSuitName", suitInfo.suitName, 0, suitInfo.maxcounts);
            subAttrsString.Add(suitCountStr);
        }

        //职业信息
        int profession = getProfessionById(equipId);
        if (profession != 0 && profession > 0)
        {

            string professionName = common.getLanguageString("@ProfessionName_" + profession.ToString());
            subAttrsString.Add(common.fillHtmlStr("EquipCondition", professionName));
        }

        int quality = getQualityById(equipId);
        //属性解析装备综合评分
        //武器partId == 1,只有双攻击
        Dictionary<string, int> dmg_val = new Dictionary<string, int>();
        int overallScore = 0; //综合评分
        string baseAttrString = string.Empty;
        for (int i = 0; i < userEquip.equipAttr.Count; i++)
        {
            baseAttrString += userEquip.equipAttr[i];
            if (i + 1 < userEquip.equipAttr.Count)
            {
                //属性先不管是不是武器,统一用逗号分隔
                //武器攻击有2个属性,其它装备只有一个属性
                baseAttrString += ",";
            }
        }
        // Exactly two parsed entries are read as minimum and maximum damage. Any other count takes
        // the second entry as the single base attribute.
        List<ItemGridInfo3> _baseList = ItemManager.parseItemWithComma(baseAttrString);
        //每个装备只有一个基础属性
        if (_baseList.Count == 2)
        {
            //双攻击
            dmg_val["min"] = _baseList[0].count;
            dmg_val["max"] = _baseList[1].count;
        }
        else
        {
            //基础属性
            string baseAttrName = common.getAttrName(_baseList[1].type);
            baseAttrString = common.getLanguageString("@EquipAttrVal", baseAttrName, _baseList[1].count);
            // 综合评分=((装备自带属性数值(取整套公式））+SUM（卓越属性数值）))*品质补正…套装打折
            int middleValue = 0;
            // Types 101 and 102 are divided by 10 and rounded up before scoring. A count of 45
            // becomes 5, and with extraProperty 12 the grade is 17.
            if (_baseList[1].type == 101 || _baseList[1].type == 102)
            {
                //双甲的装备系数为1，其他装备系数为10
                double r = (double)_baseList[1].count / 10;
                middleValue = (int)Math.Ceiling(r);
            }
            else
            {
                middleValue = _baseList[1].count;
            }
            overallScore = middleValue + userEquip.extraProperty;
            subAttrsString.Add(common.fillHtmlStr("EquipGrade", overallScore));
        }

        if (dmg_val.Count > 0
            && dmg_val.ContainsKey("min")
            && dmg_val.ContainsKey("max"))
        {
            baseAttrString = common.getLanguageString("@EquipDMGVal", dmg_val["min"], dmg_val["max"]);
            // The weapon grade is minimum plus maximum damage plus extraProperty, for example 30 +
            // 50 + 12 = 92.
            overallScore = (dmg_val["min"] + dmg_val["max"]) + userEquip.extraProperty;
            subAttrsString.Add(common.fillHtmlStr("EquipGrade", overallScore));
        }

        List<string> strBaseLine = new List<string>();
        if (baseAttrString != null)
        {
            string templateBaseAttr = "MainAttr";
            strBaseLine.Add(common.fillHtmlStr(templateBaseAttr, baseAttrString));
        }

        //来自装备属性
        List<string> extraBaseAttr = new List<string>();
        // The three secondary lines use attribute ids 1 to 3. Each shows extraProperty divided by
        // 4 and rounded up, so 10 gives 3, and uses the SecondaryAttr template for the equipment's
        // quality.
        for (int i = 1; i < 4; i++)
        {
            string attrName = common.getAttrName(i);
            string templateId = "SecondaryAttr_" + quality;
            double v = (double)userEquip.extraProperty / 4;
            baseAttrString = common.getLanguageString("@EquipAttrVal", attrName, Math.Ceiling(v));
            extraBaseAttr.Add(common.fillHtmlStr(templateId, baseAttrString));
        }
        // The separator goes only between parts, so the result has no trailing "<br/>".
        ret = string.Join(branch, strBaseLine.Concat(extraBaseAttr).Concat(subAttrsString).ToArray());

        return ret;
    }
}
