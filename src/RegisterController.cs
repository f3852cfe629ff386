/*
 * Keeps a table of registers keyed by two-character uppercase hex address strings, each holding a
 * name, eight bit names and two flags, and converts it to and from instruction and file text. The
 * constructor fills the table, then applies non-Admin bit masks and counts the registers, so the
 * stored counts reflect only that moment. Incoming values pass through SetVal or SetVals into the
 * SingleRegister entries. Outgoing strings are built by GetWriteStr, GetReadStr and
 * GetFileSaveStr, each walking the same dictionary. The active login is read from Define.LoginId
 * wherever it changes behaviour.
 */
using ADLib;
using System.Collections.Generic;
using System;

namespace LandeNix
{
    /// <summary>
    /// 레지스터 컨트롤러
    /// </summary>
    class RegisterController
    {
        /// <summary>
        /// Admin 모드에서만 다루는 레지스터의 개수
        /// </summary>
        private int m_iAdminRegCnt = 0;
        /// <summary>
        /// 전체 레지스터 개수
        /// </summary>
        private int m_iTotalRegCnt = 0;

        /// <summary>
        /// 주소와 레지스터 정보가 담긴 딕셔너리
        /// </summary>
        private Dictionary<string, SingleRegister> m_dicReg = new Dictionary<string, SingleRegister>();

        /// <summary>
        /// 데이터
        /// </summary>
        public Dictionary<String, SingleRegister> Datas
        {
            // Returns the live dictionary itself, so a caller that adds or removes entries changes
            // this controller's state, and TotalRegCnt will not follow.
            get { return m_dicReg; }
        }
        /// <summary>
        /// 1바이트 명령어의 주소
        /// </summary>
        public String OneByteAddr { get; set; }
        /// <summary>
        /// 1바이트 명령어의 값
        /// </summary>
        public String OneByteVal { get; set; }

        public int TotalRegCnt
        {
            // Set once in the constructor; registers added later by SetVals are not counted here.
            get { return m_iTotalRegCnt; }
        }

