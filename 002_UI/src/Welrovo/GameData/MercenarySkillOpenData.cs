/*
 * Row type for the mercenary skill-open table; openLv can only be written inside this class
 * hierarchy.
 */
using UnityEngine;

namespace Welrovo.GameData
{
    public class MercenarySkillOpenData : GameData<MercenarySkillOpenData>
    {
        public static readonly string fileName = "xml/MercenarySkillOpenCfg";

        public int openLv { get; protected set; }
    }
}
