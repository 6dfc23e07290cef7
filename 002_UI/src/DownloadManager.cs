/*
 * Downloads update files one at a time and checks each against its expected MD5 before recording
 * it as installed. BeginDownload turns a resource table into DownloadTask entries, each with a
 * local path and a URL. CheckDownloadList then starts the first unfinished task, either through
 * the shared WebClient and its completion event or, when BreakPoint is set, on a thread that
 * resumes from the existing file length. Completed downloads go through DownloadFinishWithMd5,
 * which either marks the task for another attempt or saves it, then calls CheckDownloadList again.
 * The chain advances task by task until all are done, and then AllDownloadFinished runs once.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.IO;
using System.Net;
using System.Security.Cryptography;
using System.Text;
using System.Threading;
using Welrovo.Util;
using System.Linq;
using Welrovo.GameData;
using UnityEngine;
using GameLogic;
using UI.InitInfo;
using UI;
using UI.LoadingUI;

/// <summary>
/// Wraps a manager and a task so the resumable download can run as a parameterless thread start
/// method.
/// </summary>
public class ThreadDownloadBreakPoint
{
    public ThreadDownloadBreakPoint()
    {
    }

    public ThreadDownloadBreakPoint(DownloadManager mgr, DownloadTask task)
    {
        Mgr = mgr;
        Task = task;
    }

    public DownloadManager Mgr
    {
        get;
        set;
    }

    public DownloadTask Task
    {
        get;
        set;
    }

    internal void Download()
    {
        Mgr.DownloadFileBreakPoint(Task.Url, Task.FilePath);
    }
}

/// <summary>
/// 资源下载管理器，执行具体的下载任务
/// </summary>
public class DownloadManager
{
    private readonly WebClient _webClient;
    /// <summary>
    /// Chooses between the WebClient path and the threaded resumable path. The WebClient events are
    /// attached only when it is false at construction.
    /// </summary>
    private static bool BreakPoint;

    public DownloadManager()
    {
        _webClient = new WebClient();
        if (!BreakPoint)
        {
            _webClient.DownloadProgressChanged += webClient_DownloadProgressChanged;
            _webClient.DownloadFileCompleted += webClient_DownloadFileCompleted;
        }
    }

    #region
    private static DownloadManager _mInstance = null;
    public static DownloadManager Instance
    {
        get
        {
            // Lazily creates the single manager used by the update flow.
            return _mInstance ?? (_mInstance = new DownloadManager());
        }
    }
    #endregion

    /// <summary>
    /// 文件下载任务结束时调用，通常是整个更新流程结束时调用。
    /// </summary>
    public Action AllDownloadFinished { get; set; }

    public void Dispose()
    {
        _webClient.CancelAsync(); //取消网络传输
        _webClient.Dispose();
    }

    /// <summary>
    /// 异步下载
    /// </summary>
    public void AsynDownLoadText(string url, Action<string> asynResult, Action OnError)//异步下载
    {
        // Calls DownLoadText directly, so the callbacks run before this method returns. An empty
        // string, whether from a failure or an empty body, goes to OnError.
        var result = DownLoadText(url);
        if (string.IsNullOrEmpty(result))
        {
            if (OnError != null)
            {
                OnError();
            }
        }
        else
        {
            if (asynResult != null)
            {
                asynResult(result);
            }
        }
    }

    /// <summary>
    /// 下载text
    /// </summary>
    public string DownLoadText(string url)
    {
        // Exceptions are logged and turned into an empty string rather than passed on.
        try
        {
            return _webClient.DownloadString(url);
        }
        catch (Exception e)
        {
            LoggerHelper.Except(e);
            return string.Empty;
        }
    }

    /// <summary>
    /// 初始化下载任务。
    /// </summary>
    public void BeginDownload(Dictionary<string, SingleResInfo> resInfo, Action finish)
    {
        StringBuilder sb = new StringBuilder();
        foreach (KeyValuePair<string, SingleResInfo> item in resInfo)
        {
            // The game code DLL is handled apart from resources. It goes to a code folder that
            // differs on Windows players and is fetched from the parent of UpdatePath. An existing
            // copy is not deleted, because the new one is downloaded beside it.
            bool isF = item.Value.path.Contains("Assembly-CSharp.dll");
            DownloadTask task = new DownloadTask();
            task.Name = item.Value.path;
            sb.Length = 0;
            if (isF)
            {
                if (Application.platform == RuntimePlatform.WindowsPlayer)
                {
                    sb.Append(VersionManager.WIN_CODE_PATH);
                }
                else
                {
                    sb.Append(VersionManager.LOCAL_CODE_PATH);
                }
            }
            else
            {
                sb.Append(VersionManager.LOCAL_RES_FOLDER);
            }
            sb.Append(item.Value.path);
            if (Application.platform == RuntimePlatform.WindowsPlayer)
            {
                task.FilePath = VersionManager.Instance.ReplaceChinese(sb.ToString());
            }
            else
            {
                task.FilePath = sb.ToString();
            }
            sb.Length = 0;
            if (isF)
            {
                // Drops the last path segment; for example, an UpdatePath of "a/b/res" becomes
                // "a/b".
                sb.Append(VersionManager.Instance.UpdatePath.Substring(0, VersionManager.Instance.UpdatePath.LastIndexOf("/")));
            }
            else
            {
                sb.Append(VersionManager.Instance.UpdatePath);
            }

            if (File.Exists(task.FilePath))
            {
                if (!isF)
                {
                    File.Delete(task.FilePath);
                }
            }

            sb.Append("/");
            sb.Append(item.Value.path);
            // Random.Range with integers excludes the upper bound, so the suffix is 0 to 99. The
            // full URL, suffix included, is also the key GetTask matches on.
            task.Url = sb.ToString() + "?rnd=" + UnityEngine.Random.Range(0, 100);
            sb.Length = 0;
            task.MD5 = item.Value.Md5;
            tasks.Add(task);
        }
        this.AllDownloadFinished = finish;

        // Shows 0 of the task count, then starts the first download.
        UI_Loading_win.SetText(common.getInitLanguageString("@Updating", 0, tasks.Count));
        CheckDownloadList();
    }

    /// <summary>
    /// 检查下载任务结束需要的条件。启动没有完成的下载任务。
    /// </summary>
    public void CheckDownloadList()
    {
        // An empty list returns without calling AllDownloadFinished.
        if (tasks.Count == 0)
        {
            return;
        }
        int bFinish = 0;
        // The loop stops at the first task that is not done and starts only that one, so bFinish
        // counts only the finished tasks before it. Only when every task is done does bFinish
        // reach tasks.Count. For example, with three tasks all finished, bFinish is 3, which
        // exceeds 2 and ends the run.
        for (int i = 0; i < tasks.Count; i++)
        {
            var task = tasks[i];
            if (task.bFineshed && !task.bDownloadAgain)
            {
                LoggerHelper.Info(("done ：" + task.FilePath));
                bFinish++;
            }
            else
            {
                //创建目录
                var loc = Path.GetDirectoryName(task.FilePath);
                if (loc != null && !Directory.Exists(loc))
                {
                    Directory.CreateDirectory(loc);
                }
                if (!BreakPoint)
                {
                    //不同键值的下载会跳到webClient.DownloadFileCompleted WebClient一次只能下载一个文件
                    string filePath;
                    // The DLL is written to a name with "1" appended and only moved into place
                    // after its MD5 passes in DownloadFinishWithMd5.
                    if (task.FilePath.Contains("Assembly-CSharp.dll"))
                    {
                        filePath = task.FilePath + "1";
                    }
                    else
                    {
                        filePath = task.FilePath;
                    }
                    // The URL is passed as user state so the completion and progress handlers can
                    // find the task.
                    _webClient.DownloadFileAsync(new Uri(task.Url), filePath, task.Url);
                }
                else
                {
                    //可断点
                    ThreadDownloadBreakPoint threadDownloadBreakPoint = new ThreadDownloadBreakPoint(this, task);
                    Thread thread = new Thread(threadDownloadBreakPoint.Download);
                    thread.Start();
                }
                break;
            }
        }

        if (bFinish > tasks.Count - 1)
        {
            // The list is emptied and dropped, and the callback is cleared after its call so it
            // runs only once per run.
            tasks.Clear();
            tasks = null;
            if (AllDownloadFinished != null)
            {
                AllDownloadFinished();
                AllDownloadFinished = null;
            }
        }
    }

    /// <summary>
    /// 一个下载任务完成后调用。
    /// 目前功能：检查文件的MD5。
    /// </summary>
    public void DownloadFinishWithMd5(DownloadTask task)
    {
        // Hashes the downloaded file as lowercase hex on iPhone players and through
        // Utils.BuildFileMd5 elsewhere. The DLL is checked at its temporary path ending in "1".
        string fileMD5;
        var isDLL = task.FilePath.Contains("Assembly-CSharp.dll");
        string filePath;
        if (isDLL)
        {
            filePath = task.FilePath + "1";
        }
        else
        {
            filePath = task.FilePath;
        }
        if (Application.platform == RuntimePlatform.IPhonePlayer)
        {
            using (var file = File.OpenRead(filePath))
            {
                var md5 = MD5.Create();
                var hash = md5.ComputeHash(file);
                fileMD5 = BitConverter.ToString(hash).Replace("-", string.Empty).ToLower();
            }
        }
        else

        {
            fileMD5 = Utils.BuildFileMd5(filePath);
        }

        // On a mismatch the file is deleted and the task is marked for another attempt.
        // CheckDownloadList then restarts it, since every earlier task is already finished.
        if (fileMD5.Trim() != task.MD5.Trim())
        {
            if (File.Exists(filePath))
            {
                File.Delete(filePath);
            }
            Welrovo.Util.LoggerHelper.Error("断点MD5验证失败，重新下载：" + task.FilePath + "--" + fileMD5 + " vs " + task.MD5);
            task.bDownloadAgain = true;
            task.bFineshed = false;
            CheckDownloadList();
            return;
        }

        // Only a verified DLL replaces the existing one: the old file is deleted and the temporary
        // file is moved to the real name.
        if (isDLL)
        {
            if (File.Exists(task.FilePath))
            {
                File.Delete(task.FilePath);
            }

            File.Move(filePath, task.FilePath);
        }
        // Records the resource as installed, reports the finished count, and then moves on to the
        // next task.
        VersionManager.Instance.SaveResInfo(task.Name, task.MD5);
        task.bDownloadAgain = false;  //认为下载完成
        task.bFineshed = true;
        int currentTotal = tasks.Where(ta => ta.bFineshed).Count();
        EventDispatcher.TriggerEvent<int, int>(Events.UIEvents.Update.RefreshTotalProgress, currentTotal, tasks.Count);
        task.Finished();
        //检查下载
        CheckDownloadList();
    }

    /// <summary>
    /// 下载任务列表。在BeginDownload中初始化
    /// </summary>
    public List<DownloadTask> tasks = new List<DownloadTask>();

    private DownloadTask GetTask(string url)
    {
        return tasks.FirstOrDefault(task => url == task.Url);
    }

    private bool ContainKey(string url)
    {
        return tasks.Any(task => url == task.Url);
    }

    private void webClient_DownloadFileCompleted(object sender, AsyncCompletedEventArgs e)
    {
        // UserState is the URL string given to DownloadFileAsync.
        var url = e.UserState.ToString(); //得到下载是的链接.
        var task = GetTask(url);
        if (task != null)
        {
            // A failed transfer is marked for another attempt and reported through the failure
            // event. No next download is started here.
            if (e.Error != null)
            {
                task.bDownloadAgain = true;
                task.bFineshed = false;
                EventDispatcher.TriggerEvent<DownloadTask, string>(Events.UIEvents.Update.ShowDownloadFailed, task, e.Error.Message);
            }
            else
            {
                DownloadFinishWithMd5(task);
            }
        }
    }

    /// <summary>
    /// 计算下载进度.
    /// </summary>
    private void webClient_DownloadProgressChanged(object sender, DownloadProgressChangedEventArgs e)
    {
        //当前加载的.
        var url = e.UserState.ToString();

        // Reports the finished-task count, the total, and the byte progress of the current file,
        // then pauses the calling thread for 100 milliseconds.
        if (ContainKey(url))
        {
            var task = GetTask(url);
            int currentTotal = tasks.Where(ta => ta.bFineshed).Count();
            EventDispatcher.TriggerEvent<int, int, long, long>(Events.UIEvents.Update.RefreshProgress, currentTotal, tasks.Count, e.BytesReceived, e.TotalBytesToReceive);
            Thread.Sleep(100);
        }
    }

    /// <summary>
    /// 断点下载订制
    /// </summary>
    /// <param name="address"></param>
    /// <param name="fileName"></param>
    public void DownloadFileBreakPoint(string address, string fileName)
    {
        try
        {
            // A first request only reads the total size from ContentLength, and its response is
            // closed before the real transfer.
            var uri = new Uri(address);
            var httpRequest = (HttpWebRequest)WebRequest.Create(uri);

            var httpResponse = (HttpWebResponse)httpRequest.GetResponse();
            var totalSize = httpResponse.ContentLength;
            httpResponse.Close();
            httpRequest.Abort();

            long lengthLeft = totalSize;

            long downloadFilePointer = 0;
            // If part of the file is on disk, the download resumes from its length, so the range
            // request asks only for the remaining bytes.
            if (File.Exists(fileName))
            {
                LoggerHelper.Debug("需要下载的文件存在：" + fileName);
                using (FileStream stream = new FileStream(fileName, FileMode.OpenOrCreate, FileAccess.Write, FileShare.Write))
                {
                    lengthLeft = totalSize - stream.Length;
                    downloadFilePointer = stream.Length;
                }
            }

            var agreeWebRequest = (HttpWebRequest)WebRequest.Create(uri);

            // When nothing is left, no transfer is made and the file goes straight to Finished for
            // its MD5 check.
            if (lengthLeft > 0)
            {
                agreeWebRequest.AddRange((int)downloadFilePointer, (int)(downloadFilePointer + lengthLeft));

                var webResponse = (HttpWebResponse)agreeWebRequest.GetResponse();
                ReadBytesFromResponse(address, webResponse, downloadFilePointer, lengthLeft, totalSize, fileName);
                webResponse.Close();
            }
            agreeWebRequest.Abort();
            Finished(address);
        }
        catch (Exception error)
        {
            LoggerHelper.Error("DownloadFileBreakPoint Error：" + error.Message);
            // Any failure, including one rethrown by ReadBytesFromResponse, is passed to Finished
            // with the exception.
            Finished(address, error);
        }
    }

    /// <summary>
    /// 断点下载时，读取流的字节
    /// </summary>
    internal void ReadBytesFromResponse(string requestURL, WebResponse response, long allFilePointer, long length, long totalSize, string fileName)
    {
        try
        {
            // The whole remaining length is read into one buffer. Each chunk that arrives is
            // copied out and written at allFilePointer by reopening the file, so the file on disk
            // grows as data is received and a later attempt can resume from its length.
            var size = (int)length;
            var fileBytes = new byte[size];
            int downFilePointer = 0;
            int readExpectedSize = 0;
            using (var stream = response.GetResponseStream())
            {
                int realSize;
                do
                {
                    // Reading stops when Read returns 0. This also happens once the buffer is
                    // full, because the requested count becomes 0.
                    realSize = stream.Read(fileBytes, readExpectedSize, size - readExpectedSize);
                    readExpectedSize += realSize;
                    if (realSize > 0)
                    {
                        var temp = new byte[realSize];
                        Buffer.BlockCopy(fileBytes, downFilePointer, temp, 0, temp.Length);
                        using (
                            FileStream fileStream = new FileStream(fileName, FileMode.OpenOrCreate, FileAccess.Write, FileShare.Write))
                        {
                            fileStream.Position = allFilePointer;
                            fileStream.Write(temp, 0, temp.Length);
                            //写入存储
                            fileStream.Close();
                        }
                        float percentage = (float)((int)allFilePointer + temp.Length) / (float)totalSize;
                        downFilePointer += realSize;
                        allFilePointer += realSize;
                    }
                }
                while (realSize != 0);
            }
        }
        catch (Exception error)
        {
            LoggerHelper.Error("ReadBytesFromResponse Error：" + error.Message);
            // Rethrows after logging so DownloadFileBreakPoint reports the failure.
            throw;
        }
    }

    /// <summary>
    /// 下载结束时调用
    /// </summary>
    /// <param name="url"></param>
    /// <param name="e"></param>
    internal void Finished(string url, Exception e = null)
    {
        // An error asks the user what to do. The first action marks the task for another attempt
        // and restarts the chain. The second checks whatever is on disk against the MD5, which in
        // turn retries if the hash does not match.
        DownloadTask task = GetTask(url);
        if (task != null)
        {
            if (e != null)
            {
                UI_InitConfirm_win.ShowConfirm(UI.ConfirmType.Confirm, common.getInitLanguageString("@UpdateFileListFailed", task.FilePath), () =>
                {
                    task.bDownloadAgain = true;
                    task.bFineshed = false;
                    CheckDownloadList();
                },
                () =>
                {
                    DownloadFinishWithMd5(task);
                });
            }
            else
            {
                //检查下一个文件的下载情况.
                DownloadFinishWithMd5(task);
            }
        }
        else
        {
            LoggerHelper.Debug("Finished Task Null");
        }
    }
}