        /// <summary>
        /// 생성자
        /// </summary>
        public RegisterController()
        {
            // Every key must equal the address passed as the first argument, in uppercase, because
            // SetVals and HasRegister match exact strings. The eight bit names run from the
            // highest bit to the lowest, as the [4]..[0] suffixes show, and "" marks an unnamed
            // bit. The second flag is false in every entry of this table.
            m_dicReg["02"] = new SingleRegister("02", false, false, "SENSITIVITY1", "", "", "", "Sensitivity_CS01[4]", "Sensitivity_CS01[3]", "Sensitivity_CS01[2]", "Sensitivity_CS01[1]", "Sensitivity_CS01[0]");
            m_dicReg["03"] = new SingleRegister("03", false, false, "SENSITIVITY2", "", "", "", "Sensitivity_CS02[4]", "Sensitivity_CS02[3]", "Sensitivity_CS02[2]", "Sensitivity_CS02[1]", "Sensitivity_CS02[0]");
            m_dicReg["04"] = new SingleRegister("04", false, false, "SENSITIVITY3", "", "", "", "Sensitivity_CS03[4]", "Sensitivity_CS03[3]", "Sensitivity_CS03[2]", "Sensitivity_CS03[1]", "Sensitivity_CS03[0]");
            m_dicReg["05"] = new SingleRegister("05", false, false, "SENSITIVITY4", "", "", "", "Sensitivity_CS04[4]", "Sensitivity_CS04[3]", "Sensitivity_CS04[2]", "Sensitivity_CS04[1]", "Sensitivity_CS04[0]");
            m_dicReg["06"] = new SingleRegister("06", false, false, "SENSITIVITY5", "", "", "", "Sensitivity_CS05[4]", "Sensitivity_CS05[3]", "Sensitivity_CS05[2]", "Sensitivity_CS05[1]", "Sensitivity_CS05[0]");
            m_dicReg["07"] = new SingleRegister("07", false, false, "SENSITIVITY6", "", "", "", "Sensitivity_CS06[4]", "Sensitivity_CS06[3]", "Sensitivity_CS06[2]", "Sensitivity_CS06[1]", "Sensitivity_CS06[0]");
            m_dicReg["08"] = new SingleRegister("08", false, false, "SENSITIVITY7", "", "", "", "Sensitivity_CS07[4]", "Sensitivity_CS07[3]", "Sensitivity_CS07[2]", "Sensitivity_CS07[1]", "Sensitivity_CS07[0]");
            m_dicReg["09"] = new SingleRegister("09", false, false, "SENSITIVITY8", "", "", "", "Sensitivity_CS08[4]", "Sensitivity_CS08[3]", "Sensitivity_CS08[2]", "Sensitivity_CS08[1]", "Sensitivity_CS08[0]");
            m_dicReg["0A"] = new SingleRegister("0A", false, false, "SENSITIVITY9", "", "", "", "Sensitivity_CS09[4]", "Sensitivity_CS09[3]", "Sensitivity_CS09[2]", "Sensitivity_CS09[1]", "Sensitivity_CS09[0]");
            m_dicReg["0B"] = new SingleRegister("0B", false, false, "SENSITIVITY10", "", "", "", "Sensitivity_CS10[4]", "Sensitivity_CS10[3]", "Sensitivity_CS10[2]", "Sensitivity_CS10[1]", "Sensitivity_CS10[0]");
            m_dicReg["0C"] = new SingleRegister("0C", false, false, "SENSITIVITY11", "", "", "", "Sensitivity_CS11[4]", "Sensitivity_CS11[3]", "Sensitivity_CS11[2]", "Sensitivity_CS11[1]", "Sensitivity_CS11[0]");
            m_dicReg["0D"] = new SingleRegister("0D", false, false, "SENSITIVITY12", "", "", "", "Sensitivity_CS12[4]", "Sensitivity_CS12[3]", "Sensitivity_CS12[2]", "Sensitivity_CS12[1]", "Sensitivity_CS12[0]");
            // Unlike the sensitivity registers, this one mixes single-bit switches and multi-bit
            // fields in one byte; the "" at the fifth position is the only unnamed bit.
            m_dicReg["0E"] = new SingleRegister("0E", false, false, "CTRL1", "BFMode", "FTC[1]", "FTC[0]", "SingleMode", "", "RTC[2]", "RTC[1]", "RTC[0]");
            m_dicReg["0F"] = new SingleRegister("0F", false, false, "CTRL2", "", "CDisTimeOpt", "CSImpSel", "MFMMode", "SWReset", "Sleep", "FastRespMode", "FastRespEn");

            // The twelve channel-reset bits are split over two addresses: bits 0–7 here and bits
            // 8–11 in the low half of 13. CAL_HOLD1/2 use the same split.
            m_dicReg["12"] = new SingleRegister("12", false, false, "CH_RST1", "CHRst_CS[7]", "CHRst_CS[6]", "CHRst_CS[5]", "CHRst_CS[4]", "CHRst_CS[3]", "CHRst_CS[2]", "CHRst_CS[1]", "CHRst_CS[0]");
            m_dicReg["13"] = new SingleRegister("13", false, false, "CH_RST2", "", "", "", "", "CHRst_CS[11]", "CHRst_CS[10]", "CHRst_CS[9]", "CHRst_CS[8]");
            m_dicReg["14"] = new SingleRegister("14", false, false, "CAL_HOLD1", "CalHold_CS[7]", "CalHold_CS[6]", "CalHold_CS[5]", "CalHold_CS[4]", "CalHold_CS[3]", "CalHold_CS[2]", "CalHold_CS[1]", "CalHold_CS[0]");
            m_dicReg["15"] = new SingleRegister("15", false, false, "CAL_HOLD2", "", "", "", "", "CalHold_CS[11]", "CalHold_CS[10]", "CalHold_CS[9]", "CalHold_CS[8]");

            // From here on, most entries pass true as the first flag, which is what the
            // constructor's AdminOnly count picks up if that flag maps to AdminOnly.
            m_dicReg["16"] = new SingleRegister("16", true, false, "CTRL3", "", "HalfDLatchEn", "HalfSenMode", "HalfSenEn", "", "", "STBSenMode", "STBSenEn");

            m_dicReg["17"] = new SingleRegister("17", true, false, "MODE_SSTVT1", "Sstvt_H_CS02[3]", "Sstvt_H_CS02[2]", "Sstvt_H_CS02[1]", "Sstvt_H_CS02[0]", "Sstvt_H_CS01[3]", "Sstvt_H_CS01[2]", "Sstvt_H_CS01[1]", "Sstvt_H_CS01[0]");
            m_dicReg["18"] = new SingleRegister("18", true, false, "MODE_SSTVT2", "Sstvt_H_CS04[3]", "Sstvt_H_CS04[2]", "Sstvt_H_CS04[1]", "Sstvt_H_CS04[0]", "Sstvt_H_CS03[3]", "Sstvt_H_CS03[2]", "Sstvt_H_CS03[1]", "Sstvt_H_CS03[0]");
            m_dicReg["19"] = new SingleRegister("19", true, false, "MODE_SSTVT3", "Sstvt_H_CS06[3]", "Sstvt_H_CS06[2]", "Sstvt_H_CS06[1]", "Sstvt_H_CS06[0]", "Sstvt_H_CS05[3]", "Sstvt_H_CS05[2]", "Sstvt_H_CS05[1]", "Sstvt_H_CS05[0]");
            m_dicReg["1A"] = new SingleRegister("1A", true, false, "MODE_SSTVT4", "Sstvt_H_CS08[3]", "Sstvt_H_CS08[2]", "Sstvt_H_CS08[1]", "Sstvt_H_CS08[0]", "Sstvt_H_CS07[3]", "Sstvt_H_CS07[2]", "Sstvt_H_CS07[1]", "Sstvt_H_CS07[0]");
            m_dicReg["1B"] = new SingleRegister("1B", true, false, "MODE_SSTVT5", "Sstvt_H_CS10[3]", "Sstvt_H_CS10[2]", "Sstvt_H_CS10[1]", "Sstvt_H_CS10[0]", "Sstvt_H_CS09[3]", "Sstvt_H_CS09[2]", "Sstvt_H_CS09[1]", "Sstvt_H_CS09[0]");
            m_dicReg["1C"] = new SingleRegister("1C", true, false, "MODE_SSTVT6", "Sstvt_H_CS12[3]", "Sstvt_H_CS12[2]", "Sstvt_H_CS12[1]", "Sstvt_H_CS12[0]", "Sstvt_H_CS11[3]", "Sstvt_H_CS11[2]", "Sstvt_H_CS11[1]", "Sstvt_H_CS11[0]");
            m_dicReg["1D"] = new SingleRegister("1D", true, false, "MODE_SSTVT7", "", "", "", "", "", "Sstvt_H_CR[2]", "Sstvt_H_CR[1]", "Sstvt_H_CR[0]");

            // This entry has an empty register name, so GetRegisterName returns "" for "1F", just
            // as it does for an unknown address.
            m_dicReg["1F"] = new SingleRegister("1F", true, false, "", "", "", "", "", "", "", "gth_opt[1]", "gth_opt[0]");

            m_dicReg["27"] = new SingleRegister("27", true, false, "SEN_CLK_OPT", "", "", "CRCap", "Rshort(VDD_MODE)", "", "", "SenseClkOpt[1]", "SenseClkOpt[0]");

            m_dicReg["28"] = new SingleRegister("28", true, false, "CAP_CTRL", "CapCalAvgOpt[1]", "CapCalAvgOpt[0]", "AutoCalAvgOpt[1]", "AutoCalAvgOpt[0]", "CapCalWCR", "CapDiffResol[1]", "CapDiffResol[0]", "CapCalEn");
            m_dicReg["29"] = new SingleRegister("29", false, false, "ERR_PER", "ErrModeOpt", "ErrModeDisable", "ErrPercentOpt[1]", "ErrPercentOpt[0]", "", "", "", "");
            m_dicReg["2A"] = new SingleRegister("2A", false, false, "CR_CAL_SPD", "", "CRDnCalOpt[2]", "CRDnCalOpt[1]", "CRDnCalOpt[0]", "", "CRUpCalOpt[2]", "CRUpCalOpt[1]", "CRUpCalOpt[0]");
            m_dicReg["2B"] = new SingleRegister("2B", false, false, "CS_CAL_SPD", "", "CSDnCalOpt[2]", "CSDnCalOpt[1]", "CSDnCalOpt[0]", "", "CSUpCalOpt[2]", "CSUpCalOpt[1]", "CSUpCalOpt[0]");
            m_dicReg["2C"] = new SingleRegister("2C", false, false, "IDLE_TIME_CTRL", "", "", "SleepTimeOpt[1]", "SleepTimeOpt[0]", "FastCalMode", "FastBSOpt[1]", "FastBSOpt[0]", "FastBSEn");
            m_dicReg["2D"] = new SingleRegister("2D", true, false, "REGU_CTRL_LOCK", "reg_sel_acc_en", "vdrop_hold_en", "", "", "", "", "LOCK_REG_SEL[1]", "LOCK_REG_SEL[0]");
            m_dicReg["2E"] = new SingleRegister("2E", true, false, "REGU_CTRL", "", "", "", "", "", "", "", "reg_sel_opt");
            m_dicReg["2F"] = new SingleRegister("2F", true, false, "ANA_SEL", "ClkOutSel[3]", "ClkOutSel[2]", "ClkOutSel[1]", "ClkOutSel[0]", "", "CLK_TEST", "CompSel", "VrefSel");

            // CR_CAP_CTRL uses all eight bits as one field, CAP_SEL_CR[7..0], while
            // CS_CAP_CTRL1–12 below repeat the same layout for each channel.
            m_dicReg["30"] = new SingleRegister("30", true, false, "CR_CAP_CTRL","CAP_SEL_CR[7]", "CAP_SEL_CR[6]", "CAP_SEL_CR[5]", "CAP_SEL_CR[4]", "CAP_SEL_CR[3]", "CAP_SEL_CR[2]", "CAP_SEL_CR[1]", "CAP_SEL_CR[0]");
            m_dicReg["31"] = new SingleRegister("31", false, false, "CS_CAP_CTRL1", "CAP_SEL_CS1[7]", "CAP_SEL_CS1[6]", "CAP_SEL_CS1[5]", "CAP_SEL_CS1[4]", "CAP_SEL_CS1[3]", "CAP_SEL_CS1[2]", "CAP_SEL_CS1[1]", "CAP_SEL_CS1[0]");
            m_dicReg["32"] = new SingleRegister("32", false, false, "CS_CAP_CTRL2", "CAP_SEL_CS2[7]", "CAP_SEL_CS2[6]", "CAP_SEL_CS2[5]", "CAP_SEL_CS2[4]", "CAP_SEL_CS2[3]", "CAP_SEL_CS2[2]", "CAP_SEL_CS2[1]", "CAP_SEL_CS2[0]");
            m_dicReg["33"] = new SingleRegister("33", false, false, "CS_CAP_CTRL3", "CAP_SEL_CS3[7]", "CAP_SEL_CS3[6]", "CAP_SEL_CS3[5]", "CAP_SEL_CS3[4]", "CAP_SEL_CS3[3]", "CAP_SEL_CS3[2]", "CAP_SEL_CS3[1]", "CAP_SEL_CS3[0]");
            m_dicReg["34"] = new SingleRegister("34", false, false, "CS_CAP_CTRL4", "CAP_SEL_CS4[7]", "CAP_SEL_CS4[6]", "CAP_SEL_CS4[5]", "CAP_SEL_CS4[4]", "CAP_SEL_CS4[3]", "CAP_SEL_CS4[2]", "CAP_SEL_CS4[1]", "CAP_SEL_CS4[0]");
            m_dicReg["35"] = new SingleRegister("35", false, false, "CS_CAP_CTRL5", "CAP_SEL_CS5[7]", "CAP_SEL_CS5[6]", "CAP_SEL_CS5[5]", "CAP_SEL_CS5[4]", "CAP_SEL_CS5[3]", "CAP_SEL_CS5[2]", "CAP_SEL_CS5[1]", "CAP_SEL_CS5[0]");
            m_dicReg["36"] = new SingleRegister("36", false, false, "CS_CAP_CTRL6", "CAP_SEL_CS6[7]", "CAP_SEL_CS6[6]", "CAP_SEL_CS6[5]", "CAP_SEL_CS6[4]", "CAP_SEL_CS6[3]", "CAP_SEL_CS6[2]", "CAP_SEL_CS6[1]", "CAP_SEL_CS6[0]");
            m_dicReg["37"] = new SingleRegister("37", false, false, "CS_CAP_CTRL7", "CAP_SEL_CS7[7]", "CAP_SEL_CS7[6]", "CAP_SEL_CS7[5]", "CAP_SEL_CS7[4]", "CAP_SEL_CS7[3]", "CAP_SEL_CS7[2]", "CAP_SEL_CS7[1]", "CAP_SEL_CS7[0]");
            m_dicReg["38"] = new SingleRegister("38", false, false, "CS_CAP_CTRL8", "CAP_SEL_CS8[7]", "CAP_SEL_CS8[6]", "CAP_SEL_CS8[5]", "CAP_SEL_CS8[4]", "CAP_SEL_CS8[3]", "CAP_SEL_CS8[2]", "CAP_SEL_CS8[1]", "CAP_SEL_CS8[0]");
            m_dicReg["39"] = new SingleRegister("39", false, false, "CS_CAP_CTRL9", "CAP_SEL_CS9[7]", "CAP_SEL_CS9[6]", "CAP_SEL_CS9[5]", "CAP_SEL_CS9[4]", "CAP_SEL_CS9[3]", "CAP_SEL_CS9[2]", "CAP_SEL_CS9[1]", "CAP_SEL_CS9[0]");
            m_dicReg["3A"] = new SingleRegister("3A", false, false, "CS_CAP_CTRL10", "CAP_SEL_CS10[7]", "CAP_SEL_CS10[6]", "CAP_SEL_CS10[5]", "CAP_SEL_CS10[4]", "CAP_SEL_CS10[3]", "CAP_SEL_CS10[2]", "CAP_SEL_CS10[1]", "CAP_SEL_CS10[0]");
            m_dicReg["3B"] = new SingleRegister("3B", false, false, "CS_CAP_CTRL11", "CAP_SEL_CS11[7]", "CAP_SEL_CS11[6]", "CAP_SEL_CS11[5]", "CAP_SEL_CS11[4]", "CAP_SEL_CS11[3]", "CAP_SEL_CS11[2]", "CAP_SEL_CS11[1]", "CAP_SEL_CS11[0]");
            m_dicReg["3C"] = new SingleRegister("3C", false, false, "CS_CAP_CTRL12", "CAP_SEL_CS12[7]", "CAP_SEL_CS12[6]", "CAP_SEL_CS12[5]", "CAP_SEL_CS12[4]", "CAP_SEL_CS12[3]", "CAP_SEL_CS12[2]", "CAP_SEL_CS12[1]", "CAP_SEL_CS12[0]");

            m_dicReg["3D"] = new SingleRegister("3D", false, false, "V_THRES_CTRL1", "", "", "", "AUTO_VCON[4]", "AUTO_VCON[3]", "AUTO_VCON[2]", "AUTO_VCON[1]", "AUTO_VCON[0]");
            m_dicReg["3E"] = new SingleRegister("3E", false, false, "V_THRES_CTRL2", "", "", "", "INT_VCON[4]", "INT_VCON[3]", "INT_VCON[2]", "INT_VCON[1]", "INT_VCON[0]");
            m_dicReg["3F"] = new SingleRegister("3F", true, false, "V_THRES_CTRL3", "", "", "", "INT_VCON_HALF[4]", "INT_VCON_HALF[3]", "INT_VCON_HALF[2]", "INT_VCON_HALF[1]", "INT_VCON_HALF[0]");

            m_dicReg["40"] = new SingleRegister("40", true, false, "USR_CAP_CTRL", "", "", "", "", "", "", "rUsrCapAdj", "");

            m_dicReg["41"] = new SingleRegister("41", true, false, "RF_NOISE_CTRL1", "", "", "", "", "RFBFMode", "RFHoldMode", "RFDetMode", "RFDetectEn");
            m_dicReg["42"] = new SingleRegister("42", true, false, "RF_NOISE_CTRL2", "RFChNum[1]", "RFChNum[0]", "LowHighNum[1]", "LowHighNum[0]", "RFHoldTime[1]", "RFHoldTime[0]", "RFTimeOpt[1]", "RFTimeOpt[0]");
            m_dicReg["43"] = new SingleRegister("43", true, false, "RF_NOISE_CTRL3", "RFLowLimit[7]", "RFLowLimit[6]", "RFLowLimit[5]", "RFLowLimit[4]", "RFLowLimit[3]", "RFLowLimit[2]", "RFLowLimit[1]", "RFLowLimit[0]");
            m_dicReg["44"] = new SingleRegister("44", true, false, "RF_NOISE_CTRL4", "RFHighLimit[7]", "RFHighLimit[6]", "RFHighLimit[5]", "RFHighLimit[4]", "RFHighLimit[3]", "RFHighLimit[2]", "RFHighLimit[1]", "RFHighLimit[0]");
            m_dicReg["45"] = new SingleRegister("45", true, false, "RF_NOISE_CTRL5", "", "", "", "", "", "", "", "RFDetect2En");
            m_dicReg["46"] = new SingleRegister("46", true, false, "RF_NOISE_CTRL6", "RF2LowLimit[7]", "RF2LowLimit[6]", "RF2LowLimit[5]", "RF2LowLimit[4]", "RF2LowLimit[3]", "RF2LowLimit[2]", "RF2LowLimit[1]", "RF2LowLimit[0]");
            m_dicReg["47"] = new SingleRegister("47", true, false, "RF_NOISE_CTRL7", "RF2HighLimit[7]", "RF2HighLimit[6]", "RF2HighLimit[5]", "RF2HighLimit[4]", "RF2HighLimit[3]", "RF2HighLimit[2]", "RF2HighLimit[1]", "RF2HighLimit[0]");

            m_dicReg["48"] = new SingleRegister("48", true, false, "TEMP_CTRL1", "MaxTPDiff[7]", "MaxTPDiff[6]", "MaxTPDiff[5]", "MaxTPDiff[4]", "MaxTPDiff[3]", "MaxTPDiff[2]", "MaxTPDiff[1]", "MaxTPDiff[0]");

            m_dicReg["51"] = new SingleRegister("51", true, false, "TEST1", "RefTest2Sts", "RefTest2Result", "RefTestSts", "RefTestResult", "FBSCntTResult", "", "RefTest2Start", "RefTestStart");
            m_dicReg["52"] = new SingleRegister("52", true, false, "TEST2", "HRefTest2Sts", "HRefTest2Result", "HRefTestSts", "rSenTestResult", "5SecTestResult", "RFTestResult", "HRefTest2Start", "rSenTestStart");
            m_dicReg["53"] = new SingleRegister("53", true, false, "REF_TEST_DATA", "RefTestData[7]", "RefTestData[6]", "RefTestData[5]", "RefTestData[4]", "RefTestData[3]", "RefTestData[2]", "RefTestData[1]", "RefTestData[0]");
            m_dicReg["54"] = new SingleRegister("54", true, false, "JITT_TEST_CTRL1", "JittPcntOpt[3]", "JittPcntOpt[2]", "JittPcntOpt[1]", "JittPcntOpt[0]", "JittChkPeriod[1]", "JittChkPeriod[0]", "", "JittTestStart");
            // JittNum is a ten-bit value split across two addresses: bits 0–7 here and bits 8–9 in
            // the low two bits of 56.
            m_dicReg["55"] = new SingleRegister("55", true, false, "JITT_TEST_CTRL2", "JittNum[7]", "JittNum[6]", "JittNum[5]", "JittNum[4]", "JittNum[3]", "JittNum[2]", "JittNum[1]", "JittNum[0]");
            m_dicReg["56"] = new SingleRegister("56", true, false, "JITT_TEST_CTRL3", "", "", "", "", "", "", "JittNum[9]", "JittNum[8]");
            m_dicReg["57"] = new SingleRegister("57", true, false, "TEST3", "", "", "", "InitBFSkipOpt", "", "", "VDropOutSel", "RFOutSel");

            // Only the top and bottom bits are named, so the field LOCK_OP_EN[1:0] is not
            // contiguous in the byte.
            m_dicReg["59"] = new SingleRegister("59", false, false, "LOCK_OP_EN", "LOCK_OP_EN[1]", "", "", "", "", "", "", "LOCK_OP_EN[0]");
            m_dicReg["5A"] = new SingleRegister("5A", false, false, "UNLOCK_BYTE", "UNLOCK_BYTE[7]", "UNLOCK_BYTE[6]", "UNLOCK_BYTE[5]", "UNLOCK_BYTE[4]", "UNLOCK_BYTE[3]", "UNLOCK_BYTE[2]", "UNLOCK_BYTE[1]", "UNLOCK_BYTE[0]");

            m_dicReg["5B"] = new SingleRegister("5B", false, false, "CAP_SEL_DISPLAY", "CapSelDisplay", "", "", "", "", "", "", "");
            // The register name contains spaces, unlike every other name in the table.
            m_dicReg["5C"] = new SingleRegister("5C", true, false, "DEAD TIME CTRL", "", "charge_mode", "I2C_OP_MODE", "CHGTimeOpt", "", "", "DTimeOpt[1]", "DTimeOpt[0]");

            m_dicReg["A5"] = new SingleRegister("A5", true, false, "SCAN_CTRL", "ScanResult", "ScanSts", "", "", "", "", "SCAN_RST", "SCAN_TEST");

            // Must run after every entry is inserted, because SetBitEnabled indexes addresses
            // directly and a missing key would throw KeyNotFoundException.
            SetBitEnabled();

            // Taken after all inserts. With the 73 entries above it is 73, and it is not
            // recomputed later.
            m_iTotalRegCnt = m_dicReg.Count;
            foreach (SingleRegister reg in m_dicReg.Values)
            {
                // Counts registers whose AdminOnly flag is set; GetRegCntForCustomer subtracts
                // this count from the total.
                if (reg.AdminOnly)
                {
                    m_iAdminRegCnt++;
                }
            }
        }

