/*
 * Loads localized strings from a JSON text file into one of two string tables and serves lookups
 * by key. init reads the file either from the local resource folder or from Unity Resources. Keys
 * from a load with isInit true go into the init table, and keys from other loads go into the main
 * table. Lang_suffix holds the current language suffix, which other code appends to names to pick
 * a language.
 */
using System;
using System.IO;
using System.Collections.Generic;

using UnityEngine;

using Welrovo.Util;

using GameLogic;

namespace Welrovo.GameData
{
    public class Language
    {
        private Dictionary<string, string> mStrings = new Dictionary<string, string>();

        private Dictionary<string, string> _initString = new Dictionary<string, string>();

        public static string Lang_suffix = "CN";

        public static readonly Language instance = new Language();

        public void init(string languagefile, bool isInit)
        {
            addLanguageFile(languagefile, isInit);
        }

        //解析lang.txt
        private void addLanguageFile(string languagefile, bool isInit)
        {
            string contents = string.Empty;
            if (!isInit)
            {
                // Without isInit, VersionManager decides between the external file and the
                // built-in resource; with isInit, the external file is used whenever it exists.
                if (VersionManager.Instance.NeedUseOutter(languagefile))
                {
                    contents = Welrovo.Util.Utils.LoadFile(VersionManager.LOCAL_RES_FOLDER + languagefile+".txt");
                }
                else
                {
                    var langTextAsset = UnityEngine.Resources.Load(languagefile, typeof(TextAsset)) as TextAsset;
                    if (langTextAsset == null)
                    {
                        // When the suffixed resource is missing, the name is cut at the suffix, so
                        // "langCN" becomes "lang", and that resource is loaded instead.
                        languagefile = languagefile.Substring(0, languagefile.IndexOf(Lang_suffix));
                        langTextAsset = UnityEngine.Resources.Load(languagefile, typeof(TextAsset)) as TextAsset;
                    }
                    contents = langTextAsset.ToString();
                }
            }
            else
            {
                if (File.Exists(VersionManager.LOCAL_RES_FOLDER + languagefile + ".txt"))
                {
                    contents = Welrovo.Util.Utils.LoadFile(VersionManager.LOCAL_RES_FOLDER + languagefile + ".txt");
                }
                else
                {
                    var langTextAsset = UnityEngine.Resources.Load(languagefile, typeof(TextAsset)) as TextAsset;
                    if (langTextAsset == null)
                    {
                        languagefile = languagefile.Substring(0, languagefile.IndexOf(Lang_suffix));
                        langTextAsset = UnityEngine.Resources.Load(languagefile, typeof(TextAsset)) as TextAsset;
                    }
                    contents = langTextAsset.ToString();
                }
            }
            // The text must be a JSON object whose "strings" array holds {"k": key, "v": value}
            // items. Keys are trimmed and values are not, and a repeated key keeps the last value.
            LitJson.JsonData resultData = LitJson.JsonMapper.ToObject(contents);
            LitJson.JsonData langData = resultData["strings"];
            for (int i = 0; i < langData.Count; i++)
            {
                if (isInit)
                {
                    _initString[langData[i]["k"].ToString().Trim()] = langData[i]["v"].ToString();
                }
                else
                {
                    mStrings[langData[i]["k"].ToString().Trim()] = langData[i]["v"].ToString();
                }
            }

        }

        public string GetInitString(string key)
        {
            // A missing key is logged and an empty string is returned, so callers never get null.
            if (_initString.ContainsKey(key))
            {
                return _initString[key];
            }
            LoggerHelper.Error("Lang key " + key + " not find");
            return string.Empty;
        }


        public string getString(string _key)
        {
            // Handles a miss the same way as GetInitString, but reads the table filled when isInit
            // is false.
            if (mStrings.ContainsKey(_key))
            {
                return mStrings[_key];
            }
            LoggerHelper.Error("Lang key " + _key + " not find");
            return string.Empty;
        }

        public void clear()
        {
            // Both tables are emptied, so init must run again before lookups succeed.
            mStrings.Clear();
            _initString.Clear();
        }

        public static void setCurrentLangSuffix()
        {
            Lang_suffix = "CN";
        }
    }
}
