using System.Reflection;

namespace Welrovo.GameData
{
    /// <summary>
    /// Battle base values keyed by role level, against which a flat avoid attribute is turned
    /// into a share. Columns are named "Attr_" plus the attribute id; the flat ones are the ids
    /// EquipManager.isGodlyAttrPureNum accepts (ProtoFiles.attr 1007, 2103, 2104).
    /// </summary>
    public class BattleParameterData : GameData<BattleParameterData>
    {
        public static readonly string fileName = "xml/BattleParameter";

        public int id { get; set; }
        public int Attr_1007 { get; set; }
        public int Attr_2103 { get; set; }
        public int Attr_2104 { get; set; }

        /// <summary>
        /// The column of that name, or 0 when there is none.
        /// </summary>
        public int GetAttr(string name)
        {
            PropertyInfo property = typeof(BattleParameterData).GetProperty(name);
            if (property == null || property.PropertyType != typeof(int))
            {
                return 0;
            }
            return (int)property.GetValue(this, null);
        }
    }
}
