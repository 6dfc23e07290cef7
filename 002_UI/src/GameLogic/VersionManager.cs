/*
 * Loads the bundled version config, asks for the server list through an event, and, when the
 * dispatch reply arrives, compares the server version with the bundled version and with a version
 * persisted after earlier downloads. If no download is needed, it moves straight to the next init
 * phase, first deleting previously downloaded outer files when the bundle itself is current.
 * Otherwise it checks the network and downloads the remote resource list. It then drops every
 * entry whose MD5 already matches the local outer record or the packaged record, and hands the
 * rest to the download manager. Init must be called first, and all update state lives on the
 * single lazily created instance.
 */
using System;
using System.Collections.Generic;
using System.Security;
using System.IO;

using UnityEngine;

using Welrovo.Util;
using Welrovo.Game;
using Welrovo.GameData;
using ProtoFiles;
using UI.InitInfo;

namespace GameLogic{

	/// <summary>
	/// One entry of the remote resource list: the text of a node's first child becomes the path and
	/// the text of its second child the MD5.
	/// </summary>
	public class SingleResInfo{
		public string path;
		public string Md5;
	}

	public class VersionManager{
		public const string CONFIG_SUB_FOLDER = "data/";
		public const string VERSION_CFG = "version";
		public const string EDITOR_VERSION_CFG = "version_pc";

		/// <summary>
		/// XML record of downloaded outer files; each node holds a key child with the file name and
		/// a Value child with its MD5. SaveResInfo writes it, PrepareUpdate and UpdateComplete read
		/// it, and UpdateComplete deletes it when the bundle is current.
		/// </summary>
		public static readonly string LOCAL_RES_INFO = Application.persistentDataPath + "/ResInfo.xml";
		public static readonly string LOCAL_RES_FOLDER = Application.persistentDataPath + "/Resources/";
		public static readonly string LOCAL_CODE_PATH = Application.persistentDataPath + "/";
		public static readonly string WIN_CODE_PATH = Application.dataPath + "/Managed/";
		/// <summary>
		/// Loaded through XMLParser.Load rather than LoadOutter; it uses the same node layout as
		/// LOCAL_RES_INFO and lists the resources shipped in the package.
		/// </summary>
		public static readonly string PACKAGE_RES_INFO = "ResInfo";

		private static VersionManager _instance;
		/// <summary>
		/// Extension-less names of outer resources, filled by UpdateComplete only when the bundle
		/// is not current; NeedUseOutter queries it.
		/// </summary>
		private List<string> _resInfo = new List<string>();

		/// <summary>
		/// Version read from the bundled config, while _localVersion2 is the one persisted under
		/// the "Version" key after a completed download.
		/// </summary>
		private string _localVersion1;
		private string _localVersion2;
		private string _serverVersion;
		private string _updateInfo;
		private string _pkgUrl;
		private string _updatePath;
		/// <summary>
		/// Set by PrepareUpdate when the files to download include Assembly-CSharp.dll;
		/// DownloadComplete then skips BeginPhase2.
		/// </summary>
		private bool _needReboot;
		/// <summary>
		/// Chooses between deleting outer files and loading their names in UpdateComplete; until
		/// CheckUpdate assigns it, it is false.
		/// </summary>
		private bool _isLatestAPK;
		private Dictionary<string, string> _replaceString;

		private VersionManager(){

		}

		public string PkgUrl
		{
			get {
				return _pkgUrl;
			}
		}

		public string UpdatePath
		{
			get{
				return _updatePath;
			}
		}

		/// <summary>
		/// Prefers the persisted download version, falling back to the bundled one when nothing has
		/// been persisted yet.
		/// </summary>
		public string LocalVersion
		{
			get{
				if (string.IsNullOrEmpty(_localVersion2))
				{
					return _localVersion1;
				}
				else{
					return _localVersion2;
				}
			}
		}

		public static VersionManager Instance{
			get{
				if (_instance == null) {
					_instance = new VersionManager();
				}
				return _instance;
			}
		}

