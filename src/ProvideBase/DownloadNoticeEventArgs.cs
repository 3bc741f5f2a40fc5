/*
 * Carries a download's progress to handlers of DownloadNoticeEvent. EventType names the stage
 * being reported, and the public fields hold the file and packet counters, sizes and error details
 * that the sender fills in. StringHelper turns one notice into a status line and reads only the
 * fields that the current stage's text needs.
 */
using System;

namespace BRITETO.ProvideBase
{
    /// <summary>
    /// 下載過程的通知
    /// </summary>
    public delegate void DownloadNoticeEvent(DownloadNoticeEventArgs e);

    /// <summary>
    /// 下載通知的種類
    /// </summary>
    public enum DownloadNoticeEventType
    {
        Start,
        CountPackets,
        OpenPort,
        Downloading,
        CompleteOnePacket,
        ClosePort,
        Completed,
        Success,
        FailedTimeOut,
        Error
    }

    /// <summary>
    /// 下載通知的內容：文件、數據包和已下載的大小
    /// </summary>
    public class DownloadNoticeEventArgs : EventArgs
    {
        public DownloadNoticeEventType EventType;
        public int FileCount;
        public long TotalFileSize;
        public int TotalPackageCount;
        public long TotalDownloadedSize;
        public int TotalDownloadedPackageCount;
        public string CurrentFileName;
        public int CurrentFileItemNo;
        public int CurrentFileSize;
        public int CurrentFilePackageCount;
        public int CurrentFilePackageNo;
        public long CurrentDownloadSize;
        public bool PromptRestartPrinter;
        public string ErrorMessage;
        public Exception OccurredException;

        /// <summary>
        /// 狀態欄顯示的一行文字
        /// </summary>
        public string StringHelper()
        {
            switch (EventType)
            {
                case DownloadNoticeEventType.CountPackets:
                    return string.Format("{0} file(s), {1} bytes, {2} packet(s)", FileCount, TotalFileSize, TotalPackageCount);
                case DownloadNoticeEventType.OpenPort:
                    return "Opening port...";
                case DownloadNoticeEventType.Downloading:
                    // CurrentFileItemNo is shown plus one, so it counts from zero: item 0 of 3
                    // files reads (1/3).
                    return string.Format("Downloading {0} ({1}/{2})...", CurrentFileName, CurrentFileItemNo + 1, FileCount);
                case DownloadNoticeEventType.CompleteOnePacket:
                    // The packet numbers are counted within the current file, while the byte
                    // counts are totals across all files.
                    return string.Format("{0}: packet {1}/{2}, {3}/{4} bytes", CurrentFileName, CurrentFilePackageNo + 1,
                        CurrentFilePackageCount, TotalDownloadedSize, TotalFileSize);
                case DownloadNoticeEventType.ClosePort:
                    return "Closing port...";
                case DownloadNoticeEventType.Completed:
                // Completed and Success fall through to the same text.
                case DownloadNoticeEventType.Success:
                    return "Completed";
                case DownloadNoticeEventType.FailedTimeOut:
                    return "Timed out";
                case DownloadNoticeEventType.Error:
                    // ErrorMessage is returned unchanged, so the line is whatever the sender set,
                    // including null.
                    return ErrorMessage;
                // This branch covers Start and any value not listed above.
                default:
                    return "Start";
            }
        }
    }
}
