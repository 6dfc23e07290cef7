/*
 * Download contract: each operation takes a URL plus either a completion callback or a local save
 * path.
 */
using UnityEngine;
using Welrovo.Util;
using System;
using System.Resources;

public interface IDownloadManager
{
    void SyncDownload(string url, Action<string> callback);
    void SyncDownloadFileAndSaveAs(string url, string localPath);
    void AsyncDownload(string url, Action callback);
    void AsyncDownloadFileAndSaveAs(string url, string localPath);

    string Buffer { set; }
}