		public bool NeedReboot{
			get{
				return _needReboot;
			}
		}

		/// <summary>
		/// Built on first access; it pairs folder names in the keys with ASCII names in the values.
		/// </summary>
		public Dictionary<string, string> ReplaceString
		{
			get{
				if (_replaceString == null)
				{
					_replaceString = new Dictionary<string, string>();
					_replaceString.Add("其它", "Other");
					_replaceString.Add("图标框", "Icons");
					_replaceString.Add("按钮", "Buttons");
					_replaceString.Add("背景图片", "BackgroundImg");
					_replaceString.Add("背景框", "BGFrame");
					_replaceString.Add("菜单栏", "MenuTool");
					_replaceString.Add("角色图片", "RoleImg");
				}
				return _replaceString;
			}
		}

		/// <summary>
		/// Stops at the first key found and replaces every occurrence of that key only, so a path
		/// holding two different keys converts just one of them, in dictionary enumeration order.
		/// </summary>
		public string ReplaceChinese(string path)
		{
			foreach (KeyValuePair<string, string> pair in ReplaceString)
			{
				if (path.Contains(pair.Key))
				{
					return path.Replace(pair.Key, pair.Value);
				}
			}
			return path;
		}

		/// <summary>
		/// Mirror of ReplaceChinese: the first value found is turned back into its key.
		/// </summary>
		public string RevertChinese(string path)
		{
			foreach (KeyValuePair<string, string> pair in ReplaceString)
			{
				if (path.Contains(pair.Value))
				{
					return path.Replace(pair.Value, pair.Key);
				}
			}
			return path;
		}

		public void Init()
		{
			LoadVersionCfg();
		}

		/// <summary>
		/// Rewrites the whole record on each call. It updates the MD5 of the node whose first child
		/// matches name, or appends a new key/Value node; a missing or unparseable file starts from
		/// an empty root.
		/// </summary>
		public void SaveResInfo(string name, string md5)
		{
			SecurityElement root = XMLParser.LoadOutter(LOCAL_RES_INFO);
			bool find = false;
			if (root != null)
			{
				if (root.Children != null)
				{
					for (int i = 0; i < root.Children.Count; i++)
					{
						SecurityElement info = root.Children[i] as SecurityElement;
						// Relies on every node having the name as child 0 and the MD5 as child 1.
						if ((info.Children[0] as SecurityElement).Text.CompareTo(name) == 0)
						{
							(info.Children[1] as SecurityElement).Text = md5;
							find = true;
							break;
						}
					}
				}
			}
			else
			{
				root = new SecurityElement("root");
			}
			if (!find)
			{
				SecurityElement info = new SecurityElement("node");
				info.AddChild(new SecurityElement("key", name));
				info.AddChild(new SecurityElement("Value", md5));
				root.AddChild(info);
			}
			XMLParser.SaveText(LOCAL_RES_INFO, root.ToString());
		}

		/// <summary>
		/// Names in _resInfo have no extension, so "UI/Main.ab" is recorded as "UI/Main" and must
		/// be queried that way.
		/// </summary>
		public bool NeedUseOutter(string resName)
		{
			return _resInfo.Contains(resName);
		}

		/// <summary>
		/// The Windows editor reads "version_pc" instead of "version". The JSON keys "localVerson"
		/// and "sever" must match the config spelling exactly.
		/// </summary>
		private void LoadVersionCfg()
		{
			string version_file;
			if (Application.platform == RuntimePlatform.WindowsEditor)
			{
				version_file = CONFIG_SUB_FOLDER + EDITOR_VERSION_CFG;
			}
			else
			{
				version_file = CONFIG_SUB_FOLDER + VERSION_CFG;
			}
			
			UnityEngine.Object temp = Resources.Load(version_file);
			string jsonStr = temp.ToString();
			LitJson.JsonData data = LitJson.JsonMapper.ToObject(jsonStr);
			_localVersion1 = data["localVerson"].ToString();
			// The listener is added before the trigger, so a reply dispatched during the trigger
			// call is still handled.
			EventDispatcher.AddEventListener<string>(Events.InitEvent.DispachInfo, CheckUpdate);
			EventDispatcher.TriggerEvent<string>(Events.InitEvent.DownloadServerList, data["sever"].ToString());
		}