        /// <summary>
        /// 각 비트의 사용여부를 세팅한다.
        /// </summary>
        public void SetBitEnabled()
        {
            // Only non-Admin logins get masks here. For Admin, BitEnabled is left as
            // SingleRegister built it, and running this method again does not undo masks already
            // applied.
            if (Define.LoginId != Define.LoginIds.Admin)
            {
                // Each array has eight entries in the same order as the bit names, index 0 being
                // the highest bit. For "02" the three leading "" names map to the three leading
                // false values, leaving Sensitivity_CS01[4..0] enabled.
                m_dicReg["02"].BitEnabled = new bool[]{false, false,false, true, true, true, true, true};
                m_dicReg["03"].BitEnabled = new bool[]{false, false, false, true, true, true, true, true};
                m_dicReg["04"].BitEnabled = new bool[]{false, false, false, true, true, true, true, true};
                m_dicReg["05"].BitEnabled = new bool[]{false, false, false, true, true, true, true, true};
                m_dicReg["06"].BitEnabled = new bool[]{false, false, false, true, true, true, true, true};
                m_dicReg["07"].BitEnabled = new bool[]{false, false, false, true, true, true, true, true};
                m_dicReg["08"].BitEnabled = new bool[]{false, false, false, true, true, true, true, true};
                m_dicReg["09"].BitEnabled = new bool[]{false, false, false, true, true, true, true, true};
                m_dicReg["0A"].BitEnabled = new bool[] { false, false, false, true, true, true, true, true };
                m_dicReg["0B"].BitEnabled = new bool[] { false, false, false, true, true, true, true, true };
                m_dicReg["0C"].BitEnabled = new bool[] { false, false, false, true, true, true, true, true };
                m_dicReg["0D"].BitEnabled = new bool[] { false, false, false, true, true, true, true, true };

                // Index 4 is false because it lines up with the unnamed bit between SingleMode and
                // RTC[2].
                m_dicReg["0E"].BitEnabled = new bool[] { true, true, true, true,false, true, true, true };
                // Index 0 is false, matching the leading "" name of CTRL2; all seven named bits
                // stay enabled.
                m_dicReg["0F"].BitEnabled = new bool[] { false, true, true, true, true, true, true, true };

                // Only the upper registers of the CH_RST and CAL_HOLD pairs get masks, disabling
                // their four unnamed high bits. Their partners "12" and "14" have all eight bits
                // named and are not touched here.
                m_dicReg["13"].BitEnabled = new bool[]{false, false, false, false, true, true, true, true};
                m_dicReg["15"].BitEnabled = new bool[]{false, false, false, false, true, true, true, true};

                m_dicReg["16"].BitEnabled = new bool[]{false, true, true, true, false, false, true, true};
                m_dicReg["1D"].BitEnabled = new bool[]{false, false, false, false, false, true, true, true};

                m_dicReg["1F"].BitEnabled = new bool[]{false, false, false, false, false, false, true, true};

                m_dicReg["27"].BitEnabled = new bool[] { false, false, true, true, false, false, true, true };

                // ERR_PER keeps its four named high bits and disables the four unnamed low ones.
                m_dicReg["29"].BitEnabled = new bool[]{true, true, true, true, false, false, false, false};
                m_dicReg["2A"].BitEnabled = new bool[] { false, true, true, true, false, true, true, true };
                m_dicReg["2B"].BitEnabled = new bool[] { false, true, true, true, false, true, true, true };
                m_dicReg["2C"].BitEnabled = new bool[] { false, false, true, true, true, true, true, true };
                m_dicReg["2D"].BitEnabled = new bool[]{true, true, false, false, false, false, true, true};
                m_dicReg["2E"].BitEnabled = new bool[] { false, false, false, false, false, false, false, true };
                m_dicReg["2F"].BitEnabled = new bool[]{true, true, true, true, false, true, true, true};

                m_dicReg["3D"].BitEnabled = new bool[]{false, false, false, true, true, true, true, true};
                m_dicReg["3E"].BitEnabled = new bool[]{false, false, false, true, true, true, true, true};

                // Enables only index 0 and index 7, the two positions that carry the LOCK_OP_EN
                // bit names.
                m_dicReg["59"].BitEnabled = new bool[]{true, false, false, false, false, false, false, true};
                // Only the top bit, CapSelDisplay, stays enabled for CAP_SEL_DISPLAY.
                m_dicReg["5B"].BitEnabled = new bool[]{true, false, false, false, false, false, false, false};
            }
        }

