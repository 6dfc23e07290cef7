/*
 * Mail text table keyed by id. GetMail returns the row for an id; for an unknown id it logs an
 * error naming MailIdConfig.xml and returns null, so callers must check before reading content.
 */
using UnityEngine;
using Welrovo.Util;

namespace Welrovo.GameData
{
    /// <summary>
    /// 邮件配置
    /// </summary>
    public class MailData:GameData<MailData>
    {
         public static readonly string fileName = "xml/MailIdConfig";
        
        /// <summary>
        /// 内容
        /// </summary>
        public string content { get; set; }

        /// <summary>
        /// 根据ID获取MailData
        /// </summary>
        /// <param name="itemId"></param>
        /// <returns></returns>
        public static MailData GetMail(int itemId)
        {
            if (dataMap.ContainsKey(itemId))
            {
                return dataMap[itemId];
            }

            LoggerHelper.Error(itemId + "is not exist in MailIdConfig.xml", true);

            return null;
        }
    }
}