		/// <summary>
		/// Only Android and Windows players run the version check; every other platform goes
		/// straight to BeginPhase2 and keeps this listener registered.
		/// </summary>
		private void CheckUpdate(string json)
		{
			if (Application.platform == RuntimePlatform.Android || Application.platform == RuntimePlatform.WindowsPlayer)
			{
				try{
					EventDispatcher.RemoveEventListener<string>(Events.InitEvent.DispachInfo, CheckUpdate);
					LitJson.JsonData data = LitJson.JsonMapper.ToObject(json);
					_serverVersion = data["severVerson"].ToString();
					// Identifiers "commentator1" and "Test" read platform-specific list, address
					// and package keys; any other identifier reads the generic keys together with
					// "APKUrl".
					if (SettingData.GetContent("identifier").CompareTo("commentator1") == 0
					    || SettingData.GetContent("identifier").CompareTo("Test") == 0)
					{
						if (Application.platform == RuntimePlatform.Android)
						{
							_updateInfo = data["updateInfoAndroid"].ToString();
							if (!_updateInfo.StartsWith("http://"))
							{
								_updateInfo = "http://" + _updateInfo;
							}
							_updatePath = data["updateAddressAndroid"].ToString();
							if (!_updatePath.StartsWith("http://"))
							{
								_updatePath = "http://" + _updatePath;
							}
							_pkgUrl = data["APKUrl"].ToString();
						}
						else if (Application.platform == RuntimePlatform.WindowsPlayer)
						{
							_updateInfo = data["updateInfoWin"].ToString();
							if (!_updateInfo.StartsWith("http://"))
							{
								_updateInfo = "http://" + _updateInfo;
							}
							_updatePath = data["updateAddressWin"].ToString();
							if (!_updatePath.StartsWith("http://"))
							{
								_updatePath = "http://" + _updatePath;
							}
							_pkgUrl = data["ZIPUrl"].ToString();
						}
					}
					else{
						_updateInfo = data["updateInfo"].ToString();
						if (!_updateInfo.StartsWith("http://"))
						{
							_updateInfo = "http://" + _updateInfo;
						}
						_updatePath = data["updateAddress"].ToString();
						if (!_updatePath.StartsWith("http://"))
						{
							_updatePath = "http://" + _updatePath;
						}
						_pkgUrl = data["APKUrl"].ToString();
					}
					if (SettingData.GetContent("identifier").CompareTo("Test") != 0)
					{
						UI.LoadingUI.UI_Loading_win.SetUpdateFailedTip();
					}
					// Read here, after the platform branch, so the comparisons below see the
					// version saved by the last completed download.
					_localVersion2 = SerializeManager.Instance.GetContent("Version");
					LoggerHelper.Info("Server:" + _serverVersion + "  Resources:" + _localVersion1
					                  + "  Persistent:" + _localVersion2);
					// CompareVersion returns 0 for equal, 1 when the server is newer, -1 when the
					// local version is newer and -2 for a malformed version; e.g. server "1.2.0"
					// against bundled "1.1.9" gives 1.
					int compare = CompareVersion(_serverVersion, _localVersion1);
					// The bundle matches the server, so UpdateComplete removes any outer downloads
					// left from older versions.
					if (compare == 0)//最新
					{
						_isLatestAPK = true;
						UI.LoadingUI.UI_Loading_win.SetText(common.getInitLanguageString("@NoNeedUpdate"));
						UpdateComplete();
					}
					else if (compare == 1)
					{
						// The bundle is older, so outer files are kept and their names loaded in
						// UpdateComplete; an empty persisted version means nothing has been
						// downloaded yet.
						_isLatestAPK = false;
						if (string.IsNullOrEmpty(_localVersion2))//无本地版本，更新
						{
							BeforeUpdate(DownloadComplete);
						}
						else{
							//1和2版本都不是最新版，比较local2
							compare = CompareVersion(_serverVersion, _localVersion2);
							// Outer files are already at the server version, so no download is
							// needed.
							if (compare == 0)
							{
								UI.LoadingUI.UI_Loading_win.SetText(common.getInitLanguageString("@NoNeedUpdate"));
								UpdateComplete();
							}
							else if (compare == 1)
							{
								BeforeUpdate(DownloadComplete);
							}
							else
							{
								UI.LoadingUI.UI_Loading_win.SetText(common.getInitLanguageString("@NoNeedUpdate"));
								UpdateComplete();
								LoggerHelper.Error("Version Info is nor right!ServerVerison:" + _serverVersion + " LocalVersion:" + _localVersion2);
							}
						}
					}
					else{
						// A result of -1 or -2 is treated like a current bundle: outer files are
						// deleted and the error is logged.
						_isLatestAPK = true;
						UI.LoadingUI.UI_Loading_win.SetText(common.getInitLanguageString("@NoNeedUpdate"));
						UpdateComplete();
						//更新出错
						LoggerHelper.Error("Version Info is nor right!ServerVerison:" + _serverVersion + " LocalVersion:" + _localVersion1);
					}
				} 
				catch (Exception e)
				{
					// Any exception, such as a JSON read that fails, still continues to
					// UpdateComplete with _isLatestAPK unchanged.
					LoggerHelper.Error(e.Message);
					UI.LoadingUI.UI_Loading_win.SetText(common.getInitLanguageString("@NoNeedUpdate"));
					UpdateComplete();
				}
			}
			else
			{
				EventDispatcher.TriggerEvent(Events.InitEvent.BeginPhase2);
			}
		}

