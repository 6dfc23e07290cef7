/*
 * Role table rows plus static helpers that turn a role id or a monster id into names, levels and
 * UI resource URLs. Role lookups read this class's dataMap, while the monster helpers read
 * MonsterData.dataMap; GetNPCIcon links the two by mapping a monster's profession to a role id. A
 * missing id gives null, an empty string or 0 instead of an exception, and only GetRoleData also
 * logs it.
 */
using UnityEngine;
using Welrovo.Util;

namespace Welrovo.GameData
{
    class RoleData : GameData<RoleData>
    {
        public static readonly string fileName = "xml/role";
        /// <summary>
        /// Every row field has a protected setter, so outside code can read the loaded values but
        /// cannot change them.
        /// </summary>
        public int id
        {
            get;
            protected set;
        }
        public int profession
        {
            get;
            protected set;
        }
        public int level
        {
            get;
            protected set;
        }
        public int exp
        {
            get;
            protected set;
        }
        public string name
        {
            get;
            protected set;
        }
        public string skills
        {
            get;
            protected set;
        }
        public string picture
        {
            get;
            protected set;
        }
        public string smallRoundFaceIcon
        {
            get;
            protected set;
        }
        public string BigRoundFaceIcon
        {
            get;
            protected set;
        }
        public string BigIcon
        {
            get;
            protected set;
        }
        /// <summary>
        /// 根据Id获取角色信息
        /// </summary>
        /// <param name="Id"></param>
        /// <returns></returns>
        public static RoleData GetRoleData(int Id)
        {
            if (dataMap.ContainsKey(Id))
            {
                return dataMap[Id];
            }
            else
            {
                LoggerHelper.Error(Id + "is not exist in role.xml", true);
            }
            return null;
        }
        /// <summary>
        /// 根据角色ID获得职业名称
        /// </summary>
        /// <param name="roleId"></param>
        /// <returns></returns>
        public static string GetProfessionNameByRoleId(int roleId)
        {
            // Returns the role row's own name field; an unknown role id gives null, unlike
            // GetProfessionIconByRoleId, which gives an empty string.
            if (dataMap.ContainsKey(roleId))
            {
                return dataMap[roleId].name;
            }
            return null;
        }
        /// <summary>
        /// 根据角色ID获得职业
        /// </summary>
        /// <param name="roleId"></param>
        /// <returns></returns>
        public static int GetProfessionByRoleId(int roleId)
        {
            if (dataMap.ContainsKey(roleId))
            {
                return dataMap[roleId].profession;
            }
            return 0;
        }

        /// <summary>
        /// 根据角色ID获得职业图标
        /// </summary>
        /// <param name="roleId"></param>
        /// <returns></returns>
        public static string GetProfessionIconByRoleId(int roleId)
        {
            if (dataMap.ContainsKey(roleId))
            {
                // Only professions 1, 2 and 3 have a fixed UI URL; any other profession, like an
                // unknown role, falls through to the empty string.
                switch (dataMap[roleId].profession)
                {
                    case 1: return "ui://de3fftjyimzc36";
                    case 2: return "ui://de3fftjyimzc38";
                    case 3: return "ui://de3fftjyimzc37";
                }
            }
            return string.Empty;
        }

        public static string GetUnknowIcon()
        {
            // Fixed fallback image from the same package that the role face and portrait URLs use.
            return UI.UIManager.GetItemURL("角色图片", "Unknow");
        }
        /// <summary>
        /// 根据职业和性别获得小圆脸头像
        /// </summary>
        /// <param name="roleId"></param>
        /// <returns></returns>
        public static string GetSmallRoundFaceIconUrlbyRoleId(int roleId)
        {
            if (dataMap.ContainsKey(roleId))
            {
                return UI.UIManager.GetItemURL("角色图片", dataMap[roleId].smallRoundFaceIcon);
            }
            return null;
        }

        public static string GetNPCIcon(int id)
        {
            if (MonsterData.dataMap.ContainsKey(id))
            {
                // The monster's profession modulo 100 is used as a role id, so profession 102
                // reuses the small face icon of role 2; if that role is missing, the result is
                // null.
                return GetSmallRoundFaceIconUrlbyRoleId(MonsterData.dataMap[id].profession % 100);
            }
            return null;
        }

        public static string GetMonsterIcon(int id)
        {
            if (MonsterData.dataMap.ContainsKey(id))
            {
                // The stored head path goes through Utils.GetRealIconName before it is resolved in
                // the Monster package.
                return UI.UIManager.GetItemURL("Monster",Welrovo.Util.Utils.GetRealIconName(MonsterData.dataMap[id].monsterHeadPath));
            }
            return null;
        }

        public static string GetMonsterName(int id)
        {
            if (MonsterData.dataMap.ContainsKey(id))
            {
                return MonsterData.dataMap[id].name;
            }
            return string.Empty;
        }

        public static int GetMonsterLevel(int id)
        {
            if (MonsterData.dataMap.ContainsKey(id))
            {
                return MonsterData.dataMap[id].level;
            }
            return 0;
        }

        public static string GetEliteBossIcon(int id)
        {
            if (MonsterData.dataMap.ContainsKey(id))
            {
                // The image is chosen by the monster's name, not its id, and EliteBossImage picks
                // it from that name.
                return EliteBossImage.GetEliteBossIconUrlbyName(MonsterData.dataMap[id].name);
            }
            return null;
        }

        /// <summary>
        /// 根据职业和性别获得立绘图标
        /// </summary>
        /// <param name="roleId"></param>
        /// <returns></returns>
        public static string GetBigIconUrlbyRoleId(int roleId)
        {
            if (dataMap.ContainsKey(roleId))
            {
                // Each URL helper pairs the same package with a different icon field of the role
                // row: BigIcon here, and BigRoundFaceIcon or smallRoundFaceIcon in the
                // neighbouring helpers.
                return UI.UIManager.GetItemURL("角色图片", dataMap[roleId].BigIcon);
            }
            return null;
        }
        public static string GetBigRoundFaceIconUrlbyRoleId(int roleId)
        {
            if (dataMap.ContainsKey(roleId))
            {
                return UI.UIManager.GetItemURL("角色图片", dataMap[roleId].BigRoundFaceIcon);
            }
            return null;
        }
    }
}
