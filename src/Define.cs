using Class.Data;
using System.Collections.Generic;

namespace LandeNix
{
    /// <summary>
    /// 프로그램 전체에서 공유하는 정의와 데이터
    /// </summary>
    static class Define
    {
        /// <summary>
        /// FormLogin builds its list from Enum.GetNames and casts the selected index back, so the
        /// declaration order is the list order.
        /// </summary>
        public enum LoginIds
        {
            Admin,
            Engineer,
            Test,
            Work
        }

        /// <summary>
        /// Set by FormMain.ProcTouchPercent: Touch when only touch monitoring runs, ALL when touch
        /// and percent both run.
        /// </summary>
        public enum MonDataDisplayTypes
        {
            None,
            Touch,
            ALL
        }

        /// <summary>
        /// 전역 변수
        /// </summary>
        public static class GV
        {
            public static bool gMonLogEnabled = false;
            /// <summary>
            /// The reply parser fills these, and the forms read them; FormChangeJigValue polls
            /// JigInfo to see the jig's answer.
            /// </summary>
            public static Relay Relay = new Relay();
            public static JigInfo JigInfo = new JigInfo();
        }

        public static FormMain FrmMain;
        public static FormLogin FrmLogin;
        public static FormChangeI2cSpeed FrmChangeI2cSpeed;
        public static FormChangeMonInterval FrmChangeMonInterval;

        /// <summary>
        /// Stays Admin until FormLogin stores the chosen ID.
        /// </summary>
        public static LoginIds LoginId = LoginIds.Admin;

        /// <summary>
        /// 수신한 문자열 큐 (serialPort -> ReceiveThread)
        /// </summary>
        public static Queue<string> RecvDataQue = new Queue<string>();
        /// <summary>
        /// 수신한 패킷 큐 (ReceiveThread -> FormMain)
        /// </summary>
        public static Queue<Packet> RpkQue = new Queue<Packet>();

        /// <summary>
        /// Channel data with index 0 for DM and 1 to 12 for CH1 to CH12, matching the rows of the
        /// touch grid.
        /// </summary>
        public static MonitorData MonData = new MonitorData();
        /// <summary>
        /// Created by FormLogin before FormMain opens; FormMain_Load already reads it.
        /// </summary>
        public static RegisterController RegControl;

        public static string ChipId = "";
        public static string ComPort = "";

        /// <summary>
        /// 채널별 Threshold(%). 0 : DM, 1 ~ 12 : CH1 ~ CH12
        /// </summary>
        public static double[] Threshold = new double[13];

        /// <summary>
        /// Re-derived from the touch and percent buttons on every ProcTouchPercent call.
        /// </summary>
        public static MonDataDisplayTypes MonDataDisplay = MonDataDisplayTypes.None;
    }
}