		/// <summary>
		/// Passed as the finish callback of the download. Persisting the server version here makes
		/// the next launch compare against it.
		/// </summary>
		private void DownloadComplete()
		{
			SerializeManager.Instance.SetContent("Version", _serverVersion);
			_localVersion2 = _serverVersion;
			EventDispatcher.TriggerEvent(Events.UIEvents.Update.UpdateCompleted);
			if (_needReboot)
			{
				return;//重启后进入下一阶段
			}
			else{
				UpdateComplete();
			}
		}

		/// <summary>
		/// Every path through this method ends in BeginPhase2. Outer-file cleanup is skipped in the
		/// Windows editor.
		/// </summary>
		private void UpdateComplete()
		{
			if (_isLatestAPK)
			{
				//清除本地版本外的非解压资源文件 
				if (Application.platform != RuntimePlatform.WindowsEditor)
				{
					if (File.Exists(LOCAL_RES_INFO))
					{
						File.Delete(LOCAL_RES_INFO);
					}
					if (Directory.Exists(LOCAL_RES_FOLDER))
					{
						Directory.Delete(LOCAL_RES_FOLDER, true);
					}
					if (File.Exists(LOCAL_CODE_PATH + "Assembly-CSharp.dll"))
					{
						File.Delete(LOCAL_CODE_PATH + "Assembly-CSharp.dll");
					}
				}
			}
			else{
				//加载替代原始资源文件的内部资源名称
				SecurityElement res_root = XMLParser.LoadOutter(LOCAL_RES_INFO);
				// Without the record, _resInfo stays empty, and NeedUseOutter returns false for
				// every name.
				if (res_root != null && res_root.Children != null)
				{
					for (int i = 0; i < res_root.Children.Count; i++)
					{
						SecurityElement info = res_root.Children[i] as SecurityElement;
						string temp = (info.Children[0] as SecurityElement).Text;
						// Cuts at the first '.', so "UI/Main.ab" becomes "UI/Main". A key without
						// '.' makes IndexOf return -1, and Substring then throws.
						temp = temp.Substring(0, temp.IndexOf("."));
						_resInfo.Add(temp);
					}
				}
				else{
					LoggerHelper.Error(LOCAL_RES_INFO + " not right");
				}
			}
			EventDispatcher.TriggerEvent(Events.InitEvent.BeginPhase2);
		}
		
