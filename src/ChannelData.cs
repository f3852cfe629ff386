/*
 * Holds one channel's touch flag and its latest measurement, parsed from hex text. The constructor
 * fixes the channel number, and that number chooses the parser in SetPercent. Channel 0 reads raw
 * sensing and reference counts and computes the percent from them. Every other channel reads
 * signed percent words and takes their difference.
 */
using System;

namespace LandeNix
{
    class ChannelData
    {
        private int m_iCh;
        private bool m_bTouch;
        private int m_iSenCnt;
        private int m_iRefCnt;
        private float m_fSenPer;
        private float m_fRefPer;
        private float m_fPercent;

        public bool Touch
        {
            get { return m_bTouch; }
            set { m_bTouch = value; }
        }

        public int SenCnt
        {
            get { return m_iSenCnt; }
        }

        public int RefCnt
        {
            get { return m_iRefCnt; }
        }
        public float SenPer
        {
            get { return m_fSenPer; }
        }

        public float RefPer
        {
            get { return m_fRefPer; }
        }

        public float Percent
        {
            get { return m_fPercent;}
        }

        public ChannelData(int ch)
        {
            // Zeroes every value before the channel number is stored.
            this.Clear();
            m_iCh = ch;
        }

        public void Clear()
        {
            ClearPercent();
            ClearTouch();
        }

        public void ClearTouch()
        {
            m_bTouch = false;
        }

        public void ClearPercent()
        {
            m_iSenCnt = 0;
            m_iRefCnt = 0;
            m_fSenPer = 0;
            m_fRefPer = 0;
            m_fPercent = 0;
        }

        public void SetPercent(string data)
        {
            if (m_iCh == 0)
            {
                SetPercent_CR(data);
            }
            else
            {
                SetPercent_CS(data);
            }
        }

        private void SetPercent_CR(string data)
        {
            // Convert.ToInt16 with base 16 reads four hex digits as a signed 16-bit value, so
            // "8000" to "FFFF" come out negative.
            m_iSenCnt = Convert.ToInt16(data.Substring(0, 4), 16);    // Sensing Register Data 저장
            m_iRefCnt = Convert.ToInt16(data.Substring(4, 4), 16);    // Reference Register Data 저장
            // Casting to float before dividing avoids integer division. For example, sensing
            // 0x0300=768 and reference 0x0400=1024 give (1024-768)/1024*100 = 25.0. A reference of
            // 0 gives infinity or NaN, not an exception.
            m_fPercent = (float)(m_iRefCnt - m_iSenCnt) / m_iRefCnt * 100.0f;
        }

        private void SetPercent_CS(string data)
        {
            m_fSenPer = SetStrToPer(data.Substring(0, 4));            // Sensing Percent 데이터 저장
            m_fRefPer = SetStrToPer(data.Substring(4, 4));            // Reference Percent 데이터 저장
            // The payload needs at least 12 characters, or Substring throws.
            m_iSenCnt = Convert.ToInt16(data.Substring(8, 4), 16);    // Sensing Register Data
            m_fPercent = m_fRefPer - m_fSenPer;            // Diff값 저장
        }

        public float SetStrToPer(string data)
        {
            int hd = Convert.ToInt16(data, 16);

            if (hd > Math.Pow(2, 15))
            {
                hd = -((int)Math.Pow(2, 16) - hd);
            }
            // Scales so that 8192 counts give 100. For example, "2000" gives 100.0 and "1000"
            // gives 50.0.
            return hd / 81.92f;
        }
    }
}
