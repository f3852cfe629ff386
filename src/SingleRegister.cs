using System;

namespace LandeNix
{
    /// <summary>
    /// 레지스터 하나의 정보와 값
    /// </summary>
    class SingleRegister
    {
        /// <summary>
        /// Exposed through Value as two uppercase hex digits, so 10 reads as "0A".
        /// </summary>
        private byte m_iValue;

        public string Addr { get; private set; }
        public string RegName { get; private set; }
        /// <summary>
        /// Admin 모드에서만 다루는 레지스터인지 여부
        /// </summary>
        public bool AdminOnly { get; private set; }
        /// <summary>
        /// 사용자가 값을 바꾸지 않고 IC의 값을 유지하는 레지스터인지 여부
        /// </summary>
        public bool IsPreserve { get; private set; }
        /// <summary>
        /// 비트 이름. index 0 이 bit 7
        /// </summary>
        public string[] BitName { get; private set; }
        /// <summary>
        /// 비트 사용 여부. index 0 이 bit 7
        /// </summary>
        public bool[] BitEnabled { get; set; }

        /// <summary>
        /// 값 (16진수 두 자리)
        /// </summary>
        public string Value
        {
            get { return m_iValue.ToString("X2"); }
        }

        public SingleRegister(string addr, bool adminOnly, bool isPreserve, string name,
            string bit7, string bit6, string bit5, string bit4, string bit3, string bit2, string bit1, string bit0)
        {
            Addr = addr;
            AdminOnly = adminOnly;
            IsPreserve = isPreserve;
            RegName = name;
            BitName = new string[] { bit7, bit6, bit5, bit4, bit3, bit2, bit1, bit0 };
            BitEnabled = new bool[] { true, true, true, true, true, true, true, true };
        }

        /// <summary>
        /// 레지스터 표에 없는 주소의 레지스터
        /// </summary>
        public SingleRegister(string addr, string value)
            : this(addr, false, false, "", "", "", "", "", "", "", "", "")
        {
            ForceSetVal(value);
        }

        /// <summary>
        /// 사용자가 바꾼 값을 세팅한다.
        /// Preserve 레지스터는 바꾸지 않고, 사용하지 않는 비트는 현재 값을 유지한다.
        /// </summary>
        public void SetVal(string value)
        {
            // Preserve registers ignore user edits entirely, and only ForceSetVal changes them.
            if (IsPreserve)
            {
                return;
            }

            int mask = 0;
            for (int i = 0; i < 8; i++)
            {
                if (BitEnabled[i])
                {
                    mask |= 1 << (7 - i);
                }
            }
            // Disabled bits keep their old value. With mask 0x1F, old 0xE5 and value "0A", the
            // result is 0xE0 | 0x0A = 0xEA. Any bits of value above 0xFF are dropped by the mask.
            m_iValue = (byte)((m_iValue & ~mask) | (Convert.ToInt32(value, 16) & mask));
        }

        /// <summary>
        /// IC에서 읽은 값(또는 파일의 값)을 그대로 세팅한다.
        /// </summary>
        public void ForceSetVal(string value)
        {
            // Text above "FF" throws OverflowException, and text that is not hex throws
            // FormatException.
            m_iValue = Convert.ToByte(value, 16);
        }
    }
}
