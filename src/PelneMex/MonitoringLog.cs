using System;
using System.IO;

namespace PelneMex
{
    /// <summary>
    /// 모니터링 로그. Path 폴더의 PrefixFileName_날짜.txt 파일에 시간과 함께 한 줄씩 기록한다.
    /// 새 파일은 HeaderText 줄로 시작한다.
    /// </summary>
    class MonitoringLog
    {
        public string Path { get; set; }
        public string PrefixFileName { get; set; }
        public string HeaderText { get; set; }

        public MonitoringLog()
        {
            Path = "";
            PrefixFileName = "";
            HeaderText = "";
        }

        public void Print(string line)
        {
            // Windows 경로(\)를 이 OS의 구분자로
            string dir = Path.Replace('\\', System.IO.Path.DirectorySeparatorChar);
            // The date is in the file name, so each day starts a new file. Now is read again
            // below, so near midnight the time may belong to the next day.
            string file = System.IO.Path.Combine(dir, string.Format("{0}_{1:yyyyMMdd}.txt", PrefixFileName, DateTime.Now));

            Directory.CreateDirectory(dir);
            if (!File.Exists(file))
            {
                // Lines start with the time and then HeaderText or line directly, so both must
                // carry their own leading separator.
                File.AppendAllText(file, "TIME" + HeaderText + Environment.NewLine);
            }
            File.AppendAllText(file, string.Format("{0:HH:mm:ss.fff}{1}{2}", DateTime.Now, line, Environment.NewLine));
        }
    }
}