        /// <summary>
        /// Customer는 Admin 레지스터를 볼 수 없으므로
        /// Admin 레지스터 개수를 총 레지스터 개수에서 뺀 개수를 반환한다.
        /// </summary>
        /// <returns>현재로그인이 Customer일 경우 Admin의 레지스터를 제외한 레지스터의 개수를 반화,
        /// 그 외의 품종일 경우 전체 레지스터의 개수를 반환</returns>
        public int GetRegCntForCustomer()
        {
            // Both counts come from the constructor. If 73 registers were built and 34 of them
            // were AdminOnly, an Admin gets 73 and any other login gets 39.
            int regCount = 0;
            //로그인이 Admin일 경우 전체 레지스터의 개수를 반환
            if (Define.LoginId == Define.LoginIds.Admin)
            {
                regCount = m_iTotalRegCnt;
            }
            //그렇지 않을 경우 전체 레지스터의 개수 - Admin 레지스터의 개수(실제 보는사람이 Customer일경우)를 반환한다.  
            else
            {
                // Registers that SetVals adds later are in neither count, so this value can be
                // smaller than Datas.Count.
                regCount = m_iTotalRegCnt - m_iAdminRegCnt;
            }
            return regCount;
        }

        /// <summary>
        /// 주어진 주소와 값으로 레지스터를 세팅한다.
        /// IsPreserveReg에 따라 동일한 값일 경우 변경하지와 연관이 있음.
        /// </summary>
        /// <param name="addr">세팅할 레지스터의 주소</param>
        /// <param name="value">레지스터의 값</param>
        public void SetVal(String addr, String value)
        {
            // An unknown address is silently ignored here, whereas SetVals may add it as a new
            // register for Admin.
            if (!m_dicReg.ContainsKey(addr))
            {
                return;
            }

            // Delegates to SingleRegister.SetVal; ForceSetVal is used only by SetVals.
            m_dicReg[addr].SetVal(value);
        }

