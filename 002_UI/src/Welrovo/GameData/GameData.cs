/*
 * Base classes for loaded game configuration tables. The non-generic GameData loads a table
 * through GameDataControler, logs the load time and returns the result. It finds the file name by
 * reflection on a public static fileName field of the row type. GameData<T> adds static caches for
 * each row type: dataMap keyed by Int32 and ObjdataMap keyed by object, each filled on first read.
 * HelpDataMap instead reloads on every read.
 */
using System.Collections.Generic;
using System;
using System.Reflection;
using Welrovo.Task;
using Welrovo.Util;
using System.Diagnostics;

namespace Welrovo.GameData
{
	public abstract class GameData
	{
        protected GameData() { }

        public int id { get; protected set; }

        public object objid { get; protected set; }

		/// <summary>
		/// Passes T's fileName, the dictionary type to build and T itself to FormatData. A T with
		/// no fileName field gets an empty dictionary rather than an error. A result of any other
		/// type turns into null through the as cast.
		/// </summary>
		protected static Dictionary<Int32, T> GetDataMap<T> ()
		{
			Dictionary<Int32, T> data;

			System.Diagnostics.Stopwatch _time = new System.Diagnostics.Stopwatch();
            _time.Start();
			Type type = typeof(T);
			FieldInfo _fileNameInfo = type.GetField("fileName");
			if (_fileNameInfo != null)
			{
				string fileName = _fileNameInfo.GetValue(null) as string;
				data = GameDataControler.Instance.FormatData(fileName, typeof(Dictionary<Int32, T>), type) as Dictionary<Int32, T>;
			}
			else
			{
				data = new Dictionary<Int32, T>();
			}
            _time.Stop();
            Welrovo.Util.LoggerHelper.Info(type + " time: " + _time.ElapsedMilliseconds, true);
			return data;
		}

        /// <summary>
        /// Same steps as GetDataMap, but it calls FormatObjData and produces object keys.
        /// </summary>
        protected static Dictionary<object, T> GetObjDataMap<T>()
        {
            Dictionary<object, T> data;

            System.Diagnostics.Stopwatch _time = new System.Diagnostics.Stopwatch();
            _time.Start();
            Type type = typeof(T);
            FieldInfo _fileNameInfo = type.GetField("fileName");
            if (_fileNameInfo != null)
            {
                string fileName = _fileNameInfo.GetValue(null) as string;
                data = GameDataControler.Instance.FormatObjData(fileName, typeof(Dictionary<object, T>), type) as Dictionary<object, T>;
            }
            else
            {
                data = new Dictionary<object, T>();
            }
            _time.Stop();
            Welrovo.Util.LoggerHelper.Info(type + " time: " + _time.ElapsedMilliseconds, true);
            return data;
        }

	}

	/// <summary>
	/// The constraint T : GameData&lt;T&gt; gives each row class its own closed generic type, so
	/// every class gets its own copy of the static caches below.
	/// </summary>
	public abstract class GameData<T> : GameData where T : GameData<T>
	{	
		private static Dictionary<Int32, T> m_dataMap;

		protected GameData() {}

		public static Dictionary<Int32, T> dataMap
		{
			get
			{ 
				// The file is loaded only once; setting the property to null makes the next read
				// load it again.
				if(m_dataMap == null)
				{
		            m_dataMap = GetDataMap<T>() as Dictionary<Int32, T>;
				}
		        return m_dataMap;
			}
            set { m_dataMap = value; }
		}
        /// <summary>
        /// 一般功能勿使用，该接口是为理解决重登时数据问题。
        /// </summary>
        public static Dictionary<Int32, T> HelpDataMap
        {
            get
            {
                // The result is not stored in m_dataMap, so the cached dataMap stays as it is
                // unless the caller assigns this result to it.
                return GetDataMap<T>() as Dictionary<Int32, T>;
            }
        }
		/// <summary>
		/// Cached apart from m_dataMap, so reading both dataMap and ObjdataMap loads the same file
		/// twice.
		/// </summary>
		private static Dictionary<object, T> m_ObjdataMap;

        public static Dictionary<object, T> ObjdataMap
        {
            get
            {
                if (m_ObjdataMap == null)
                {
                    m_ObjdataMap = GetObjDataMap<T>() as Dictionary<object, T>;
                }
                return m_ObjdataMap;
            }
            set { m_ObjdataMap = value; }
        }
	}
}
