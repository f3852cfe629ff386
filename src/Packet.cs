/*
 * Builds outgoing jig command strings and parses one received frame into a kind plus fields. To
 * send, a Kind is mapped to its two-letter command through C_DIC_CMD and wrapped with the data
 * between '$' and '#'. On receipt, the constructor checks the framing, finds the kind by its
 * command, keeps the text between the command and '#' as Data, and lets Parse validate it. Several
 * kinds also push parsed values into shared state in Define, so constructing a packet has side
 * effects.
 */
using System;
using System.Collections.Generic;

namespace LandeNix
{
    /// <summary>
    /// 지그와 주고받는 패킷 : '$' + 명령(2자) + 데이터 + '#'
    /// 레지스터, 칩ID, 릴레이, 속도 데이터는 16진수 문자열이다.
    /// </summary>
    class Packet
    {
        public enum Kinds
        {
            None,
            RegRead,
            RegWrite,
            RegSingleRead,
            RegReadBaseInfo,
            RegReadChipId,
            RegWriteChipId,
            RegSwReset,
            RegMonTouch,
            RegMonPercent,
            HwReadRelayStatus,
            HwSetRelayStatus,
            HwReadJigFwVer,
            HwReadJigLibVer,
            HwReadI2cSpeed,
            HwSetI2cSpeed,
            HwReadMonInterval,
            HwSetMonInterval
        }

        /// <summary>
        /// 종류별 명령. 릴레이 상태 읽기만 "HR"을 포함한다. (FormMain.SendData 로그 제외)
        /// </summary>
        private static readonly Dictionary<Kinds, string> C_DIC_CMD = new Dictionary<Kinds, string>()
        {
            { Kinds.RegRead, "RR" }, { Kinds.RegWrite, "RW" }, { Kinds.RegSingleRead, "RS" },
            { Kinds.RegReadBaseInfo, "RB" }, { Kinds.RegReadChipId, "CR" }, { Kinds.RegWriteChipId, "CW" },
            { Kinds.RegSwReset, "RT" }, { Kinds.RegMonTouch, "MT" }, { Kinds.RegMonPercent, "MP" },
            { Kinds.HwReadRelayStatus, "HR" }, { Kinds.HwSetRelayStatus, "HW" }, { Kinds.HwReadJigFwVer, "FV" },
            { Kinds.HwReadJigLibVer, "LV" }, { Kinds.HwReadI2cSpeed, "IR" }, { Kinds.HwSetI2cSpeed, "IW" },
            { Kinds.HwReadMonInterval, "MR" }, { Kinds.HwSetMonInterval, "MW" }
        };

        /// <summary>
        /// True only when framing, command and payload all pass the checks; it stays false for bad
        /// framing.
        /// </summary>
        public bool IsPacket { get; private set; }
        public Kinds Kind { get; private set; }
        public string Data { get; private set; }
        public int RCount { get; private set; }
        public string RegData { get; private set; }
        public string Succ { get; private set; }
        public string ChipID { get; private set; }
        public string FWTargetIC { get; private set; }
        public string FWVersion { get; private set; }
        public string FWMakeDate { get; private set; }
        public string JigLibVer { get; private set; }

        public static string GetSendPacketString(Kinds kind)
        {
            return GetSendPacketString(kind, "");
        }

        public static string GetSendPacketString(Kinds kind, string data)
        {
            // Throws KeyNotFoundException for Kinds.None, which has no command; e.g.
            // (HwSetI2cSpeed, "0190") gives "$IW0190#".
            return "$" + C_DIC_CMD[kind] + data + "#";
        }

        /// <summary>
        /// 모니터링 시작(1) / 정지(0)
        /// </summary>
        public static string GetSendPacketString(Kinds kind, bool start)
        {
            return GetSendPacketString(kind, start ? "1" : "0");
        }

