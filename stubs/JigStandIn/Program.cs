// Stand-in for the TQ12 test jig, a device on a serial port that is not rebuilt here.
// It speaks the jig protocol ('$' + command + data + '#', see README) on standard input and output,
// which socat joins to a pseudo-terminal, and answers from its own state: the relay byte, the IC's
// registers and chip ID, its version strings, the I2C speed and the monitoring interval.
// While monitoring is on it sends touch and percent data every interval, computed from the channels
// named on its command line (touched: their sensing count drops) against the sensitivity registers 02 to 0D.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Text;
using System.Threading;

namespace JigStandIn
{
    static class Program
    {
        private const int RELAY_VDD = 0x02;
        private const int RELAY_I2C = 0x04;
        private const int NEW_JIG = 0x80;
        private const double FULL_SCALE = 4096.0;   // count of 100 %

        // the IC's registers (address:reset value)
        private static readonly string C_RESET_REGS =
            "02:0F 03:0F 04:0F 05:0F 06:0F 07:0F 08:0F 09:0F 0A:0F 0B:0F 0C:0F 0D:0F " +
            "0E:21 0F:01 12:00 13:00 14:00 15:00 16:00 17:18 18:18 19:18 1A:18 1B:18 " +
            "1C:18 1D:03 1F:01 27:03 28:41 29:8A 2A:33 2B:33 2C:15 2D:00 2E:00 2F:00 " +
            "30:80 31:40 32:40 33:40 34:40 35:40 36:40 37:40 38:40 39:40 3A:40 3B:40 " +
            "3C:40 3D:10 3E:10 3F:10 40:00 41:00 42:00 43:50 44:80 45:00 46:00 47:00 " +
            "48:20 51:00 52:00 53:00 54:00 55:50 56:00 57:00 59:00 5A:00 5B:00 5C:02 " +
            "A5:00";

        private static readonly object m_lock = new object();
        private static readonly Stream m_out = Console.OpenStandardOutput();
        private static Dictionary<string, byte> m_regs = new Dictionary<string, byte>();
        private static int m_relay = NEW_JIG;
        private static byte m_chipId = 0x58;
        private static int m_i2cSpeed = 400;
        private static int m_monInterval = 100;
        private static bool m_touchOn;
        private static bool m_percentOn;
        private static bool[] m_touched = new bool[13];

        static void Main(string[] args)
        {
            foreach (string ch in args)
            {
                m_touched[int.Parse(ch)] = true;
            }
            ResetRegs();
            new Thread(Monitor) { IsBackground = true }.Start();

            Stream input = Console.OpenStandardInput();
            byte[] buf = new byte[4096];
            string rx = "";
            int n;
            while ((n = input.Read(buf, 0, buf.Length)) > 0)
            {
                rx += Encoding.ASCII.GetString(buf, 0, n);
                int sp, ep;
                while ((sp = rx.IndexOf('$')) >= 0 && (ep = rx.IndexOf('#', sp)) > 0)
                {
                    string pk = rx.Substring(sp + 1, ep - sp - 1);
                    rx = rx.Substring(ep + 1);
                    if (pk.Length >= 2)
                    {
                        lock (m_lock)
                        {
                            Handle(pk.Substring(0, 2), pk.Substring(2));
                        }
                    }
                }
            }
        }

        private static void ResetRegs()
        {
            foreach (string reg in C_RESET_REGS.Split(' '))
            {
                m_regs[reg.Substring(0, 2)] = Convert.ToByte(reg.Substring(3, 2), 16);
            }
        }

        private static bool Powered
        {
            get { return (m_relay & (RELAY_VDD | RELAY_I2C)) == (RELAY_VDD | RELAY_I2C); }
        }

        private static void Send(string cmd, string data)
        {
            byte[] b = Encoding.ASCII.GetBytes("$" + cmd + data + "#");
            m_out.Write(b, 0, b.Length);
            m_out.Flush();
        }

