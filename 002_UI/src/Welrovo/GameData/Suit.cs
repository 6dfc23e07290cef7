/*
 * Row types for three suit tables: suit definitions with five attribute-id fields, suit attribute
 * rows, and suit display rows. Each type has a GetSuit lookup by dataMap id. It logs an error and
 * returns null when the id is absent, so callers must check the result before use.
 */
using System.Collections.Generic;
using Welrovo.Util;

namespace Welrovo.GameData
{
    /// <summary>
    /// Suit definition whose equipIds and propertyCondition come in as integer lists.
    /// </summary>
    class SuitData:GameData<SuitData>
    {
        public static readonly string fileName = "xml/Suit";
        /// <summary>
        /// 套装id
        /// </summary>
        public int suitId
        {
            get;
            set;
        }
        /// <summary>
        /// 套装名字
        /// </summary>
        public string suitName
        {
            get;
            set;
        }
        /// <summary>
        /// 套装组成装备
        /// </summary>
        public List<int> equipIds
        {
            get;
            set;
        }
        /// <summary>
        /// 属性条件
        /// </summary>
        public List<int> propertyCondition
        {
            get;
            set;
        }
        /// <summary>
        /// 属性加成1
        /// </summary>
        public int property1
        {
            get;
            set;
        }
        /// <summary>
        /// 属性加成2
        /// </summary>
        public int property2
        {
            get;
            set;
        }
        /// <summary>
        /// 属性加成3
        /// </summary>
        public int property3
        {
            get;
            set;
        }
        /// <summary>
        /// 属性加成4
        /// </summary>
        public int property4
        {
            get;
            set;
        }
        /// <summary>
        /// 属性加成5
        /// </summary>
        public int property5
        {
            get;
            set;
        }
        /// <summary>
        /// 最大件數
        /// </summary>
        public int maxcounts
        {
            get;
            set;
        }

        public static SuitData GetSuit(int id)
        {

            if (dataMap.ContainsKey(id))
            {
                return dataMap[id];
            }
            LoggerHelper.Error(id + "is not exist in Suit.xml", true);

            return null;            
        }
        /// <summary>
        /// Collects property1 to property5 in that order, skipping any that are 0. For example,
        /// 101, 0, 205, 0, 0 gives [101, 205], and all zeros give an empty list; a new list is
        /// built on each call.
        /// </summary>
        public List<int> attrIds()
        {
            List<int> ids = new List<int>();
            if (property1 != 0)
            {
                ids.Add(property1);
            }
            if (property2 != 0)
            {
                ids.Add(property2);
            }
            if (property3 != 0)
            {
                ids.Add(property3);
            }
            if (property4 != 0)
            {
                ids.Add(property4);
            }
            if (property5 != 0)
            {
                ids.Add(property5);
            }
            return ids;
        }

    }

    class SuitAttrData : GameData<SuitAttrData>
    {
        public static readonly string fileName = "xml/SuitAttr";

        public int type { get; set; }

        public int upId { get; set; }

        public int bonuses { get; set; }
        public string describe { get; set; }

        /// <summary>
        /// Same contract as SuitData.GetSuit, applied to the SuitAttr rows.
        /// </summary>
        public static SuitAttrData GetSuit(int id)
        {

            if (dataMap.ContainsKey(id))
            {
                return dataMap[id];
            }
            LoggerHelper.Error(id + "is not exist in SuitAttr.xml", true);

            return null;
        }
    }

    /// <summary>
    /// Reads the same suitShow table as the global-namespace SuitShowData. Here suitId is a string
    /// and equipIds is a list of integers rather than one string.
    /// </summary>
    class SuitShowData : GameData<SuitShowData>
    {
        public static readonly string fileName = "xml/suitShow";

        /// <summary>
        /// 套装id
        /// </summary>
        public string suitId { get; set; }

        /// <summary>
        /// 套装名字
        /// </summary>
        public string suitName { get; set; }

        /// <summary>
        /// 套装类型
        /// </summary>
        public int suitType { get; set; }

        /// <summary>
        /// 套装组成装备
        /// </summary>
        public List<int> equipIds { get; set; }

        public static SuitShowData GetSuit(int id)
        {

            if (dataMap.ContainsKey(id))
            {
                return dataMap[id];
            }
            LoggerHelper.Error(id + "is not exist in suitShow.xml", true);

            return null;
        }
    }
}