		/// <summary>
		/// Exactly three numeric parts are expected. Fewer parts or a non-number returns -2, while
		/// a fourth part indexes past the three-slot arrays and throws. Parts compare left to
		/// right, so "2.0.1" against "2.1.0" returns -1 at the second part.
		/// </summary>
		private int CompareVersion(string src, string des)
		{
			string[] temp_1 = src.Split(new char[]{'.'});
			string[] temp_2 = des.Split(new char[]{'.'});
			if (temp_1.Length < 3 || temp_2.Length < 3)
			{
				return -2;
			}
			int[] value_1 = new int[3];
			int[] value_2 = new int[3];
			for (int i = 0; i < temp_1.Length; i++)
			{
				if (!int.TryParse(temp_1[i], out value_1[i]))
				{
					return -2;
				}
			}
			for (int i = 0; i < temp_2.Length; i++)
			{
				if (!int.TryParse(temp_2[i], out value_2[i]))
				{
					return -2;
				}
			}
			for (int i = 0; i < 3; i++)
			{
				if (value_1[i] == value_2[i])
				{
					if (i == 2)
					{
						return 0;
					}
				}
				else
				{
					return value_1[i] > value_2[i] ? 1 : -1;
				}
			}
			return -2;
		}
		
		private void BeforeUpdate(Action finish)
		{
			// With no network, the only choice is to quit; on mobile data the user confirms the
			// download or quits; on any other connection the download starts at once.
			if (Application.internetReachability == NetworkReachability.NotReachable)
			{
				UI_InitConfirm_win.ShowConfirm(UI.ConfirmType.Confirm, common.getInitLanguageString("@NoNetWork"),
				                               ()=>{
					Application.Quit();
				}, null);
			}
			else if (Application.internetReachability == NetworkReachability.ReachableViaCarrierDataNetwork)
			{
				UI_InitConfirm_win.ShowConfirm(UI.ConfirmType.ConfirmAndCancel, common.getInitLanguageString("@LOADINGFRAME_NeedUpdate3G"),
				                               ()=>{
					PrepareUpdate(finish);
				},
				()=>{
					Application.Quit();
				});
			}
			else{
				PrepareUpdate(finish);
			}
		}
		
