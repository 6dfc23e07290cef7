/*
 * Row type whose only field is a list of award strings.
 */
using System.Collections.Generic;
using Welrovo.Util;

namespace Welrovo.GameData
{
    public class VipWelfareData:GameData<VipWelfareData>
    {
        public static readonly string fileName = "xml/VipWelfare";

        public List<string> awardStr { get; set; }
    }
}