        /// <summary>
        /// 주어진 문자열로 레지스터의 값들을 세팅한다.
        /// 구동 중 State값을 조회하기 위해 정상주소가 아닌 주소는 레지스터에 세팅한다.
        /// </summary>
        /// <param name="cnt">Count 데이터</param>
        /// <param name="data">주어진 인스트럭션</param>
        public void SetVals(Int32 cnt, String data)
        {
            try
            {
                // The data holds cnt fixed four-character records, each a two-character address
                // followed by a two-character value. For example, cnt 2 with "0E1F0F00" sets "0E"
                // to "1F" and then "0F" to "00". A cnt of zero or less does nothing.
                for (int i = 0; i < cnt; i++)
                {
                    // Substring throws once a record runs past the end of data, for example when
                    // cnt is 3 and data has only 8 characters. The catch then logs it, and records
                    // already applied stay applied.
                    String addr = data.Substring(i * 4, 2);
                    // The address is used as the key without case conversion, so "0a" does not
                    // match "0A" and is treated as an unknown address.
                    String val = data.Substring(i * 4 + 2, 2);

                    //정상주소가 아닌 것을 처리하기 위해 값이 없을 경우 신규로 추가하면서 조회를 하도록 한다.
                    //Admin일 경우에만 동작시킨다. Customer가 비정상 주소를 보는 경우 레지스터에 없는 걸로 세팅되니까
                    if (!m_dicReg.ContainsKey(addr) && Define.LoginId == Define.LoginIds.Admin)
                    {
                        // A register built from only an address and value; it is not added to
                        // m_iTotalRegCnt or m_iAdminRegCnt.
                        m_dicReg.Add(addr, new SingleRegister(addr, val));
                    }
                    
                    // For a non-Admin login, an unknown address makes this indexer throw
                    // KeyNotFoundException, which ends the loop in the catch, so later records in
                    // the same data are not applied.
                    m_dicReg[addr].ForceSetVal(val);
                }
            }
            catch (Exception ex)
            {
                // ToString is not overridden in this class, so it logs the type name
                // LandeNix.RegisterController together with the raw arguments.
                SystemLog.ERROUT(String.Format("[{0}][SetVals({1},{2})]", ToString(), cnt, data));
                SystemLog.ERROUT(ex.ToString());
            }
        }
        /// <summary>
        /// 레지스터의 이름을 반환한다.
        /// </summary>
        /// <param name="addr">레지스터 주소</param>
        /// <returns>레지스터의 이름</returns>
        public String GetRegisterName(String addr)
        {
            // The null and empty guard comes before ContainsKey, because Dictionary.ContainsKey
            // throws ArgumentNullException for a null key.
            if (addr == null || addr == "")
            {
                return "";
            }

            if (m_dicReg.ContainsKey(addr))
            {
                // Can itself be "" for an entry defined with an empty name, such as "1F", so ""
                // does not prove the address is unknown.
                return m_dicReg[addr].RegName;
            }
            else
            {
                return "";
            }
        }
        /// <summary>
        /// 레지스터의 값을 반환한다.
        /// </summary>
        /// <param name="addr">레지스터 주소</param>
        /// <returns>레지스터의 값</returns>
        public String GetRegisterValue(String addr)
        {
            // Same guard as GetRegisterName: null or empty gives "" instead of an exception.
            if (addr == null || addr == "")
            {
                return "";
            }

            if (m_dicReg.ContainsKey(addr))
            {
                // Returns the value string as SingleRegister holds it, the same string GetWriteStr
                // and GetFileSaveStr put after the address.
                return m_dicReg[addr].Value;
            }
            else
            {
                return "";
            }
        }
        /// <summary>
        /// 레지스터값의 각 비트 사용 여부를 반환한다.
        /// </summary>
        /// <param name="addr">레지스터 주소</param>
        /// <param name="index">레지스터값의 비트 인덱스</param>
        /// <returns>주소, 인덱스에 해당 하는 비트의 사용 여부</returns>
        public bool GetRegisterBitEnabled(String addr, int index)
        {
            // An unknown or empty address reports the bit as disabled rather than throwing.
            if (addr == null || addr == "")
            {
                return false;
            }

            if (m_dicReg.ContainsKey(addr))
            {
                // The index is not range-checked, so a value outside 0–7 on these eight-element
                // arrays throws IndexOutOfRangeException. Index 0 is the highest bit.
                return m_dicReg[addr].BitEnabled[index];
            }

            return false;
        }

