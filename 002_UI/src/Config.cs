/*
 * Loads a key=value text file from Resources under data/config/ and keeps it in a dictionary that
 * get reads. Comment, empty and malformed lines are stored too, under generated keys such as ";0"
 * or "#1", so they stay in the dictionary apart from real keys.
 */
using System.Collections.Generic;
using Welrovo.Util;
using UnityEngine;

public class Config
{
    private static string basePath = "data/config/";
    public Dictionary<string, string> configData;
    private string fullFileName;

    /// <summary>
    /// passing the config file name to Config,without path
    ///default path:data/config
    /// </summary>
    /// <param _fileName="_fileName">file name,without file path</param>
    public Config(string _fileName)
    {
        configData = new Dictionary<string, string>();
        fullFileName = basePath + _fileName;

        TextAsset configFile = Resources.Load(fullFileName, typeof(TextAsset)) as TextAsset;
        if (configFile == null)
            LoggerHelper.Error("config not find");

        string content = configFile.ToString();
        string[] lines = content.Split(new char[] { '\n' });

        // One counter is shared by both comment prefixes, so every generated key is distinct.
        int keyCount = 0;
        for (int i = 0; i < lines.Length; i++)
        {
            string _line = lines[i];

            //comment
            if (_line.StartsWith(";") || string.IsNullOrEmpty(_line))
                configData.Add(";" + keyCount++, _line);
            //comment
            else if (_line.StartsWith("#") || string.IsNullOrEmpty(_line))
                configData.Add("#" + keyCount++, _line);
            else
            {
                // Only the first two '=' pieces are used, each trimmed; for "name = a=b" the key
                // is "name" and the value is "a". A line with no '=' is kept as a comment entry.
                string[] value = _line.Split(new char[] { '=' });
                if (value.Length >= 2)
                    //key
                    configData.Add(value[0].Trim(), value[1].Trim());
                else
                    configData.Add(";" + keyCount++, _line);
            }
        }
    }

    /// <summary>
    /// 对外接口
    /// return the value by given key
    /// </summary>
    public string get(string key)
    {
        // Logs and returns null when the file yielded no entries or the key is absent.
        if (configData.Count <= 0)
        {
            LoggerHelper.Error("key empty");
            return null;
        }
        if (configData.ContainsKey(key))
        {
            return configData[key].ToString();
        }
        LoggerHelper.Error("key not find");
        return null;
    }
}