        /// <summary>
        /// 수신한 패킷 하나('$' ~ '#')를 해석한다. 해석한 값은 읽는 곳(Define)에 넘긴다.
        /// </summary>
        public Packet(string str)
        {
            Kind = Kinds.None;
            // Four characters is the shortest possible frame: '$', two command letters and '#'.
            // Anything shorter or not framed this way leaves Kind as None and IsPacket false.
            if (str.Length < 4 || str[0] != '$' || str[str.Length - 1] != '#')
            {
                return;
            }

            // An unknown command leaves Kind as None, which Parse rejects.
            foreach (var item in C_DIC_CMD)
            {
                if (item.Value == str.Substring(1, 2))
                {
                    Kind = item.Key;
                }
            }
            // Strips the '$', the command and the '#'; e.g. "$CR58#" gives Data "58".
            Data = str.Substring(3, str.Length - 4);

            try
            {
                // Exceptions such as bad hex or a Data too short for Substring count as an invalid
                // packet instead of escaping the constructor.
                IsPacket = Parse();
            }
            catch (Exception)
            {
                IsPacket = false;
            }
        }

        private bool Parse()
        {
            switch (Kind)
            {
                case Kinds.RegRead:
                case Kinds.RegReadBaseInfo:
                case Kinds.RegSingleRead:
                    // 개수(2) + (주소(2) + 값(2)) * 개수
                    RCount = Convert.ToInt32(Data.Substring(0, 2), 16);
                    RegData = Data.Substring(2);
                    // E.g. Data "020E211F01" has count 02 and RegData "0E211F01", whose 8
                    // characters equal 2 × 4, so the packet passes.
                    if (RegData.Length != RCount * 4)
                    {
                        return false;
                    }
                    // A single read also stores its first address and value in the register
                    // controller.
                    if (Kind == Kinds.RegSingleRead)
                    {
                        Define.RegControl.OneByteAddr = RegData.Substring(0, 2);
                        Define.RegControl.OneByteVal = RegData.Substring(2, 2);
                    }
                    return true;

                case Kinds.RegWrite:
                case Kinds.RegSwReset:
                    Succ = Data;    // S : 성공, F : 실패
                    // Any other reply, e.g. an empty one, is rejected.
                    return Succ == "S" || Succ == "F";

                case Kinds.RegReadChipId:
                case Kinds.RegWriteChipId:
                    // Passing the value through a byte makes anything above FF throw and turns
                    // lowercase hex into uppercase, e.g. "a" becomes "0A".
                    ChipID = Convert.ToByte(Data, 16).ToString("X2");
                    return true;

                case Kinds.RegMonTouch:
                    // Parsed only to check that Data is valid 16-bit hex; the value itself is
                    // discarded.
                    Convert.ToInt16(Data, 16);
                    return true;

                case Kinds.RegMonPercent:
                    // 채널(2) + DM : SenCnt(4) RefCnt(4), CH : SenPer(4) RefPer(4) SenCnt(4)
                    int ch = Convert.ToInt32(Data.Substring(0, 2), 16);
                    // Channel 0 carries two counts, 2 + 4 + 4 = 10 characters, and channels 1–12
                    // carry three values, 2 + 12 = 14 characters; e.g. "0C" followed by twelve hex
                    // digits is valid, while channel 0D is rejected.
                    return ch <= 12 && Data.Length == (ch == 0 ? 10 : 14);

                case Kinds.HwReadRelayStatus:
                case Kinds.HwSetRelayStatus:
                    Define.GV.Relay.Set(Data);
                    return true;

                case Kinds.HwReadJigFwVer:
                    // 버전(5) + 날짜(8) + 대상 IC
                    Define.GV.JigInfo.SetFWInfo(Data);
                    // These fields copy whatever JigInfo holds after SetFWInfo.
                    FWVersion = Define.GV.JigInfo.Version;
                    FWMakeDate = Define.GV.JigInfo.MakeDate;
                    FWTargetIC = Define.GV.JigInfo.TargetIC;
                    return true;

                case Kinds.HwReadJigLibVer:
                    // 버전(5) + 날짜(8)
                    Define.GV.JigInfo.SetFWLibInfo(Data);
                    JigLibVer = Define.GV.JigInfo.LibVersion;
                    return true;

                case Kinds.HwReadI2cSpeed:
                case Kinds.HwSetI2cSpeed:
                    Define.GV.JigInfo.SetJigI2cSpeed(Data);
                    return true;

                case Kinds.HwReadMonInterval:
                case Kinds.HwSetMonInterval:
                    Define.GV.JigInfo.SetMonDataUpSpeed(Data);
                    return true;
            }
            // Reached only for Kind None, i.e. an unknown command.
            return false;
        }
    }
}