		/// <summary>
		/// On a list download failure, or if the list cannot be parsed, a dialog is shown that
		/// quits the application.
		/// </summary>
		private void PrepareUpdate(Action finish)
		{
			DownloadManager.Instance.AsynDownLoadText(_updateInfo, (content)=>{
				SecurityElement info_root = XMLParser.LoadXML(content);
				if (info_root == null)
				{
					UI_InitConfirm_win.ShowConfirm(UI.ConfirmType.Confirm, common.getInitLanguageString("@UpdateFileListException"),
					                               ()=>{
						Application.Quit();
					}, null);
				}
				else{
					try {
					// Duplicate paths in the remote list are logged, and the first entry is kept.
					Dictionary<string, SingleResInfo> resInfo = new Dictionary<string, SingleResInfo>();
					List<string> assetbundles = new List<string>();
					for (int i = 0; i < info_root.Children.Count; i++)
					{
						SingleResInfo info = new SingleResInfo();
						SecurityElement node = info_root.Children[i] as SecurityElement;
						info.path = (node.Children[0] as SecurityElement).Text;
						info.Md5 = (node.Children[1] as SecurityElement).Text;
						if (resInfo.ContainsKey(info.path))
						{
							LoggerHelper.Error("resinfo:" + info.path + " already exist!");
						}
						else{
							resInfo.Add(info.path, info);
						}
					}
					// Files already downloaded with the same MD5 as the remote list are removed
					// from the download set.
					info_root = XMLParser.LoadOutter(LOCAL_RES_INFO);
					if (info_root != null && info_root.Children != null)
					{
						for (int i = 0; i < info_root.Children.Count; i++)
						{
							SecurityElement node = info_root.Children[i] as SecurityElement;
							if (resInfo.ContainsKey((node.Children[0] as SecurityElement).Text)
							    && (node.Children[1] as SecurityElement).Text.CompareTo(resInfo[(node.Children[0] as SecurityElement).Text].Md5) == 0)
							{
								resInfo.Remove((node.Children[0] as SecurityElement).Text);
							}
						}
					}
					// Packaged files whose MD5 matches are also removed, but UI bundles follow a
					// pairing rule below.
					info_root = XMLParser.Load(PACKAGE_RES_INFO);
					if (info_root != null && info_root.Children != null)
					{
						for (int i = 0; i < info_root.Children.Count; i++)
						{
							SecurityElement node = info_root.Children[i] as SecurityElement;
							if (resInfo.ContainsKey((node.Children[0] as SecurityElement).Text)
							    && (node.Children[1] as SecurityElement).Text.CompareTo(resInfo[(node.Children[0] as SecurityElement).Text].Md5) == 0)
							{
								string temp = (node.Children[0] as SecurityElement).Text;
								// A matching UI main bundle is only remembered by its base name,
								// so it stays in the download set until its sprite bundle also
								// matches.
								if (temp.Contains("UI/"))
								{
									if (!temp.Contains("sprite"))
									{
										temp = temp.Substring(0, temp.IndexOf("."));
										if (!assetbundles.Contains(temp))
										{
											assetbundles.Add(temp);
										}
									}
									else{
										// E.g. "UI/Mainsprite.ab" gives base "UI/Main". If
										// "UI/Main.ab" matched earlier in the package list, both
										// "UI/Main.ab" and "UI/Mainsprite.ab" are dropped. A
										// sprite listed before its main bundle removes nothing.
										temp = temp.Substring(0, temp.IndexOf("sprite"));
										if (assetbundles.Contains(temp))
										{
											if (resInfo.ContainsKey(temp + ".ab"))
											{
												resInfo.Remove(temp + ".ab");
											}
											if (resInfo.ContainsKey(temp+"sprite.ab"))
											{
												resInfo.Remove(temp+"sprite.ab");
											}
										}
									}
								}
								else{
									// Matching non-UI packaged files are dropped directly.
									resInfo.Remove(temp);
								}
							}
						}
					}
					// A new main code assembly cannot take effect in the running process, so the
					// flag makes DownloadComplete stop before the next phase.
					if (resInfo.ContainsKey("Assembly-CSharp.dll"))
					{
						_needReboot = true;
					}
					else{
						_needReboot = false;
					}
					BeginUpdate(resInfo, finish);
					} 
					catch (Exception e)
					{
						LoggerHelper.Error(e.Message);
						UI_InitConfirm_win.ShowConfirm(UI.ConfirmType.Confirm, common.getInitLanguageString("@UpdateFileListException"),
						                               ()=>{
							Application.Quit();
						}, null);
					}
				}
			}, ()=>{
				UI_InitConfirm_win.ShowConfirm(UI.ConfirmType.Confirm, common.getInitLanguageString("@UpdateFileListException"),
				                               ()=>{
					Application.Quit();
				}, null);
			});
		}
		
		private void BeginUpdate(Dictionary<string, SingleResInfo> resInfo, Action finish)
		{
			// An empty set still runs finish, so DownloadComplete persists the server version
			// without downloading anything.
			if (resInfo.Count == 0)
			{
				if (finish != null)
				{
					finish();
				}
				return;
			}
			DownloadManager.Instance.BeginDownload(resInfo, finish);
		}
	}
}
