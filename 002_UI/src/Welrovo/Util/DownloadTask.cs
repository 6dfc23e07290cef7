namespace Welrovo.Util
{
    /// <summary>
    /// One file of an update: where it comes from, where it goes and the MD5 it must have.
    /// DownloadManager sets the flags as the download runs.
    /// </summary>
    public class DownloadTask
    {
        public string Url { get; set; }

        public string Name { get; set; }

        public string FilePath { get; set; }

        public string MD5 { get; set; }

        /// <summary>
        /// The file is in place and its MD5 matched.
        /// </summary>
        public bool bFineshed { get; set; }

        /// <summary>
        /// The file must be fetched again (failed download or MD5 mismatch).
        /// </summary>
        public bool bDownloadAgain { get; set; }

        /// <summary>
        /// Called by DownloadManager once the file has passed its MD5 check.
        /// </summary>
        public void Finished()
        {
            bFineshed = true;
            bDownloadAgain = false;
        }
    }
}