        private static void Handle(string cmd, string data)
        {
            switch (cmd)
            {
                case "HR": Send(cmd, m_relay.ToString("X2")); break;
                case "HW": m_relay = (Convert.ToInt32(data, 16) & 0x0F) | NEW_JIG; Send(cmd, m_relay.ToString("X2")); break;
                case "FV": Send(cmd, "V2.10" + "20250314" + "TQ12"); break;
                case "LV": Send(cmd, "V1.03" + "20250101"); break;
                case "IW": m_i2cSpeed = Convert.ToInt32(data, 16); Send(cmd, m_i2cSpeed.ToString("X4")); break;
                case "IR": Send(cmd, m_i2cSpeed.ToString("X4")); break;
                case "MW": m_monInterval = Convert.ToInt32(data, 16); Send(cmd, m_monInterval.ToString("X4")); break;
                case "MR": Send(cmd, m_monInterval.ToString("X4")); break;
                case "CW": m_chipId = Convert.ToByte(data, 16); Send(cmd, m_chipId.ToString("X2")); break;
                case "CR": Send(cmd, m_chipId.ToString("X2")); break;
                case "MT": m_touchOn = data == "1"; break;
                case "MP": m_percentOn = data == "1"; break;
                case "RW": Send(cmd, WriteRegs(data) ? "S" : "F"); break;
                case "RR":
                case "RB":
                case "RS":
                    // 전원이 없는 IC는 응답하지 않는다.
                    if (Powered) Send(cmd, ReadRegs(data));
                    break;
                case "RT":
                    if (Powered)
                    {
                        ResetRegs();
                        Send(cmd, "S");
                    }
                    break;
            }
        }

        private static string ReadRegs(string data)
        {
            int cnt = 0;
            string pairs = "";
            for (int i = 2; i + 2 <= data.Length; i += 2)
            {
                string addr = data.Substring(i, 2);
                if (m_regs.ContainsKey(addr))
                {
                    cnt++;
                    pairs += addr + m_regs[addr].ToString("X2");
                }
            }
            return cnt.ToString("X2") + pairs;
        }

        private static bool WriteRegs(string data)
        {
            int cnt = Convert.ToInt32(data.Substring(0, 2), 16);
            if (!Powered || data.Length != 2 + cnt * 4)
            {
                return false;
            }

            var pairs = Enumerable.Range(0, cnt).Select(i => data.Substring(2 + i * 4, 4)).ToList();
            if (pairs.Any(p => !m_regs.ContainsKey(p.Substring(0, 2))))
            {
                return false;   // IC에 없는 주소
            }
            foreach (string p in pairs)
            {
                m_regs[p.Substring(0, 2)] = Convert.ToByte(p.Substring(2, 2), 16);
            }
            return true;
        }

        private static string Per(double percent)
        {
            return ((int)Math.Round(percent * 81.92) & 0xFFFF).ToString("X4");
        }

        private static void Monitor()
        {
            for (int tick = 0; ; tick++)
            {
                Thread.Sleep(m_monInterval);
                lock (m_lock)
                {
                    if (!Powered || !(m_touchOn || m_percentOn))
                    {
                        continue;
                    }

                    int touchBits = 0;
                    string percents = "";
                    for (int ch = 0; ch <= 12; ch++)
                    {
                        int refCnt = 3000 + 20 * ch;
                        int senCnt = refCnt - (int)(3 + 3 * Math.Sin(tick * 0.3 + ch)) - (m_touched[ch] ? 90 : 0);
                        if (ch == 0)
                        {
                            percents += "00" + senCnt.ToString("X4") + refCnt.ToString("X4") + ";";
                            continue;
                        }

                        double senPer = senCnt / FULL_SCALE * 100;
                        double refPer = refCnt / FULL_SCALE * 100;
                        if (refPer - senPer >= m_regs[(ch + 1).ToString("X2")] * 0.1)
                        {
                            touchBits |= 1 << (ch - 1);
                        }
                        percents += ch.ToString("X2") + Per(senPer) + Per(refPer) + senCnt.ToString("X4") + ";";
                    }

                    if (m_touchOn)
                    {
                        Send("MT", touchBits.ToString("X4"));
                    }
                    if (m_percentOn)
                    {
                        foreach (string p in percents.TrimEnd(';').Split(';'))
                        {
                            Send("MP", p);
                        }
                    }
                }
            }
        }
    }
}
