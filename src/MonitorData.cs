/*
 * Keeps 13 ChannelData entries, each paired with a details log at the same index. Index 0 is the
 * DM channel and 1–12 are the numbered channels. SetPercent and SetTouch take hex strings, update
 * the matching channels, and, when monitor logging is enabled, append a line to the details or
 * touch log. The constructor builds admin-style headers. SetLogHeaderText rewrites them for the
 * current login so the header columns match the lines SetPercent writes.
 */
using PelneMex;
using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace LandeNix
{
    class MonitorData
    {
        /// <summary>
        /// One DM channel plus twelve numbered channels. The list, the log array and both loops all
        /// depend on this count.
        /// </summary>
        const int MAX_COUNT_CH = 13;

        private List<ChannelData> m_listChData = new List<ChannelData>();
        private MonitoringLog[] m_detailsLog = new MonitoringLog[MAX_COUNT_CH];
        private MonitoringLog m_touchLog = new MonitoringLog();

        public List<ChannelData> ListChData { get { return m_listChData; } set { m_listChData = value; } }

        public MonitorData()
        {
            m_touchLog.Path = Application.StartupPath + @"\log\touch\";
            m_touchLog.PrefixFileName = @"TOUCH_OUTPUT";

            for (int i = 0; i < MAX_COUNT_CH; i++)
            {
                m_listChData.Add(new ChannelData(i));

                m_detailsLog[i] = new MonitoringLog();
                m_detailsLog[i].Path = Application.StartupPath + @"\log\details\";

                if (i == 0)
                {
                    m_detailsLog[i].PrefixFileName = @"DETAILS_CH_DM";
                    m_detailsLog[i].HeaderText += " DIFF_PER(%) SEN_CNT REF_CNT";

                }
                else
                {
                    // The touch log gets one column per numbered channel, giving " CH1" through "
                    // CH12".
                    m_touchLog.HeaderText += string.Format(" CH{0}", i);

                    m_detailsLog[i].PrefixFileName = string.Format(@"DETAILS_CH_{0}", i.ToString());
                    m_detailsLog[i].HeaderText += " DIFF_PER(%) SEN_CNT SEN_PER(%) REF_PER(%)";
                }
            }
        }

        /** DETAILS모니터링 로그인 타입에 따라 컬럼 변경된다.*/
        public void SetLogHeaderText()
        {
            // Reset first because the loop appends. Without it, repeated calls would duplicate the
            // CH columns.
            m_touchLog.HeaderText = "";
            for (int i = 0; i < MAX_COUNT_CH; i++)
            {
                if (i == 0)
                {
                    m_detailsLog[i].PrefixFileName = @"DETAILS_CH_DM";
                    // Admins get the count columns. Everyone else logs only the diff percent,
                    // which matches the two branches in SetPercent.
                    if (Define.LoginId == Define.LoginIds.Admin)
                    {
                        m_detailsLog[i].HeaderText = " DIFF_PER(%) SEN_CNT REF_CNT";
                    }
                    else
                    {
                        m_detailsLog[i].HeaderText = " DIFF_PER(%)";
                    }
                    continue;
                }

                m_touchLog.HeaderText += string.Format(" CH{0}", i);

                m_detailsLog[i].PrefixFileName = string.Format(@"DETAILS_CH_{0}", i.ToString());
                if (Define.LoginId == Define.LoginIds.Admin)
                {
                    m_detailsLog[i].HeaderText = " DIFF_PER(%) SEN_CNT SEN_PER(%) REF_PER(%)";
                }
                else
                {
                    m_detailsLog[i].HeaderText = " DIFF_PER(%)";
                }
            }
        }

        public void Clear()
        {
            for (int i = 0; i < MAX_COUNT_CH; i++)
            {
                m_listChData[i].Clear();
            }
        }

        public void ClearTouch()
        {
            for (int i = 0; i < MAX_COUNT_CH; i++)
            {
                m_listChData[i].ClearTouch();
            }
        }

        public void ClearPercent()
        {
            for (int i = 0; i < MAX_COUNT_CH; i++)
            {
                m_listChData[i].ClearPercent();
            }
        }

        /**
         * String 으로 들어온 주소/percent 값을 설정한다.
         * @param str string형식의 percent 변경값
         */
        public void SetPercent(string str)
        {
            // The first two hex characters pick the channel, and the rest is the payload. For
            // example, "03..." updates channel 3. An index above 12 makes the list indexer throw
            // ArgumentOutOfRangeException.
            int idx = Convert.ToInt16(str.Substring(0, 2), 16);    //0x00 : DM, 0x01 ~ 0x0C : CH_1 ~ ch_12
            string data = str.Substring(2);

            // The ChannelData picks the count or percent parser from its own channel number.
            m_listChData[idx].SetPercent(data);

            if (Define.GV.gMonLogEnabled == true)
            {
                string strLogger;

                // The column set must match the header chosen by SetLogHeaderText for the same
                // login.
                if (Define.LoginId == Define.LoginIds.Admin)
                {
                    if (idx == 0)
                    {
                        strLogger = string.Format(" {0} {1} {2}", m_listChData[idx].Percent.ToString("F2"), m_listChData[idx].SenCnt.ToString(), m_listChData[idx].RefCnt.ToString());
                    }
                    else
                    {
                        strLogger = string.Format(" {0} {1} {2} {3}", m_listChData[idx].Percent.ToString("F2"), m_listChData[idx].SenCnt.ToString(), m_listChData[idx].SenPer.ToString("F2"), m_listChData[idx].RefPer.ToString("F2"));
                    }
                }
                else
                {
                    if (idx == 0)
                    {
                        strLogger = string.Format(" {0:F2}", m_listChData[idx].Percent);
                    }
                    else
                    {
                        strLogger = string.Format(" {0:F2}", m_listChData[idx].Percent);
                    }
                }
                m_detailsLog[idx].Print(strLogger);
            }
        }

        public ChannelData GetData(int channel)
        {
            // There is no range check, so channel must be 0–12.
            return m_listChData[channel];
        }

        private static Dictionary<string, int> C_DIC_CHANNEL_IDX = new Dictionary<string, int>()
        {
            {"020000",  20 },{"040000",  0 },{"080000",  1 },{"100000",  2 },{"200000",  3 },
            {"400000",  4 },{"800000",  5 },{"000100",  6 },{"000400",  7 },{"000800",  8 },
            {"001000",  9 },{"002000", 10 },{"004000", 11 },{"008000", 12 },{"000001", 13 },
            {"000002", 14 },{"000004", 15 },{"000008", 16 },{"000010", 17 },{"000020", 18 },
            {"000040", 19 },
        };

        public void SetTouch(string touchStr)
        {
            // The touch mask is parsed as a signed 16-bit hex value.
            short val = Convert.ToInt16(touchStr, 16);

            bool[] chkTouch = new Boolean[12];

            // Function.IntToBinArr fills 12 flags from the mask.
            Function.IntToBinArr(val, chkTouch, 12);

            for (int i = 1; i < MAX_COUNT_CH; i++)
            {
                // Flag i-1 goes to channel i, so channel 0 (DM) never gets a touch state here.
                m_listChData[i].Touch = chkTouch[i - 1];
            }

            if (Define.GV.gMonLogEnabled == true)
            {
                string strLogger = "";
                for (int i = 1; i < MAX_COUNT_CH; i++)
                {
                    // One " 0" or " 1" column per channel 1–12, in the same order as the " CHn"
                    // header.
                    strLogger += m_listChData[i].Touch ? " 1" : " 0";
                }
                m_touchLog.Print(strLogger);
            }
        }
    }
}