        /// <summary>
        /// 레지스터값의 비트의 이름 반환
        /// </summary>
        /// <param name="addr">레지스터 주소</param>
        /// <param name="index">레지스터값의 비트 인덱스</param>
        /// <returns>주소, 인덱스에 해당 하는 비트의 이름</returns>
        public String GetBitName(String addr, int index)
        {
            // Null or empty addresses give "", as in the other lookups.
            if (addr == null || addr == "")
            {
                return "";
            }

            if (m_dicReg.ContainsKey(addr))
            {
                // The index goes straight to BitName without a range check, so callers must keep
                // it within the bit-name list. An empty result can mean an unnamed bit.
                return m_dicReg[addr].BitName[index];
            }
            
            return "";
        }

        /// <summary>
        /// Write 인스트럭션에 사용할 문자열을 구한다.
        /// </summary>
        /// <param name="writePreserveReg">Write 시 Preserver Register를 기록할 지 여부</param>
        /// <returns>Write 인스트럭션에 사용할 문자열</returns>
        public String GetWriteStr(bool writePreserveReg)
        {
            // The count is accumulated alongside the data so the prefix matches exactly the pairs
            // emitted.
            int cnt = 0;
            String dataStr = "";

            //Preserve Register 까지 전부 기록해야 하는 경우
            if (writePreserveReg)
            {
                // Every register is emitted, including AdminOnly ones and any added by SetVals, in
                // the dictionary's enumeration order.
                foreach (var item in m_dicReg)
                {
                    cnt++;
                    dataStr += String.Format("{0}{1}", item.Value.Addr, item.Value.Value);
                }
            }
            //Preserve Register를 기록하지 않는 경우
            else
            {
                foreach (var item in m_dicReg)
                {
                    //IsPreserveReg가 true인 레지스터는 전송할 Instruction으로 구성하지 않는다.
                    if (!item.Value.IsPreserve)
                    {
                        // Only registers whose IsPreserve is false are counted and emitted.
                        cnt++;
                        dataStr += String.Format("{0}{1}", item.Value.Addr, item.Value.Value);
                    }
                }
            }

            // X2 gives at least two uppercase hex digits. With the 73 constructor registers and no
            // additions, writePreserveReg true yields prefix "49", and two registers "02"="1F" and
            // "03"="00" would give "02021F0300". Counts above 255 widen past two digits.
            return String.Format("{0}{1}", cnt.ToString("X2"), dataStr);
        }

