/*
 * Starts a purchase for a price and product id, choosing the payment path from the running
 * platform. On Android, a settings value and the server channel choose one of three routes: an SDK
 * purchase call, a page opened through a static Java helper, or a page in the browser. On iPhone,
 * the same nine values as the Android SDK call go to the iOS SDK manager. The Windows player or
 * editor opens a browser page, and any other platform does nothing. Each path reads player data
 * from ServerDataManager, so player info must already be set when this runs.
 */
using UnityEngine;
using Welrovo.Game;
using Welrovo.GameData;

public class ChargeMgr
{
    /// <summary>
    /// Both arguments are passed on as strings, with price turned into its decimal text by ToString
    /// and productId used as given.
    /// </summary>
    public static void charge(int price, string productId)
    {
        if (Application.platform == RuntimePlatform.Android)
        {
            string identifier = SettingData.GetContent("identifier");

            // CompareTo returning 0 serves as an equality test, so either an identifier of exactly
            // "185" or a channel of exactly "81OS" sends the purchase through the SDK handler.
            if (identifier.CompareTo("185") == 0 || Welrovo.Game.ServerDataManager.Channel.CompareTo("81OS") == 0)
            {
                // Argument order is account, the id selected in the login UI, price, role name,
                // player id, product id, then three empty strings. The iOS call below passes the
                // same order.
                SDKHandler.inst.buyGoods(new object[] {
                    GameLogic.SerializeManager.Instance.GetContent("Account"), 
                    UI.dengluzhuce.UI_dengluzhuce.currentSelectID.ToString(), 
                    price.ToString(), 
                    ServerDataManager.instance.mUserRoleInfo.Name, 
                    ServerDataManager.instance.mUserPlayerInfo.PlayerId.ToString(), 
                    productId, 
                    string.Empty, 
                    string.Empty,
                    string.Empty
                    });
            }
            else if (identifier.CompareTo("zhangchu") == 0)
            {
                // The query carries channel, account, price, server id, player id and product id,
                // in that order, and string.Format inserts each value as it is.
                string url = string.Format("http://pay.example/wap/?m={0}&username={1}&fee={2}&jinzhua={3}&jinzhub={4}&jinzhuc={5}", 
                    ServerDataManager.Channel,
                    ServerDataManager.UserAccount,
                    price.ToString(), 
                    ServerDataManager.ServerID,
                    ServerDataManager.instance.mUserPlayerInfo.PlayerId, 
                    productId);

                // The using block releases the Java class handle right after openWebView has been
                // called with the URL.
                using (AndroidJavaClass activityClass = new AndroidJavaClass("com.elvivio.ElviVioUtil"))
                {
                    activityClass.CallStatic("openWebView", url);
                }
            }
            else
            {
                // Uses the same six values as the branch above, with three fixed flags appended,
                // and hands the page to the system browser instead of the Java helper.
                string url = string.Format("http://webpay.example/web/?m={0}&username={1}&fee={2}&jinzhua={3}&jinzhub={4}&jinzhuc={5}&qqyc=1&nameyc=1&zhidu=1",
                    ServerDataManager.Channel,
                    ServerDataManager.UserAccount,
                    price.ToString(),
                    ServerDataManager.ServerID,
                    ServerDataManager.instance.mUserPlayerInfo.PlayerId,
                    productId);

                Application.OpenURL(url);
            }
        }
        else if (Application.platform == RuntimePlatform.IPhonePlayer)
        {
            // Same nine arguments, in the same order, as the Android SDK path.
            iosSDKmanager.Charge(
                GameLogic.SerializeManager.Instance.GetContent("Account"),
                UI.dengluzhuce.UI_dengluzhuce.currentSelectID.ToString(),
                price.ToString(),
                ServerDataManager.instance.mUserRoleInfo.Name,
                ServerDataManager.instance.mUserPlayerInfo.PlayerId.ToString(),
                productId,
                string.Empty,
                string.Empty,
                string.Empty);
        }
        else if (Application.platform == RuntimePlatform.WindowsPlayer || Application.platform == RuntimePlatform.WindowsEditor)
        {
            // Unlike the Android web paths, the channel comes from local settings and the account
            // from WinUserModel rather than from ServerDataManager.
            string url = string.Format("http://pay.example/wap/?m={0}&username={1}&fee={2}&jinzhua={3}&jinzhub={4}&jinzhuc={5}",
              SettingData.GetContent("channel"),
              WinUserModel.Instance.account,
              price.ToString(),
              ServerDataManager.ServerID,
              ServerDataManager.instance.mUserPlayerInfo.PlayerId,
              productId);
            Application.OpenURL(url);
        }
    }
}
