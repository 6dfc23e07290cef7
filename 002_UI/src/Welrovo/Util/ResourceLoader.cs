using System;
using FairyGUI;
using UnityEngine;

namespace Welrovo.Util
{
    /// <summary>
    /// Loads packaged resources and then calls back: FairyGUI packages by their path
    /// ("UI/&lt;pkg&gt;/&lt;pkg&gt;") and assets such as audio clips through Resources.Load. Loading is
    /// done at once, so the callback runs before LoadRes returns.
    /// </summary>
    public class ResourceLoader
    {
        private static ResourceLoader _instance;

        public static ResourceLoader Instance
        {
            get
            {
                if (_instance == null)
                {
                    _instance = new ResourceLoader();
                }
                return _instance;
            }
        }

        /// <summary>
        /// Adds the FairyGUI package at path (a package already added is not read again), then
        /// calls onLoaded when it is given.
        /// </summary>
        public void LoadRes(string path, Action onLoaded)
        {
            string pkgName = path.Substring(path.LastIndexOf("/") + 1);
            if (UIPackage.GetByName(pkgName) == null)
            {
                UIPackage.AddPackage(path);
            }
            if (onLoaded != null)
            {
                onLoaded();
            }
        }

        /// <summary>
        /// Loads the asset of type T at path and passes it to onLoaded (null when it is missing);
        /// onProgress, when given, hears 1 once the load is done.
        /// </summary>
        public void LoadRes<T>(string path, Action<UnityEngine.Object> onLoaded, Action<float> onProgress) where T : UnityEngine.Object
        {
            UnityEngine.Object obj = Resources.Load(path, typeof(T));
            if (obj == null)
            {
                LoggerHelper.Error("ResourceLoader: " + path + " not found");
            }
            if (onProgress != null)
            {
                onProgress(1f);
            }
            if (onLoaded != null)
            {
                onLoaded(obj);
            }
        }
    }
}
