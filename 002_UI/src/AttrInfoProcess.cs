/*
 * Turns each attribute change in an AttrInfo message into floating text, green for gains and red
 * otherwise, then raises RefreshBag once.
 */
using ProtoFiles;
using System.Text;
using UnityEngine;
using UI;

public class AttrInfoProcess : PacketProcess
{
    public AttrInfoProcess()
        : base()
    {

    }

    public override void Process(object o)
    {
        if (o is AttrInfo)
        {
            AttrInfo info = (AttrInfo)o;
            StringBuilder sb = new StringBuilder();
            for (int i = 0; i < info.Attribute.Count; i++)
            {
                // Clears the reused builder so each attribute gets its own text.
                sb.Length = 0;
                sb.Append(common.getLanguageString("@AttrName_" + info.Attribute[i].AttrId));
                // Only positive values get " +"; negatives print their own minus sign, and zero
                // gets no sign and shows red.
                if (info.Attribute[i].AttrValue > 0)
                {
                    sb.Append(" +");
                }
                // These values are divided by 100 and rounded up: 250 gives 2.5, shown as 3%; -250
                // gives -2.5, shown as -2%.
                if (EquipManager.getAttrGrade(info.Attribute[i].AttrId) == equipAttrGrade.ATTR_ORANGE && !EquipManager.isGodlyAttrPureNum(info.Attribute[i].AttrId))
                {
                    sb.Append(Mathf.CeilToInt(info.Attribute[i].AttrValue/ 100f));
                    sb.Append("%");
                }
                else
                {
                    sb.Append(info.Attribute[i].AttrValue);
                }
                
                UIManager.Instance.ShowFloatText(sb.ToString(), info.Attribute[i].AttrValue > 0 ? Color.green : Color.red);
            }
            Welrovo.Util.EventDispatcher.TriggerEvent(Welrovo.Util.Events.UIEvents.RefreshBag);
        }
    }
}
