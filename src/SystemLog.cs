/*
 * Appends timestamped lines tagged LOG, DBG or ERR to a per-day file SYSTEM_yyyyMMdd.txt under
 * log/system beside the executable, and does nothing while SysLogEnabled is false. A shared lock
 * serialises directory creation and appends so that lines written from different threads do not
 * interleave.
 */
using System;
using System.IO;
using System.Windows.Forms;

namespace LandeNix
{
    /// <summary>
    /// 시스템 로그. SysLogEnabled 일 때 log/system 폴더의 날짜별 파일에 기록한다.
    /// </summary>
    static class SystemLog
    {
        private static object m_lock = new object();

        public static bool SysLogEnabled { get; set; }

        public static void LOGOUT(string str)
        {
            Write("LOG", str);
        }

        public static void DBGOUT(string str)
        {
            Write("DBG", str);
        }

        public static void ERROUT(string str)
        {
            Write("ERR", str);
        }

        private static void Write(string type, string str)
        {
            if (!SysLogEnabled)
            {
                return;
            }

            string dir = Path.Combine(Application.StartupPath, "log", "system");
            lock (m_lock)
            {
                Directory.CreateDirectory(dir);
                // The file name uses the date at the moment of writing, so logging past midnight
                // starts a new file.
                File.AppendAllText(Path.Combine(dir, string.Format("SYSTEM_{0:yyyyMMdd}.txt", DateTime.Now)),
                    string.Format("{0:HH:mm:ss.fff} [{1}] {2}{3}", DateTime.Now, type, str, Environment.NewLine));
            }
        }
    }
}