        public String GetFileSaveStr()
        {
            // Plain text with a fixed header line and Unix line endings, one "address:value" line
            // per register. For example, "02" holding "1F" adds "02:1F\n". AdminOnly registers are
            // not filtered out.
            String str = "ADDR:VALUE\n";
            foreach (var item in m_dicReg)
            {
                str += String.Format("{0}:{1}\n", item.Value.Addr, item.Value.Value);
            }

            return str;
        }

        /// <summary>
        /// Read 인스트럭션에 사용할 문자열을 반환한다.
        /// </summary>
        /// <returns>Read 인스트럭션에 사용할 문자열</returns>
        public String GetReadStr()
        {
            // The prefix is the full dictionary count in two uppercase hex digits, followed by
            // every address with no separators. With the 73 constructor entries it starts
            // "490203". Unlike GetRegCntForCustomer, it ignores the login.
            String str = String.Format("{0:X2}", m_dicReg.Count);
            foreach (var item in m_dicReg)
            {
                str += item.Value.Addr;
            }

            return str;
        }

        /// <summary>
        /// 레지스터 리스트에 주어진 라벨의 레지스터가 있는지 확인한다.
        /// Read 명령 중 5A를 read 해도 5A 필터가 있으면 5A에 해당하는 정보가 cypress에서 숨김처리가 된다.
        /// 그 레지스터의 UI를 보이지 않도록 처리하기 위해 해당 레지스터가 존재하는지 여부를 확인한다.
        /// </summary>
        /// <param name="keyStr">체크할 레지스터 주소. 대문자로 입력한다.</param>
        /// <returns>주어진 라벨이 사전에 존재하는지 여부</returns>
        public bool HasRegister(String keyStr)
        {
            // There is no null guard here, so a null keyStr throws ArgumentNullException. Matching
            // is case-sensitive: "0a" returns false even though "0A" exists.
            return m_dicReg.ContainsKey(keyStr);
        }
    }
}
