/*
 * Buffers log text in memory and appends it to a per-day text file. It also has static helpers
 * that build "header : value" lines, plus a helper that echoes text into a WinForms text box. The
 * single instance in Current is built when the class is first used. Field initializers set the
 * date prefix, then the constructor swaps in CCadIni's company and product names before Initialize
 * picks the directory. Save, AppendAllText and AppendAllTextTime all write to rootDir joined with
 * the date-prefixed file name.
 */
using System;
using System.IO;
using System.Linq;
using System.Text;
using Selveno.Talraro.Common.GALTENIX;

namespace Selveno.Talraro.Common.IO
{
    public class LogManager
    {
        public StringBuilder Log { get; set; } = new StringBuilder();
        private const string defFileName = "explorer_log.txt";
        /// <summary>
        /// The date prefix is set once when the instance is created, so a long-running process
        /// keeps writing to the file named for its start day.
        /// </summary>
        private string logFile => preHead + defFileName;
        private const string LogDir = "explorer";
        private string logPath => Path.Combine(rootDir, logFile);
        private LogManager()
        {
            defCompanyName = CCadIni.CompanyName;
            defProductName = CCadIni.ProductName;
            Initialize();
        }
        private readonly string defCompanyName = "株式会社サンプル工房";
        private readonly string defProductName = "BuildVisor GALTENIX";

        private string preHead = DateTime.Today.ToString("yyyy-MM-dd");
        private string rootDir;

        /// <summary>
        /// Without a path, this uses the folder under ApplicationData and creates it. A given path
        /// is used as is, without adding the explorer subfolder or creating it. Either way the
        /// buffer is emptied.
        /// </summary>
        public void Initialize(string path = null)
        {
            if (string.IsNullOrEmpty(path))
            {
                rootDir = GetDefaultDir();
                Directory.CreateDirectory(rootDir);
            }
            else
            {
                rootDir = path;
            }
            Log.Clear();
        }

        private const int logCount = 14;
        private string GetDefaultDir()
        {
            return Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData), defCompanyName, defProductName, LogDir);
        }
        /// <summary>
        /// Unlike Initialize, this appends the explorer subfolder, creates it and prunes old logs
        /// there.
        /// </summary>
        public void SetRootDir(string path)
        {
            rootDir = Path.Combine(path, LogDir);
            AwayFileDelete();
        }

        private void AwayFileDelete()
        {
            DirectoryInfo di = new DirectoryInfo(rootDir);
            di.Create();
            // Names begin with yyyy-MM-dd, so descending name order puts the newest first. With 20
            // matching files, indices 14 to 19 are deleted and the 14 newest stay.
            var fList = di.GetFiles("*" + defFileName).OrderByDescending(a => a.Name).ToArray();
            for (int i = logCount; i < fList.Length; i++)
            {
                fList[i].Delete();
            }
        }
        public void Save(string path = null)
        {
            // The buffer is cleared only after the append returns, so a failed write keeps the
            // text in Log.
            if (string.IsNullOrEmpty(path))
            {
                File.AppendAllText(logPath, Log.ToString(), ExResources.UseEncoding);
            }
            else
            {
                File.AppendAllText(path, Log.ToString(), ExResources.UseEncoding);
            }
            Log.Clear();
        }

        /// <summary>
        /// Writes straight to the file, bypassing Log, and adds no line break.
        /// </summary>
        public void AppendAllText(string text)
        {
            File.AppendAllText(logPath, text, ExResources.UseEncoding);
        }
        public void AppendAllTextTime(string text)
        {
            File.AppendAllText(logPath, DateTime.Now.ToLongTimeString() + " " + text, ExResources.UseEncoding);
        }

        public Exception logEx;

        public static LogManager Current { get; } = new LogManager();

        /// <summary>
        /// Format("Size", "12") gives "Size : 12". FormatTimeLine adds the long time string and a
        /// space in front and a newline at the end.
        /// </summary>
        public static string Format(string header, string value)
        {
            return header + " : " + value;
        }
        public static string FormatTime(string header, string value)
        {
            return DateTime.Now.ToLongTimeString() + " " + Format(header, value);
        }
        public static string FormatLine(string header, string value)
        {
            return Format(header, value) + Environment.NewLine;
        }
        public static string FormatTimeLine(string header, string value)
        {
            return FormatTime(header, value) + Environment.NewLine;
        }
    }

    public class OutError
    {
        public System.Windows.Forms.TextBox DebugInfo { get; set; }

        public enum OutMode
        {
            Non = 0,
            Debug = 0x100,
            SpDebug = 0x200,
            File = 0x400,
            appleft = 0x800
        }

        public OutMode NowMode { get; set; }


        /// <summary>
        /// Does nothing when no text box is attached. Invoke runs the update on the box's UI
        /// thread, and moving the caret to the end scrolls the box to the newest line.
        /// </summary>
        internal void SetDebug(string text = "--------------------------------------------------", OutMode mode = OutMode.Non)
        {
            if (DebugInfo == null)
            {
                return;
            }
            DebugInfo.Invoke((Action)(() => { DebugInfo.Text += text + "\r\n"; DebugInfo.SelectionStart = DebugInfo.Text.Length; DebugInfo.ScrollToCaret(); }));
        }
    }
}
