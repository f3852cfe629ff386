using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.IO.Ports;
using System.Threading;
using System.Windows.Forms;
using System.Runtime;
using ADLib;
using ADLib.DynamicGraphEx;

namespace LandeNix
{
    public partial class FormMain : Form
    {
        /// <summary>
        /// Values other than None index C_PM_NAME. None is -1 and must never be used as an index;
        /// EndProgress returns early for it.
        /// </summary>
        private enum ProgressMod
        {
            None = -1,
            I2CRead = 0,
            I2CWrite,
            MTPEEPRead,
            MTPEEPWrite,
            ICEEPWrite,
            ICEEPVerify,
            ICEEPClear,
            ChipIDChange,
            ICReset
        }
        private enum Result
        {
            None,
            SUCC,
            FAIL
        }

        /// <summary>
        /// Order must match ProgressMod starting at I2CRead = 0.
        /// </summary>
        private static readonly string[] C_PM_NAME = new string[] {
            "I2C Read",
            "I2C Write",
            "MTP EEPRom Read",
            "MTP EEPRom Write",
            "IC EEPRom Write",
            "IC EEPRom Verify",
            "IC EEPRom Clear",
            "Chip ID Change",
            "Chip Reset"
        };

        /// <summary>
        /// Counted in timer_HWStat ticks; the status text is cleared when the count reaches 0.
        /// </summary>
        private const int STATUS_LABEL_DISPLAY_TIME = 10;
        /// <summary>
        /// timer_PKProc ticks an operation may wait for its reply before it is failed.
        /// </summary>
        private const int PROGRESS_DELAY_CNT = 300;
        /// <summary>
        /// The register grid uses address and value column pairs. Addresses fill column 0 from top
        /// to bottom, then continue in column 2 after 17 rows.
        /// </summary>
        private const int DGV_REG_ROW_CNT = 17;
        private const int DGV_REG_COL_CNT = 5;
        /// <summary>
        /// Width in pixels taken from the monitoring area and the form, and shifted off the
        /// right-side group boxes, for every login except Admin.
        /// </summary>
        private const int UNUSING_WIDTH_OF_ENGINNER = 260;

        /// <summary>
        /// Serializes calls into the graph window.
        /// </summary>
        private static Mutex m_TDMutex = new Mutex();
        /// <summary>
        /// Mono is detected by the presence of the Mono.Runtime type; it needs the serial and grid
        /// workarounds below.
        /// </summary>
        private static readonly bool IS_MONO = Type.GetType("Mono.Runtime") != null;

        private List<CheckBox> m_lsBitVal = new List<CheckBox>();
        private int m_iStatusLabelDisTime;

        private bool m_bLogoutFlag;
        private bool m_bRelayOnFlag;

        private int m_iProgessCnt;
        
        private Thread m_RecvDataThread;
        private ReceiveThread m_RTH;

        private FormProgress m_FormProgress;
        private ProgressMod m_ProgressMod;
        private FormGraphEx m_frmGraph;

        // registry read/write 시 change event 이벤트 핸들러로 가는 것 방지
        private bool m_autoSelectEn;

        // 처음 Diaslog가 실행이 완료 되었는 지 확인. 실행 되기 전에 Sensitivites Display 시도 하는 것 방지.
        private bool m_formShown;

        // Control Size
        private int m_gbMonitoringWidh;
        /// <summary>
        /// Original sizes saved at load, so resizing for a login always starts from them and never
        /// accumulates.
        /// </summary>
        private int m_dgvMonitoringWidh;
        private int m_frmMainWidh;

        // Control Location
        private int m_gbThresholdLocationX;

        public FormMain()
        {
            this.InitializeComponent();
            this.Text = Application.ProductName;
            // Other forms send packets through this instance, so it must be set before any of them
            // open.
            Define.FrmMain = this;
            InitBitButtons();

            // Mono는 EditOnEnter로 편집 중인 셀에 값을 넣어도 편집 컨트롤을 바꾸지 않으므로 그 글자를 바꾼다.
            // (RefreshEdit는 Mono에서 편집 컨트롤을 버리고 그 창이 다음 클릭을 받아 프로그램이 끝난다)
            dgvChipID.CellValueChanged += ShowValueInEditingControl;
            dgvOneRegister.CellValueChanged += ShowValueInEditingControl;
        }

        private void ShowValueInEditingControl(object sender, DataGridViewCellEventArgs e)
        {
            DataGridView dgv = (DataGridView)sender;
            if (dgv.EditingControl != null && dgv.CurrentCellAddress.X == e.ColumnIndex)
                dgv.EditingControl.Text = Convert.ToString(dgv[e.ColumnIndex, e.RowIndex].Value);
        }

        /// <summary>
        /// Starts the receive worker, then builds the grids and applies login permissions.
        /// </summary>
        private void FormMain_Load(object sender, EventArgs e)
        {
            this.m_RTH = new ReceiveThread();
            this.m_RecvDataThread = new Thread(m_RTH.DoWork);

            this.m_RecvDataThread.Start();
            // Busy-waits until the worker thread reports alive.
            do
            {
            } while (!this.m_RecvDataThread.IsAlive);
            
            BtnDisplay();
            InitDgvs();

            DisplayChipID();
            InitStatusStrip();

            m_ProgressMod = ProgressMod.None;

            // Must run before SetPermissions, which shrinks controls from these saved values.
            SaveOrgControlSizeAndLocation();
            SetPermissions();
            SetStatusLabel_ID();

            InitSensitivities();
        }

        private void SaveOrgControlSizeAndLocation()
        {
            m_gbMonitoringWidh = gbMonitor.Width;
            m_dgvMonitoringWidh = dgvTouchStatus.Width;
            m_frmMainWidh = this.Width;

            m_gbThresholdLocationX = gbThreshold.Location.X;
        }

        /// <summary>
        /// Always computes from the saved originals, so calling it again with the same flag gives
        /// the same layout.
        /// </summary>
        private void SetControlSizeAndLocation(bool isAdmin)
        {
            if (isAdmin)
            {
                gbMonitor.Width = m_gbMonitoringWidh;
                dgvTouchStatus.Width = m_dgvMonitoringWidh;
                this.Width = m_frmMainWidh;

                gbThreshold.Location = new Point(m_gbThresholdLocationX, gbThreshold.Location.Y);
                gbChipID.Location = new Point(m_gbThresholdLocationX, gbChipID.Location.Y);
                gbSingleRegister.Location = new Point(m_gbThresholdLocationX, gbSingleRegister.Location.Y);

            }
            else
            {
                gbMonitor.Width = m_gbMonitoringWidh - UNUSING_WIDTH_OF_ENGINNER;
                dgvTouchStatus.Width = m_dgvMonitoringWidh - UNUSING_WIDTH_OF_ENGINNER;
                this.Width = m_frmMainWidh - UNUSING_WIDTH_OF_ENGINNER;

                gbThreshold.Location = new Point(m_gbThresholdLocationX - UNUSING_WIDTH_OF_ENGINNER, gbThreshold.Location.Y);
                gbChipID.Location = new Point(m_gbThresholdLocationX - UNUSING_WIDTH_OF_ENGINNER, gbChipID.Location.Y);
                gbSingleRegister.Location = new Point(m_gbThresholdLocationX - UNUSING_WIDTH_OF_ENGINNER, gbSingleRegister.Location.Y);
            }
        }

        private void InitBitButtons()
        {
            // Check box i sits at list index i; DGV_RegToChkBox and ChkBoxToRegister map bits[i]
            // to this index.
            m_lsBitVal.Add(this.chkBit0);
            m_lsBitVal.Add(this.chkBit1);
            m_lsBitVal.Add(this.chkBit2);
            m_lsBitVal.Add(this.chkBit3);
            m_lsBitVal.Add(this.chkBit4);
            m_lsBitVal.Add(this.chkBit5);
            m_lsBitVal.Add(this.chkBit6);
            m_lsBitVal.Add(this.chkBit7);
        }

        private void InitStatusStrip()
        {
            // The main status label takes the strip width minus the other three labels and an
            // 18-pixel margin.
            this.StatusLabel.Width = statusStrip.Width - this.StatusLabel_FirmwareVer.Width
                                                - this.StatusLabel_Port.Width - this.StatusLabel_ID.Width - 18;
        }



        /// <summary>
        /// Admin sees everything. Engineer loses the single-register box and the system log menu.
        /// Test and Work also lose help and the monitoring log menu.
        /// </summary>
        private void SetPermissions()
        {
            if (Define.LoginId == Define.LoginIds.Admin)
            {
                this.gbSingleRegister.Visible = true;
                this.tsmiSysLog.Visible = true;

                SetControlSizeAndLocation(true);
            }
            else if(Define.LoginId == Define.LoginIds.Engineer)
            {
                this.gbSingleRegister.Visible = true;
                this.tsmiSysLog.Visible = true;
                

                this.gbSingleRegister.Visible = false;
                this.tsmiHelp.Visible = true;
                this.tsmiSysLog.Visible = false;


                SetControlSizeAndLocation(false);
            }
            else
            {
                this.tsmiHelp.Visible = false;
                this.gbSingleRegister.Visible = false;
                this.tsmiSysLog.Visible = false;
                this.tsmiMonLog.Visible = false;

                SetControlSizeAndLocation(false);
            }
        }
        /// <summary>
        /// Disconnecting first sends all relays off while the port is still open; then the receive
        /// worker is stopped.
        /// </summary>
        private void FormMain_FormClosed(object sender, FormClosedEventArgs e)
        {
            FM_Disconnect_Click(sender, e);
            m_RecvDataThread.Abort();

            // Logout brings the hidden login form back; Exit ends the application.
            if (m_bLogoutFlag)
            {
                Define.FrmLogin.Show();
            }
            else
            {
                Application.Exit();
            }
        }
        private void FM_Connect_Click(object sender, EventArgs e)
        {
            FormPort frmPort = new FormPort();
            frmPort.ShowDialog(this);

            if (frmPort.DialogResult == DialogResult.OK)
            {
                try
                {
                    // Leftovers from a previous session are dropped before the new port starts
                    // feeding the queues.
                    Define.RecvDataQue.Clear();
                    Define.RpkQue.Clear();
                    Define.MonData.Clear();

                    serialPort.PortName = Define.ComPort;
                    // Open throws on failure, which the catch below reports.
                    serialPort.Open();
                    if (serialPort.IsOpen == false)
                    {
                        MessageBox.Show("Can not open Com Port !!",
                            "Connect", 
                            MessageBoxButtons.OK, MessageBoxIcon.Error);
                        SystemLog.ERROUT("Com Port Open Fail !!");
                    }
                    else
                    {
                        // Starts status polling and packet handling, then asks for the chip ID.
                        timer_HWStat.Enabled = true;
                        timer_PKProc.Enabled = true;

                        SetStatusLabel_Port();

                        btnReadChipID_Click(sender, e);
                    }

                    BtnDisplay();
                }
                catch(Exception ex) 
                {
                    MessageBox.Show(ex.ToString(), 
                       "Port open", 
                       MessageBoxButtons.OK, MessageBoxIcon.Error); 
                }
            }
        }
        private void FM_Disconnect_Click(object sender, EventArgs e)
        {
            DisconnectProc();
        }

        private void DisconnectProc()
        {
            // All relays are switched off before the port closes. If the port is already closed,
            // SendData returns false and nothing is sent.
            Define.GV.Relay.HW12V = false;
            Define.GV.Relay.HW5V = false;
            Define.GV.Relay.HWI2C = false;
            Define.GV.Relay.HWReset = false;

            ProcRelay();
            
            try
            {
                if (serialPort.IsOpen == true)
                {
                    serialPort.Close();
                }
                timer_HWStat.Enabled = false;
                timer_PKProc.Enabled = false;
                Define.ComPort = "";
                SetStatusLabel_Port();
            }
            catch (Exception ex)
            {
                SystemLog.ERROUT("[FormMain][FM_Disconnect_Click()]");
                SystemLog.ERROUT(ex.ToString());
            }
            BtnDisplay();
        }
        private void FM_Logout_Click(object sender, EventArgs e)
        {
            // Read in FormMain_FormClosed to choose between showing the login form and exiting.
            m_bLogoutFlag = true;
            Close();
        }
        private void FM_Exit_Click(object sender, EventArgs e)
        {
            m_bLogoutFlag = false;
            Close();
        }
        private void RM_5V_Click(object sender, EventArgs e)
        {
            Define.GV.Relay.HW5V = tsmiVdd.Checked;
            ProcRelay();
        }
        private void TBar_5V_Click(object sender, EventArgs e)
        {
            Define.GV.Relay.HW5V = tsbtnVdd.Checked;
            ProcRelay();
        }
        private void RM_I2C_Click(object sender, EventArgs e)
        {
            Define.GV.Relay.HWI2C = tsmiI2c.Checked;
            ProcRelay();
        }
        private void TBar_I2C_Click(object sender, EventArgs e)
        {
            Define.GV.Relay.HWI2C = tsbtnI2c.Checked;
            ProcRelay();
        }
        private void RM_Clear_Click(object sender, EventArgs e)
        {
            Define.GV.Relay.HW5V = false;
            Define.GV.Relay.HWI2C = false;
            ProcRelay();
        }
        private void RM_FWInfo_Click(object sender, EventArgs e)
        {
            Send_FWInfo();
        }


        /// <summary>
        /// Sends the current relay settings to the jig and stops monitoring when power or I2C is
        /// off.
        /// </summary>
        private void ProcRelay()
        {

            // With power or I2C off, monitoring is stopped: percent first, then touch. The graph
            // is closed and the register and monitoring controls are locked.
            if ((Define.GV.Relay.HW5V == false) ||
                (Define.GV.Relay.HWI2C == false))
            {
                if (tsbtnPercent.Checked)
                {
                    tsmiPercent.Checked = false;
                    tsbtnPercent.Checked = false;
                    ProcTouchPercent(1);
                }
                if (tsbtnTouch.Checked)
                {
                    tsmiTouch.Checked = false;
                    tsbtnTouch.Checked = false;
                    ProcTouchPercent(0);
                }

                if (m_frmGraph != null) m_frmGraph.Close();
                m_bRelayOnFlag = false;
            }

            // Also requests a relay status read, so the check marks follow what the jig reports.
            Send_HWWrite();

            // With both on, the threshold registers are read; their reply sets m_bRelayOnFlag in
            // BaseInfoProc.
            if ((Define.GV.Relay.HW5V == true) &&
                (Define.GV.Relay.HWI2C == true))
            {
                SendBaseInfo();
            }
        }
        private void GM_FileOpen_Click(object sender, EventArgs e)
        {
            openFileDialog.ShowDialog();
        }
        private void GM_FileSave_Click(object sender, EventArgs e)
        {
            saveFileDialog.ShowDialog();
        }
        private void GM_ChipIDChange_Click(object sender, EventArgs e)
        {
            ChipIDChage();
        }
        private void GM_ChipReset_Click(object sender, EventArgs e)
        {
            // Progress starts before sending. The RegSwReset reply ends it; with no reply it fails
            // after PROGRESS_DELAY_CNT ticks.
            StartProgress(ProgressMod.ICReset);
            string str = Packet.GetSendPacketString(Packet.Kinds.RegSwReset);

            if (!SendData(str))
            {
                SystemLog.ERROUT("[Chip Reset Send Fail !!][" + str + "]");
            }
        }
        private void GM_RegRead_Click(object sender, EventArgs e)
        {
            // Stops CellValueChanged from moving the selection while the reply refills the grid;
            // the RegRead reply turns it back on.
            m_autoSelectEn = false;
            StartProgress(ProgressMod.I2CRead);
            string str = Packet.GetSendPacketString(Packet.Kinds.RegRead, Define.RegControl.GetReadStr());

            if (!SendData(str))
            {
                SystemLog.ERROUT("[Register Read Send Fail !!][" + str + "]");
            }
        }
        private void GM_RegWrite_Click(object sender, EventArgs e)
        {
            // Thresholds are updated from the values about to be written. A failed write re-reads
            // them from the chip.
            SetBaseInfo();

            StartProgress(ProgressMod.I2CWrite);
            string str = Packet.GetSendPacketString(
                Packet.Kinds.RegWrite,
                Define.RegControl.GetWriteStr(true));

            if (!SendData(str))
            {
                SystemLog.ERROUT("[Register Write Send Fail !!][" + str + "]");
            }
        }

        /// <summary>
        /// Percent monitoring depends on touch monitoring: turning touch off stops percent first.
        /// </summary>
        private void MM_Touch_Click(object sender, EventArgs e)
        {
            tsbtnTouch.Checked = tsmiTouch.Checked;
            if (!tsmiTouch.Checked)
            {
                if (tsbtnPercent.Checked)
                {
                    tsbtnPercent.Checked = false;
                    tsmiPercent.Checked = false;
                    ProcTouchPercent(1);
                }
            }
            // Sends touch start or stop according to the button state.
            ProcTouchPercent(0);
        }
        private void TBar_Touch_Click(object sender, EventArgs e)
        {
            tsmiTouch.Checked = tsbtnTouch.Checked;
            if (!tsbtnTouch.Checked)
            {
                if (tsbtnPercent.Checked)
                {
                    tsbtnPercent.Checked = false;
                    tsmiPercent.Checked = false;
                    ProcTouchPercent(1);
                }
            }
            ProcTouchPercent(0);
        }
        /// <summary>
        /// Turning percent on also turns touch on, and touch is started first.
        /// </summary>
        private void MM_Percent_Click(object sender, EventArgs e)
        {
            tsbtnPercent.Checked = tsmiPercent.Checked;
            if (tsmiPercent.Checked && !tsbtnTouch.Checked)
            {
                tsbtnTouch.Checked = true;
                tsmiTouch.Checked = true;
                ProcTouchPercent(0);
            }
            ProcTouchPercent(1);
        }
        private void TBar_Percent_Click(object sender, EventArgs e)
        {
            tsmiPercent.Checked = tsbtnPercent.Checked;
            if (tsbtnPercent.Checked && !tsbtnTouch.Checked)
            {
                tsbtnTouch.Checked = true;
                tsmiTouch.Checked = true;
                ProcTouchPercent(0);
            }
            ProcTouchPercent(1);
        }

        private void MM_Graph_Click(object sender, EventArgs e)
        {
            ViewGraph();
        }

        /// <summary>
        /// Only one graph window at a time. UpdateGraph drops the reference once the window stops
        /// displaying, so a new one can open.
        /// </summary>
        private void ViewGraph()
        {
            if (m_frmGraph == null)
            {
                m_frmGraph = new FormGraphEx(13, "Monitoring", 0, false, false, 2, "graph_settings.dat", false, 2);
                // 13 series: DM plus CH1 to CH12, the same indexes as MonData and Threshold.
                for (int i = 0; i < 13; i++)
                {
                    m_frmGraph.SetSeriesNames(i, "DIFF_PER", "THRES", "");
                    m_frmGraph.SetViewOptionY1(i, -2, 8, 2);
                    m_frmGraph.SetViewOptionY2(i, -2, 8, 2);
                    m_frmGraph.SetSeriesColors(i, Color.DodgerBlue, Color.Orange, Color.YellowGreen);
                }
                m_frmGraph.Show();
            }
        }

        /// <summary>
        /// flag 0 sends touch start or stop, flag 1 sends percent; any other value only recomputes
        /// the display mode. Data of a stopped stream is cleared so stale values are not drawn.
        /// </summary>
        private void ProcTouchPercent(int flag)
        {
            if (flag == 0)
            {
                Send_Touch();
            }
            else if (flag == 1)
            {
                Send_Percent();
            }

            if (tsbtnTouch.Checked && !tsbtnPercent.Checked)
            {
                Define.MonDataDisplay = Define.MonDataDisplayTypes.Touch;
            }
            else if (tsbtnTouch.Checked && tsbtnPercent.Checked)
            {
                Define.MonDataDisplay = Define.MonDataDisplayTypes.ALL;
            }
            else
            {
                Define.MonDataDisplay = Define.MonDataDisplayTypes.None;
            }

            if (!this.tsbtnTouch.Checked)
            {
                Define.MonData.ClearTouch();
            }
            if (!this.tsbtnPercent.Checked)
            {
                Define.MonData.ClearPercent();
            }
        }

        private void HM_Log_Click(object sender, EventArgs e)
        {
            SystemLog.SysLogEnabled = tsmiSysLog.Checked;
        }
        private void BtnDisplay()
        {
            BtnDisplay_File();
            BtnDisplay_Relay();
            BtnDisplay_Register();
            BtnDisplay_Monitoring();
        }
        private void BtnDisplay_File()
        {
            if (serialPort.IsOpen == true)
            {
                tsmiConnect.Enabled = false;
                tsmiDisconnect.Enabled = true;
                tsmiLogout.Enabled = true;
                tsmiExit.Enabled = true;

                tsbtnConnect.Enabled = false;
                tsbtnDisconnect.Enabled = true;
            }
            else
            {
                tsmiConnect.Enabled = true;
                tsmiDisconnect.Enabled = false;
                tsmiLogout.Enabled = true;
                tsmiExit.Enabled = true;

                tsbtnDisconnect.Enabled = false;
                tsbtnConnect.Enabled = true;
            }
        }
        private void BtnDisplay_Relay()
        {
            // Relay and jig-level menus need only an open port; register and monitoring controls
            // also need m_bRelayOnFlag.
            tsmiVdd.Enabled = serialPort.IsOpen;
            tsmiI2c.Enabled = serialPort.IsOpen;
            tsmiClear.Enabled = serialPort.IsOpen;
            tsmiJigFwVer.Enabled = serialPort.IsOpen;

            tsbtnVdd.Enabled = serialPort.IsOpen;
            tsbtnI2c.Enabled = serialPort.IsOpen;
            tsbtnClear.Enabled = serialPort.IsOpen;

            gbChipID.Enabled = serialPort.IsOpen;

            tsmiJigFwVer.Enabled = serialPort.IsOpen;
            tsmiJigLibVer.Enabled = serialPort.IsOpen;
            tsmiChangeI2cSpeed.Enabled = serialPort.IsOpen;
            tsmiSetMonInterval.Enabled = serialPort.IsOpen;
        }

        private void BtnDisplay_Register()
        {
            // m_bRelayOnFlag is set by the threshold reply and cleared whenever power or I2C is
            // reported off.
            tsmiChangeChipId.Enabled = m_bRelayOnFlag;
            tsmiChipReset.Enabled = m_bRelayOnFlag;

            gbThreshold.Enabled = m_bRelayOnFlag;
            gbSingleRegister.Enabled = m_bRelayOnFlag;

            if (Define.LoginId == Define.LoginIds.Admin || Define.LoginId == Define.LoginIds.Engineer)
            {
                BtnDisplay_Register_Engineer();
            }
            else if (Define.LoginId == Define.LoginIds.Test)
            {
                BtnDisplay_Register_Test();
            }
            else if (Define.LoginId == Define.LoginIds.Work)
            {
                BtnDisplay_Register_Work();
            } 
        }
        private void BtnDisplay_Register_Engineer()
        {
            if (m_bRelayOnFlag)
            {
                tsmiReadReg.Enabled = true;
                tsmiWriteReg.Enabled = true;

                tsbtnReadReg.Enabled = true;
                tsbtnWriteReg.Enabled = true;
            }
            else
            {
                tsmiReadReg.Enabled = false;
                tsmiWriteReg.Enabled = false;

                tsbtnReadReg.Enabled = false;
                tsbtnWriteReg.Enabled = false;
            }
        }
        private void BtnDisplay_Register_Test()
        {
            if (m_bRelayOnFlag)
            {
                tsmiReadReg.Enabled = true;
                tsmiWriteReg.Enabled = true;

                tsbtnReadReg.Enabled = true;
                tsbtnWriteReg.Enabled = true;
            }
            else
            {
                tsmiReadReg.Enabled = false;
                tsmiWriteReg.Enabled = false;

                tsbtnReadReg.Enabled = false;
                tsbtnWriteReg.Enabled = false;
            }
        }
        /// <summary>
        /// Work logins never read or write the full register table.
        /// </summary>
        private void BtnDisplay_Register_Work()
        {
            tsmiReadReg.Enabled = false;
            tsmiWriteReg.Enabled = false;
            tsbtnReadReg.Enabled = false;
            tsbtnWriteReg.Enabled = false;
        }
        private void BtnDisplay_Monitoring()
        {
            // When relays are off, monitoring is unchecked, its grid is reset, and its data is
            // cleared before the buttons are disabled.
            if (m_bRelayOnFlag)
            {
                tsmiPercent.Enabled = true;
                tsmiTouch.Enabled = true;
                tsbtnPercent.Enabled = true;
                tsbtnTouch.Enabled = true;
            }
            else
            {
                tsmiPercent.Checked = false;
                tsmiTouch.Checked = false;
                tsbtnPercent.Checked = false;
                tsbtnTouch.Checked = false;
                InitDgvTouchPercent();

                if (!this.tsbtnTouch.Checked)
                {
                    Define.MonData.ClearTouch();
                }
                if (!this.tsbtnPercent.Checked)
                {
                    Define.MonData.ClearPercent();
                }

                tsmiPercent.Enabled = false;
                tsmiTouch.Enabled = false;
                tsbtnPercent.Enabled = false;
                tsbtnTouch.Enabled = false;
            }

            // The graph is available only to Admin and Engineer, and only while both touch and
            // percent run.
            if (Define.LoginId == Define.LoginIds.Admin
                || Define.LoginId == Define.LoginIds.Engineer)
            {
                if (tsbtnTouch.Checked && tsbtnPercent.Checked)
                {
                    tsmiGraph.Enabled = true;
                    tsbtnGraph.Enabled = true;
                }
                else
                {
                    tsmiGraph.Enabled = false;
                    tsbtnGraph.Enabled = false;
                }
            }
            else if(Define.LoginId == Define.LoginIds.Test || Define.LoginId == Define.LoginIds.Work)
            {
                tsmiGraph.Enabled = false;
                tsbtnGraph.Enabled = false;
            }
        }

        /// <summary>
        /// Used while an operation runs; EndProgress restores the buttons through BtnDisplay.
        /// </summary>
        private void BtnDisplay_AllDisable()
        {
            tsmiConnect.Enabled = false;
            tsmiDisconnect.Enabled = false;
            tsmiLogout.Enabled = false;
            tsmiExit.Enabled = false;

            tsbtnConnect.Enabled = false;
            tsbtnDisconnect.Enabled = false;

            tsmiVdd.Enabled = false;
            tsmiI2c.Enabled = false;
            tsmiClear.Enabled = false;

            tsbtnVdd.Enabled = false;
            tsbtnI2c.Enabled = false;
            tsbtnClear.Enabled = false;

            tsmiChangeChipId.Enabled = false;
            tsmiChipReset.Enabled = false;
            tsmiReadReg.Enabled = false;
            tsmiWriteReg.Enabled = false;

            tsbtnReadReg.Enabled = false;
            tsbtnWriteReg.Enabled = false;

            tsmiPercent.Enabled = false;
            tsmiTouch.Enabled = false;
            tsbtnPercent.Enabled = false;
            tsbtnTouch.Enabled = false;
            tsmiGraph.Enabled = false;
            tsbtnGraph.Enabled = false;

            gbChipID.Enabled = false;
        }

        /// <summary>
        /// Each read is queued exactly as received; one chunk may hold part of a packet or several
        /// packets. Under Mono this is called from the timer with e null, and e is never read.
        /// </summary>
        private void serialPort_DataReceived(object sender, SerialDataReceivedEventArgs e)
        {
            if (serialPort.BytesToRead > 0)
            {
                int dataCnt = serialPort.BytesToRead;
                byte[] data = new byte[dataCnt];
                serialPort.Read(data, 0, dataCnt);

                string recvDataStr = System.Text.Encoding.Default.GetString(data);
                Define.RecvDataQue.Enqueue(recvDataStr);
            }
        }

        ////2012-01-16 Send Function 
        public bool SendData(string PKStr)
        {
            // Returns false without sending when the port is closed. A running operation is then
            // not ended here and fails by timeout.
            if (!serialPort.IsOpen)
            {
                return false;
            }

            try
            {
                serialPort.Write(PKStr);

                if (!PKStr.Contains("HR"))
                {
                    SystemLog.LOGOUT("[SEND][" + PKStr + "]");
                }
            }
            catch (Exception ex)
            {
                SystemLog.ERROUT("[FormMain][SendData()][Write Data:" + PKStr + "]");
                SystemLog.ERROUT(ex.ToString());
                // A failed write ends a running operation at once instead of waiting for the
                // timeout.
                if (m_ProgressMod != ProgressMod.None) EndProgress(Result.FAIL);
                return false;
            }
            return true;
        }
        
        private void Send_HWRead()
        {
            string sPk;

            sPk = Packet.GetSendPacketString(Packet.Kinds.HwReadRelayStatus);

            if (!SendData(sPk))
            {
                SystemLog.ERROUT("[Packet Send Fail] [Hardware status read packet]");
            }
        }
        
        /// <summary>
        /// Payload is the register count as two hex digits followed by the addresses: "0C" +
        /// "02".."0D" gives "0C02030405060708090A0B0C0D", the threshold registers for CH1 to CH12.
        /// </summary>
        private void SendBaseInfo()
        {
            // threshold
            byte regCnt = 12;
            string regStr = "";


            regStr += "02";
            regStr += "03";
            regStr += "04";
            regStr += "05";
            regStr += "06";
            regStr += "07";
            regStr += "08";
            regStr += "09";
            regStr += "0A";
            regStr += "0B";
            regStr += "0C";
            regStr += "0D";

            string data = regCnt.ToString("X2") + regStr;

            string sPk;
            sPk = Packet.GetSendPacketString(Packet.Kinds.RegReadBaseInfo, data);

            if (!SendData(sPk))
            {
                SystemLog.ERROUT("[Packet Send Fail] [Base Info packet]");
            }
        }

        private void Send_HWWrite()
        {
            string data = Define.GV.Relay.GetHWStr();
            string sPk;

            sPk = Packet.GetSendPacketString(Packet.Kinds.HwSetRelayStatus, data);

            if (!SendData(sPk))
            {
                SystemLog.ERROUT("[Packet Send Fail] [Hardware Status packet]");
            }

            // The status read that follows lets HWProc set the checks from the jig's reply.
            BtnDisplay();
            Send_HWRead();
        }
        private void Send_FWInfo()
        {
            string sPk;
            sPk = Packet.GetSendPacketString(Packet.Kinds.HwReadJigFwVer);
            if (!SendData(sPk))
            {
                SystemLog.ERROUT("[Packet Send Fail] [Firmware Infomation]");
            }
        }
        private void Send_Touch()
        {
            string sPk;
            sPk = Packet.GetSendPacketString(
                Packet.Kinds.RegMonTouch, tsbtnTouch.Checked);

            if (!SendData(sPk))
            {
                SystemLog.ERROUT("[Packet Send Fail] [Touch packet" + (tsbtnTouch.Checked ? "START" : "END") + "]");
            }
        }

        private void Send_Percent()
        {
            string sPk;
            sPk = Packet.GetSendPacketString(Packet.Kinds.RegMonPercent, tsbtnPercent.Checked);

            if (!SendData(sPk))
            {
                SystemLog.ERROUT("[Packet Send Fail] [Percent packet" + (tsbtnPercent.Checked ? "START" : "END") + "]");
            }
        }

        private void timer_HWStat_Tick(object sender, EventArgs e)
        {
            // Stopped during the tick so a slow tick cannot re-enter itself.
            timer_HWStat.Enabled = false;

            Send_HWRead();

            if (m_iStatusLabelDisTime > 0)
            {
                // Counts STATUS_LABEL_DISPLAY_TIME down once per tick and blanks the status text
                // at 0.
                if (--m_iStatusLabelDisTime == 0)
                {
                    this.StatusLabel.Text = "";
                }
            }
            timer_HWStat.Enabled = true;
        }
        private void timer_PKProc_Tick(object sender, EventArgs e)
        {
            // Stopped during the tick. This also keeps it from re-entering while EndProgress shows
            // its modal failure box.
            timer_PKProc.Enabled = false;

            // Mono에서는 DataReceived 이벤트가 발생하지 않으므로 타이머에서 수신 데이터를 넘긴다.
            if (IS_MONO) serialPort_DataReceived(serialPort, null);

            // Packets are handled before redrawing, so the grid shows this tick's data.
            PacketProcess();

            DisplayTouchPercent();

            if (m_bRelayOnFlag == false)
            {
                if (m_frmGraph != null) m_frmGraph.Close();
            }

            if (m_ProgressMod != ProgressMod.None)
            {
                // An operation with no reply fails on the 301st tick after StartProgress.
                if (++m_iProgessCnt > PROGRESS_DELAY_CNT)
                {
                    EndProgress(Result.FAIL);
                }
            }
            timer_PKProc.Enabled = true;
        }

        /// <summary>
        /// Drains every packet ReceiveThread has queued since the last tick.
        /// </summary>
        private void PacketProcess()
        {
            while (Define.RpkQue.Count > 0)
            {

                Packet RPK = Define.RpkQue.Dequeue();

                switch (RPK.Kind)
                {
                    case Packet.Kinds.RegRead:
                        DisplayRegDgv();
                        EndProgress(Result.SUCC);
                        // Turned back on only after the grid is refilled, so the refill does not
                        // move the selection.
                        m_autoSelectEn = true;
                        SetBaseInfo();
                        break;

                    case Packet.Kinds.RegWrite:
                        // "S" marks success. On failure SetBaseInfo has already copied the
                        // unwritten thresholds, so they are read back from the chip.
                        if (RPK.Succ == "S")
                        {
                            EndProgress(Result.SUCC);
                            Define.MonData.Clear();
                        }
                        else
                        {
                            EndProgress(Result.FAIL);
                            SendBaseInfo();
                        }
                        break;
                    case Packet.Kinds.RegReadBaseInfo:
                        BaseInfoProc(RPK);
                        break;
                    case Packet.Kinds.RegSwReset:
                        EndProgress(Result.SUCC);
                        break;
                    case Packet.Kinds.RegReadChipId:
                    case Packet.Kinds.RegWriteChipId:
                        dgvChipID[0, 0].Value = Define.ChipId;
                        break;

                    case Packet.Kinds.HwReadRelayStatus:
                        // Ignored during an operation, because HWProc calls BtnDisplay and would
                        // re-enable the buttons StartProgress disabled.
                        if (m_ProgressMod == ProgressMod.None)
                        {
                            HWProc(RPK);
                        }
                        break;
                    case Packet.Kinds.HwReadJigFwVer:
                        string str = string.Format("[{0} : {1} : {2}]", 
                            RPK.FWTargetIC, 
                            RPK.FWVersion,
                            RPK.FWMakeDate);
                        SetStatusLabel(str, false);
                        break;

                    case Packet.Kinds.RegSingleRead:
                        DisplayRegDgv();
                        dgvOneRegister[1, 0].Value = Define.RegControl.OneByteVal;
                        EndProgress(Result.SUCC);
                        SetBaseInfo();
                        m_autoSelectEn = true;
                        break;

                    case Packet.Kinds.HwReadJigLibVer:
                        string si = string.Format("JIG Lib. Ver. : {0}",
                            RPK.JigLibVer);
                        SetStatusLabel(si, false);
                        break;
                }
            }
        }

        /// <summary>
        /// Relay state is read from Define.GV.Relay, not from RPK. This can only clear
        /// m_bRelayOnFlag; BaseInfoProc sets it.
        /// </summary>
        private void HWProc(Packet RPK)
        {
            Define.GV.JigInfo.IsNewJig = Define.GV.Relay.NewJig;
            tsmiChangeI2cSpeed.Visible = Define.GV.Relay.NewJig;
            tsmiJigLibVer.Visible = Define.GV.Relay.NewJig;

            tsmiVdd.Checked = Define.GV.Relay.HW5V;
            tsmiI2c.Checked = Define.GV.Relay.HWI2C;

            tsbtnVdd.Checked = Define.GV.Relay.HW5V;
            tsbtnI2c.Checked = Define.GV.Relay.HWI2C;

            if (Define.GV.Relay.HW5V == false || Define.GV.Relay.HWI2C == false)
            {
                m_bRelayOnFlag = false;
            }
            BtnDisplay();
        }

        /// <summary>
        /// The write string starts with 2 characters before the pairs, then has 2-digit address and
        /// value pairs; it must hold TotalRegCnt pairs. "02" with "1E" gives Threshold[1] = 30 ×
        /// 0.1f = 3.0000000447, because 0.1f widens to 0.100000001490116.
        /// </summary>
        private void SetBaseInfo()
        {
            string regStr = Define.RegControl.GetWriteStr(true);

            int idx = 2;
            for (int i = 0; i < Define.RegControl.TotalRegCnt; i++)
            {
                string regAddr = regStr.Substring(idx, 2);
                idx += 2;
                string regVal = regStr.Substring(idx, 2);
                idx += 2;

                switch (regAddr)
                {
                    case "02": Define.Threshold[1] = Convert.ToDouble(Convert.ToByte(regVal, 16)) * 0.1f; break;
                    case "03": Define.Threshold[2] = Convert.ToDouble(Convert.ToByte(regVal, 16)) * 0.1f; break;
                    case "04": Define.Threshold[3] = Convert.ToDouble(Convert.ToByte(regVal, 16)) * 0.1f; break;
                    case "05": Define.Threshold[4] = Convert.ToDouble(Convert.ToByte(regVal, 16)) * 0.1f; break;
                    case "06": Define.Threshold[5] = Convert.ToDouble(Convert.ToByte(regVal, 16)) * 0.1f; break;
                    case "07": Define.Threshold[6] = Convert.ToDouble(Convert.ToByte(regVal, 16)) * 0.1f; break;
                    case "08": Define.Threshold[7] = Convert.ToDouble(Convert.ToByte(regVal, 16)) * 0.1f; break;
                    case "09": Define.Threshold[8] = Convert.ToDouble(Convert.ToByte(regVal, 16)) * 0.1f; break;
                    case "0A": Define.Threshold[9] = Convert.ToDouble(Convert.ToByte(regVal, 16)) * 0.1f; break;
                    case "0B": Define.Threshold[10] = Convert.ToDouble(Convert.ToByte(regVal, 16)) * 0.1f; break;
                    case "0C": Define.Threshold[11] = Convert.ToDouble(Convert.ToByte(regVal, 16)) * 0.1f; break;
                    case "0D": Define.Threshold[12] = Convert.ToDouble(Convert.ToByte(regVal, 16)) * 0.1f; break;
                }
            }
        }
        
        /// <summary>
        /// Marks relays ready, so the next BtnDisplay enables register and monitoring controls.
        /// </summary>
        private void BaseInfoProc(Packet RPK)
        {
            m_bRelayOnFlag = true;
            int regCnt = RPK.RCount;
            string regData = RPK.RegData;
            int idx = 0;

            for (int i = 0; i < regCnt; i++)
            {
                string regAddr = regData.Substring(idx, 2);
                idx += 2;
                string regVal = regData.Substring(idx, 2);
                idx += 2;

                // The i-th pair must be register i + 2: i = 0 expects "02" for Threshold[1], i =
                // 11 expects "0D" for Threshold[12]. A pair out of place is skipped and its
                // threshold keeps its old value.
                if ((i + 2).ToString("X2") == regAddr)
                {
                    Define.Threshold[(i + 1)] = Convert.ToDouble(Convert.ToByte(regVal, 16)) * 0.1f;
                }
            }
        }


        /// <summary>
        /// SetStatusLabel
        /// | Status Label에 세팅하는 값을 출력 10초
        /// |	logic - 값을 입력하고, iStatusLabelDisTime을 설정한다.
        /// </summary>
        /// <param name="statStr"></param>
        public void SetStatusLabel(string statStr, bool ErrFlag)
        {
            // Kept for STATUS_LABEL_DISPLAY_TIME ticks of timer_HWStat, then cleared there.
            m_iStatusLabelDisTime = STATUS_LABEL_DISPLAY_TIME;

            if (ErrFlag == true)
            {
                StatusLabel.ForeColor = Color.DarkRed;
            }
            else
            {
                StatusLabel.ForeColor = SystemColors.ControlText;
            }

            StatusLabel.Text = statStr;
        }

        public void SetStatusLabel_ID()
        {
            this.StatusLabel_ID.Text = Define.LoginId.ToString();
        }
        private void SetStatusLabel_Port()
        {
            StatusLabel_Port.Text = Define.ComPort;
        }

        private void InitDgvs()
        {
            InitDgvRegister();
            InitDgvTouchPercent();
            InitDgvOneRegister();
            InitDgvChipId();

            InitDgvThreshold();
        }

        private void InitSensitivities()
        {
            for(int i = 0; i < 12; i++)
            {
                this.cbbSensitivity.Items.Add("CH " + (i + 1).ToString());
            }

            this.cbbSensitivity.SelectedIndex = 0;
        }

        private void InitDgvThreshold()
        {
            this.dgvSensitivity.RowCount = 12;
            this.dgvSensitivity[0, 0].Selected = false;

            for (int i = 0; i < this.dgvSensitivity.Rows.Count; i++)
            {
                this.dgvSensitivity.Rows[i].Height = 21;
                this.dgvSensitivity.Rows[i].DefaultCellStyle.Font = new Font(dgvSensitivity.Font, FontStyle.Regular);
                this.dgvSensitivity[0, i].Value = (i + 1).ToString();
            }
        }

        ///< summary>
        ///< 2012-03-30 Init Dgv Chip ID
        ///</summary>
        private void InitDgvChipId()
        {
            this.dgvChipID.RowCount = 1;
            this.dgvChipID[0, 0].Selected = false;

            this.dgvChipID[0, 0].Value = "00";
        }

        private void InitDgvOneRegister()
        {
            this.dgvOneRegister.RowCount = 1;
            this.dgvOneRegister[0, 0].Selected = false;
            this.dgvOneRegister[0, 0].Value = "00";
            this.dgvOneRegister[1, 0].Value = "00";
        }

        ///< summary>
        ///< 2012-03-30 Init Dgv Touch Percent
        ///</summary>
        public void InitDgvTouchPercent()
        {
            // Row 0 is DM and rows 1 to 12 are CH1 to CH12, matching the MonData and Threshold
            // indexes used by DisplayTouchPercent.
            this.dgvTouchStatus.RowCount = 13;

            for (int i = 0; i < this.dgvTouchStatus.Rows.Count; i++)
            {
                if (i == 0)
                {
                    this.dgvTouchStatus[0, i].Value = "DM";
                }
                else
                {
                    this.dgvTouchStatus[0, i].Value = i.ToString();
                }
                this.dgvTouchStatus.Rows[i].Height = 18 * 2;
                this.dgvTouchStatus.Rows[i].Resizable = DataGridViewTriState.False;
                this.dgvTouchStatus.Rows[i].DefaultCellStyle.BackColor = Color.White;
                this.dgvTouchStatus.Rows[i].DefaultCellStyle.ForeColor = Color.Black;
            }
            this.dgvTouchStatus[0, 0].Selected = false;
        }

        private void InitDgvRegister()
        {
            this.dgvRegister.RowCount = DGV_REG_ROW_CNT;
            int wCnt = 0;
            int hCnt = 0;

            for (int h = 0; h < DGV_REG_ROW_CNT; h++)
            {
                for (int w = 0; w < DGV_REG_COL_CNT; w++)
                {
                    this.dgvRegister.Rows[h].Cells[w].Value = "";
                }
            }

            // Non-Admin logins skip AdminOnly registers, so the grid position of a register
            // depends on the login.
            foreach (KeyValuePair<string, SingleRegister> data in Define.RegControl.Datas)
            {
                if ((Define.LoginId == Define.LoginIds.Admin) || (data.Value.AdminOnly == false))
                {
                    this.dgvRegister.Rows[hCnt].Cells[wCnt].Value = data.Value.Addr;
                    this.dgvRegister.Rows[hCnt].Cells[wCnt + 1].Value = "";

                    if (++hCnt == DGV_REG_ROW_CNT)
                    {
                        wCnt += 2; hCnt = 0;
                    }
                }
            }
        }

        /// <summary>
        /// Walks the grid in the same order InitDgvRegister filled it and stops at the first empty
        /// address cell.
        /// </summary>
        private void DisplayRegDgv()
        {
            int wCnt = 0;
            int hCnt = 0;

            DataGridView dgv = this.dgvRegister;
            int cnt = Define.RegControl.GetRegCntForCustomer();
            for (int i = 0; i < cnt; i++)
            {
                if (dgv.Rows[hCnt].Cells[wCnt].Value == null
                    || dgv.Rows[hCnt].Cells[wCnt].Value.ToString() == "")
                    break;
                
                string val = Define.RegControl.Datas[(string)dgv.Rows[hCnt].Cells[wCnt].Value].Value;
                // Mono는 같은 값에도 CellValueChanged를 발생시키므로(Single Register가 옮겨감) 값이 바뀔 때만 세팅한다.
                if (!val.Equals(dgv.Rows[hCnt].Cells[wCnt + 1].Value)) dgv.Rows[hCnt].Cells[wCnt + 1].Value = val;

                if (++hCnt == DGV_REG_ROW_CNT)
                {
                    wCnt += 2; hCnt = 0;
                }
            }

            // CurrentCell can be null; any failure here leaves the check boxes as they were.
            try
            {
                // 비트 체크 박스는 CurrentCell에 쓰므로 그 셀에서 읽는다(Mono에서는 SelectedCells[0]가 다른 셀일 수 있다).
                DGV_RegToChkBox(dgvRegister, dgv.CurrentCell.RowIndex, dgv.CurrentCell.ColumnIndex);
            }
            catch (Exception)
            {
            }

            // The single-register value is refreshed only for an address the table knows.
            if (dgvOneRegister[0, 0].Value.ToString() != null
                && dgvOneRegister[0, 0].Value.ToString() != ""
                && Define.RegControl.HasRegister(dgvOneRegister[0, 0].Value.ToString()))
            {
                dgvOneRegister[1, 0].Value = Define.RegControl.Datas[dgvOneRegister[0, 0].Value.ToString()].Value;
            }

            DisplayRegHexToSelection();
        }

        /// <summary>
        /// Does nothing before the first Shown. Registers 0x02 to 0x0D map to sensitivity rows 0 to
        /// 11.
        /// </summary>
        private void DisplayRegHexToSelection()
        {
            if (!m_formShown)
                return;

            for (int i = 0x02; i <= 0x0D; i++)
            {
                BitsToSensitivity(i.ToString("X2"));
            }
        }
        
        private void BitsToSensitivity(string regAddr)
        {
            byte regVal = Convert.ToByte(Define.RegControl.GetRegisterValue(regAddr), 16);
            // "02" gives row 0 and "0D" gives row 11.
            int row = Convert.ToInt32(regAddr, 16) - 1 - 1;
            int col = 1;
            
            try
            {
                // Convert.ToDecimal(0.1f) keeps 7 significant digits and yields 0.1, so 0x1E = 30
                // gives exactly 3.0.
                decimal sensitivity = (Convert.ToDecimal(regVal) * Convert.ToDecimal(0.1f));
                // Mono는 같은 값에도 CellValueChanged를 발생시키므로(무한 반복) 값이 바뀔 때만 세팅한다.
                if (!sensitivity.Equals(dgvSensitivity[col, row].Value)) dgvSensitivity[col, row].Value = sensitivity;
            }
            catch (Exception)
            {
                dgvSensitivity[col, row].Value = 0;
            }
        }
        
        /// <summary>
        /// Only value columns, which are odd, are handled. Empty text or text that is not hex
        /// becomes "00"; a row with no address is blanked.
        /// </summary>
        private void RegisterCellEndEdit(DataGridView dgv)
        {
            m_autoSelectEn = false;
            int row = dgv.CurrentCell.RowIndex;
            int col = dgv.CurrentCell.ColumnIndex;
            // Address columns are even.
            if (col % 2 == 0)
                return;

            string str = (string)dgv.Rows[row].Cells[col].Value;
            if (str == null || str == "")
                str = "00";

            try
            {
                Convert.ToInt16(str, 16);
            }
            catch (FormatException)
            {
                str = "00";
            }
            catch (OverflowException)
            {
                str = "00";
            }

            if (dgv.Rows[row].Cells[col - 1].Value != null
                && (string)dgv.Rows[row].Cells[col - 1].Value != "")
            {
                string currAddr = (string)dgv.Rows[row].Cells[col - 1].Value;
                str = str.ToUpper();

                Define.RegControl.SetVal(currAddr, str);
                dgv.Rows[row].Cells[col].Value = Define.RegControl.Datas[currAddr].Value;
            }
            else
            {
                dgv.Rows[row].Cells[col].Value = "";
            }

            DisplayRegHexToSelection();
            m_autoSelectEn = true;
        }

        /// <summary>
        /// Copies the selected register into the single-register row and updates the bit boxes and
        /// their names.
        /// </summary>
        private void DgvRegisterSelectionChanged(DataGridView dgv)
        {
            int row = dgv.CurrentCell.RowIndex;
            int col = dgv.CurrentCell.ColumnIndex;

            DisplayRegInfo(dgv, row, col);
            DGV_RegToChkBox(dgv, row, col);
            ChkBox_BitName_Set(dgv);
        }

        /// <summary>
        /// Admin and Engineer see the register's bit names; other logins see "Bit n" only on
        /// enabled bits.
        /// </summary>
        private void ChkBox_BitName_Set(DataGridView dgv)
        {
            int row = dgv.CurrentCell.RowIndex;
            int col = dgv.CurrentCell.ColumnIndex;
            if (col % 2 == 1)
                col--;

            #region BitName

            if (dgv.Rows[row].Cells[col].Value != null
                && dgv.Rows[row].Cells[col].Value.ToString() != "")
            {
                string address = dgv.Rows[row].Cells[col].Value.ToString();

                for (int i = 0; i < 8; i++)
                {
                    this.m_lsBitVal[i].Enabled = Define.RegControl.GetRegisterBitEnabled(address, 7 - i);

                    if (Define.LoginId == Define.LoginIds.Admin || Define.LoginId == Define.LoginIds.Engineer)
                    {
                        toolTip.SetToolTip(m_lsBitVal[i], Define.RegControl.GetBitName(address, (7 - i)));
                        m_lsBitVal[i].Text = Define.RegControl.GetBitName(address, (7 - i));
                    }
                    else
                    {
                        if (m_lsBitVal[i].Enabled)
                        {
                            toolTip.SetToolTip(m_lsBitVal[i], "Bit " + (i).ToString());
                            m_lsBitVal[i].Text = "Bit " + (i).ToString();
                        }
                        else
                        {
                            toolTip.SetToolTip(m_lsBitVal[i], "");
                            m_lsBitVal[i].Text = "";
                        }
                    }
                }
            }
            else
            {
                for (int i = 0; i < 8; i++)
                {
                    toolTip.SetToolTip(m_lsBitVal[i], "");
                    m_lsBitVal[i].Text = "";
                    m_lsBitVal[i].Enabled = false;
                }
            }
            #endregion
        }

        /// <summary>
        /// Either column of a pair is accepted. An empty value leaves the boxes untouched. Each
        /// changed Checked fires SetBitProcess, which writes the boxes back into the current
        /// register cell.
        /// </summary>
        private void DGV_RegToChkBox(DataGridView dgv, int row, int col)
        {
            int val;
            bool[] bits = new bool[8];

            if (col % 2 == 0)
                col++;

            string tVal = (string)dgv.Rows[row].Cells[col].Value;
            if (tVal != "" && tVal != null)
            {
                val = Convert.ToInt16((string)dgv.Rows[row].Cells[col].Value, 16);
            }
            else
            {
                val = 0;
                return;
            }

            Function.IntToBinArr(val, bits);

            for (int i = 0; i < 8; i++)
            {
                m_lsBitVal[i].Checked = bits[i];
            }
        }

        /// <summary>
        /// Either column of a pair is accepted; an empty address still updates the name label.
        /// </summary>
        private void DisplayRegInfo(DataGridView dgv, int row, int col)
        {
            if (col % 2 == 1)
                col--;

            string sAddr = (string)dgv.Rows[row].Cells[col].Value;
            if (sAddr != null && sAddr != "")
            {
                dgvOneRegister[0, 0].Value = sAddr;
                dgvOneRegister[1, 0].Value = dgv[col + 1, row].Value;
            }
            lblRegName.Text = Define.RegControl.GetRegisterName(sAddr);
        }

        /// <summary>
        /// Accepts either plain concatenated pairs or text starting with "ADDR".
        /// "ADDR:VALUE\r\n02:1E\r\n03:14" becomes "021E0314", which is 8 / 4 = 2 registers.
        /// </summary>
        private void openFileDialog_FileOk(object sender, CancelEventArgs e)
        {
            string fileStr = "";
            
            using (System.IO.StreamReader sr = new System.IO.StreamReader(openFileDialog.FileName))
            {
                fileStr = sr.ReadToEnd();
            }

            if (fileStr.StartsWith("ADDR"))
            {
                fileStr = fileStr.Replace("ADDR:VALUE", "");
                fileStr = fileStr.Replace("\n", "");
                fileStr = fileStr.Replace("\r", "");
                fileStr = fileStr.Replace(":", "");
            }

            Define.RegControl.SetVals(fileStr.Length / 4, fileStr);

            // Selection following is off while the grid refills.
            m_autoSelectEn = false;
            DisplayRegDgv();
            m_autoSelectEn = true;
        }
        private void saveFileDialog_FileOk(object sender, CancelEventArgs e)
        {
            string str = Define.RegControl.GetFileSaveStr();

            // Deleted first, so the append below leaves only the new content.
            if (System.IO.File.Exists(saveFileDialog.FileName))
            {
                System.IO.File.Delete(saveFileDialog.FileName);
            }

            using (System.IO.StreamWriter fs = new System.IO.StreamWriter(saveFileDialog.FileName, true))
            {
                fs.WriteLine(str);
            }
        }

        private void StartProgress(ProgressMod pm)
        {
            // Status polling pauses so its replies and button updates stay out of the running
            // operation.
            timer_HWStat.Enabled = false;

            BtnDisplay_AllDisable();
            m_ProgressMod = pm;
            // The progress box is centered on this form, and the name comes from C_PM_NAME.
            m_FormProgress = new FormProgress(this.Location.X + this.Width / 2, this.Location.Y + this.Height / 2, C_PM_NAME[(int)m_ProgressMod]);
            m_FormProgress.Show();
            m_iProgessCnt = 0;
        }

        private void EndProgress(Result rs)
        {
            // Late replies or a second end for the same operation do nothing.
            if (m_ProgressMod == ProgressMod.None) return;

            if (rs == Result.SUCC)
            {
                SetStatusLabel(C_PM_NAME[(int)m_ProgressMod] + " Success.", false);
                m_FormProgress.Close();
            }
            else if (rs == Result.FAIL)
            {
                SetStatusLabel(C_PM_NAME[(int)m_ProgressMod] + " Fail !!", true);
                m_FormProgress.Close();
                // The failure box is modal; when reached from timer_PKProc_Tick, that timer stays
                // stopped until it closes.
                m_FormProgress = new FormProgress(this.Location.X + this.Width / 2, this.Location.Y + this.Height / 2, C_PM_NAME[(int)m_ProgressMod]);
                m_FormProgress.SetFail();
                m_FormProgress.ShowDialog(this);
            }
            m_ProgressMod = ProgressMod.None;
            m_iProgessCnt = 0;
            this.timer_HWStat.Enabled = true;

            BtnDisplay();
        }

        /// <summary>
        /// Row 0 (DM) shows percent and both counts with no threshold on the graph. Rows 1 to 12
        /// show percent, count and both component percents.
        /// </summary>
        public void DisplayTouchPercent()
        {
            for (int i = 0; i < 13; i++)
            {
                ChannelData cd = Define.MonData.GetData(i);

                if (cd.Touch)
                {
                    dgvTouchStatus.Rows[i].DefaultCellStyle.BackColor = SystemColors.HotTrack;
                    dgvTouchStatus.Rows[i].DefaultCellStyle.ForeColor = Color.White;
                }
                else
                {
                    dgvTouchStatus.Rows[i].DefaultCellStyle.BackColor = Color.White;
                    dgvTouchStatus.Rows[i].DefaultCellStyle.ForeColor = Color.Black;
                }

                if (i == 0)
                {
                    dgvTouchStatus.Rows[i].Cells[1].Value = cd.Percent.ToString("F2") + " %";
                    dgvTouchStatus.Rows[i].Cells[2].Value = cd.SenCnt.ToString();
                    dgvTouchStatus.Rows[i].Cells[3].Value = cd.RefCnt.ToString();

                    UpdateGraph(i, cd.Touch, cd.Percent, 0.0);
                }
                else
                {
                    dgvTouchStatus.Rows[i].Cells[1].Value = cd.Percent.ToString("F2") + " %";
                    dgvTouchStatus.Rows[i].Cells[2].Value = cd.SenCnt.ToString();
                    dgvTouchStatus.Rows[i].Cells[4].Value = cd.SenPer.ToString("F2") + " %";
                    dgvTouchStatus.Rows[i].Cells[5].Value = cd.RefPer.ToString("F2") + " %";

                    UpdateGraph(i, cd.Touch, cd.Percent, Define.Threshold[i]);
                }
            }
        }

        /// <summary>
        /// Exceptions from the graph window are dropped so the display loop keeps running.
        /// </summary>
        private void UpdateGraph(int ch, bool touched, double percent, double threshold)
        {
            if (m_frmGraph != null)
            {
                if (m_frmGraph.DisplayOn)
                {
                    try
                    {
                        m_TDMutex.WaitOne();
                        m_frmGraph.UpdateGraph(ch, touched, percent, threshold);
                    }
                    catch (Exception) { }
                    finally
                    {
                        m_TDMutex.ReleaseMutex();
                    }
                }
                else
                {
                    // The window has stopped displaying, so the reference is released and
                    // ViewGraph can open a new one.
                    m_frmGraph = null;
                }
            }
        }

        private void DisplayChipID()
        {
            this.dgvChipID[0, 0].Value = Define.ChipId;
        }
        /// <summary>
        /// Any empty cell cancels the change. The text is read as hex and stored as two digits, so
        /// "a" is sent as "0A". Text that is not hex restores the previous ID.
        /// </summary>
        private void ChipIDChage()
        {
            for (int i = 0; i < dgvChipID.Columns.Count; i++)
            {
                if (dgvChipID[i, 0].Value == null
                    || dgvChipID[i, 0].Value.ToString() == "")
                {
                    return;
                }
            }

            try
            {
                int chipId = Convert.ToInt16(dgvChipID[0, 0].Value.ToString(), 16);
                // Updated before sending, without waiting for the jig to confirm.
                Define.ChipId = string.Format("{0:X2}", chipId);

                string str = Packet.GetSendPacketString(Packet.Kinds.RegWriteChipId, Define.ChipId);
                if (!SendData(str))
                {
                    SystemLog.ERROUT("[Chip ID Change Send Fail !!][" + str + "]");
                }
            }
            catch (FormatException)
            {
                dgvChipID[0, 0].Value = Define.ChipId;
            }
            catch (OverflowException)
            {
                dgvChipID[0, 0].Value = Define.ChipId;
            }
        }

        public void NudSelectAll(object sender)
        {
            NumericUpDown nud = sender as NumericUpDown;

            if (nud != null)
            {
                // Selects the value's text as formatted with three decimals: 3.5 gives "3.500", 5
                // characters.
                nud.Select(0, nud.Value.ToString("F3").Length);
            }
        }

        private void tsmiMonLog_Click(object sender, EventArgs e)
        {
            Define.GV.gMonLogEnabled = tsmiMonLog.Checked;
        }

        private void chkBit7_CheckedChanged(object sender, EventArgs e)
        {
            this.SetBitProcess(7);
        }

        private void chkBit6_CheckedChanged(object sender, EventArgs e)
        {
            this.SetBitProcess(6);
        }

        private void chkBit5_CheckedChanged(object sender, EventArgs e)
        {
            this.SetBitProcess(5);
        }

        private void chkBit4_CheckedChanged(object sender, EventArgs e)
        {
            this.SetBitProcess(4);
        }

        private void chkBit3_CheckedChanged(object sender, EventArgs e)
        {
            this.SetBitProcess(3);
        }

        private void chkBit2_CheckedChanged(object sender, EventArgs e)
        {
            this.SetBitProcess(2);
        }

        private void chkBit1_CheckedChanged(object sender, EventArgs e)
        {
            this.SetBitProcess(1);
        }

        private void chkBit0_CheckedChanged(object sender, EventArgs e)
        {
            this.SetBitProcess(0);
        }

        /// <summary>
        /// Highlights a set bit, writes all eight boxes into the current register, then refreshes
        /// the sensitivities.
        /// </summary>
        private void SetBitProcess(int idx)
        {
            if (m_lsBitVal[idx].Checked)
            {
                m_lsBitVal[idx].BackColor = System.Drawing.SystemColors.Highlight;
            }
            else
            {
                m_lsBitVal[idx].BackColor = System.Drawing.Color.Transparent;
            }

            ChkBoxToRegister(this.dgvRegister);

            DisplayRegHexToSelection();
        }

        private void ChkBoxToRegister(DataGridView dgv)
        {
            int iRow = dgv.CurrentCell.RowIndex;
            int iCol = dgv.CurrentCell.ColumnIndex;
            bool[] bit = new bool[8];

            if (iCol % 2 == 0) { iCol++; }

            for (int i = 0; i < 8; i++)
            {
                bit[i] = m_lsBitVal[i].Checked;
            }

            // The resulting byte is written as two uppercase hex digits.
            int iVal = Function.BinArrToInt(bit);
            string sVal = string.Format("{0:X2}", iVal);
            int maxReg = Define.RegControl.GetRegCntForCustomer();

            // Rows at or beyond the customer register count are not written.
            if (iRow < maxReg)
            {
                dgv.Rows[iRow].Cells[iCol].Value = sVal;

                if (dgv.Rows[iRow].Cells[iCol - 1].Value != null
                    && (string)dgv.Rows[iRow].Cells[iCol - 1].Value != "")
                {
                    Define.RegControl.SetVal((string)dgv.Rows[iRow].Cells[iCol - 1].Value, sVal);
                }
            }
        }

        private void dgvRegister_CellEndEdit(object sender, DataGridViewCellEventArgs e)
        {
            RegisterCellEndEdit(this.dgvRegister);
        }

        private void dgvRegister_SelectionChanged(object sender, EventArgs e)
        {
            DgvRegisterSelectionChanged(this.dgvRegister);
        }

        private void tsmiChangeI2cSpeed_Click(object sender, EventArgs e)
        {
            // Power and I2C relays are switched off before the I2C speed dialog opens.
            RM_Clear_Click(sender, e);

            Define.FrmChangeI2cSpeed = new FormChangeI2cSpeed();
            Define.FrmChangeI2cSpeed.ShowDialog();
        }

        private void tsmiJigLibVer_Click(object sender, EventArgs e)
        {
            Send_FWLibInfo();
        }

        private void Send_FWLibInfo()
        {
            string sPk = Packet.GetSendPacketString(Packet.Kinds.HwReadJigLibVer);
            if (!SendData(sPk))
            {
                SystemLog.ERROUT("[Packet Send Fail] [Read JIG Lib. Ver.]");
            }
        }

        private void tsbtnClear_Click(object sender, EventArgs e)
        {
            Define.GV.Relay.HW5V = false;
            Define.GV.Relay.HWI2C = false;
            ProcRelay();
        }

        private void btnChangChipID_Click(object sender, EventArgs e)
        {
            ChipIDChage();
        }

        private void btnReadChipID_Click(object sender, EventArgs e)
        {
            try
            {
                string str = Packet.GetSendPacketString(Packet.Kinds.RegReadChipId);

                if (!SendData(str))
                {
                    SystemLog.ERROUT("[Chip ID Read Send Fail !!][" + str + "]");
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }

        private void btnWriteOneReg_Click(object sender, EventArgs e)
        {
            if (dgvOneRegister[0, 0].Value != null
                && dgvOneRegister[0, 0].Value.ToString() != ""
                && dgvOneRegister[1, 0].Value != null
                && dgvOneRegister[1, 0].Value.ToString() != "")
            {
                SetBaseInfo();

                StartProgress(ProgressMod.I2CWrite);
                // Count 1 followed by one address and value pair: address "0A" with value "1E"
                // gives "010A1E".
                string str = string.Format("01{0}{1}", dgvOneRegister[0, 0].Value, dgvOneRegister[1, 0].Value);
                string rst = Packet.GetSendPacketString(Packet.Kinds.RegWrite, str);

                if (!SendData(rst))
                {
                    SystemLog.ERROUT("[Register write one byte send failed !!][" + rst + "]");
                }
            }
            else
            {
                MessageBox.Show("Please enter REGISTER ADDRESS and VALUE.",
                                "Enter Address and Value",
                                MessageBoxButtons.OK,
                                MessageBoxIcon.Warning);
            }
        }

        private void btnReadOneReg_Click(object sender, EventArgs e)
        {
            if (dgvOneRegister[0, 0].Value != null
                && (string)dgvOneRegister[0, 0].Value != "")
            {
                m_autoSelectEn = false;
                StartProgress(ProgressMod.I2CRead);
                // Count 1 followed by the address.
                string str = string.Format("01{0}", dgvOneRegister[0, 0].Value);
                string rst = Packet.GetSendPacketString(Packet.Kinds.RegSingleRead, str);

                if (!SendData(rst))
                {
                    SystemLog.ERROUT("[Register read one byte send failed !!][" + rst + "]");
                }
            }
            else
            {
                MessageBox.Show("Please enter REGISTER ADDRESS.",
                                "Enter Address",
                                MessageBoxButtons.OK,
                                MessageBoxIcon.Warning);
            }
        }

        private void FormMain_Shown(object sender, EventArgs e)
        {
            // The grid and combo handlers stay idle until the form is first shown, so Load's
            // filling does not trigger them.
            m_autoSelectEn = true;
            m_formShown = true;
        }

        private void dgvRegister_CellValueChanged(object sender, DataGridViewCellEventArgs e)
        {
            if (!m_formShown)
                return;

            // Moves the selection to a changed value cell only while selection following is on.
            if (m_autoSelectEn && e.RowIndex > -1 && e.ColumnIndex > 0)
            {
                if (dgvRegister[e.ColumnIndex, e.RowIndex].Value != null
                    && dgvRegister[e.ColumnIndex, e.RowIndex].Value.ToString() != "")
                {
                    this.dgvRegister.Rows[e.RowIndex].Cells[e.ColumnIndex].Selected = true;
                }
                DisplayRegInfo(dgvRegister, e.RowIndex, e.ColumnIndex);
            }
        }

        private void tsmiAbout_Click(object sender, EventArgs e)
        {
            FormAbout frmAbout = new FormAbout();
            frmAbout.ShowDialog();
        }

        private void dgvOneRegister_CellEndEdit(object sender, DataGridViewCellEventArgs e)
        {
            DgvSingleRegisterCellEndEdit();
        }

        /// <summary>
        /// Normalizes the edited cell to two uppercase hex digits: "a" becomes "0A", and empty or
        /// non-hex text becomes "00". A value edit with an address also updates the register table
        /// and the grid.
        /// </summary>
        private void DgvSingleRegisterCellEndEdit()
        {
            int col = this.dgvOneRegister.CurrentCellAddress.X;
            string str = (string)dgvOneRegister[col, 0].Value;

            try
            {
                if (str == null)
                    throw new Exception();

                int val = Convert.ToInt16(str, 16);
                str = string.Format("{0:X2}", val);
            }
            catch (Exception)
            {
                str = "00";
            }
            finally
            {
                dgvOneRegister[col, 0].Value = str;

                if (col == 1
                    && dgvOneRegister[0, 0].Value != null
                    && dgvOneRegister[0, 0].Value.ToString() != ""
                    && dgvOneRegister[1, 0].Value != null
                    && dgvOneRegister[1, 0].Value.ToString() != "")
                {
                    string currAddr = (string)dgvOneRegister[0, 0].Value;
                    str = str.ToUpper();

                    Define.RegControl.SetVal(currAddr, str);
                    DisplayRegDgv();
                }
            }
        }

        private void tsmiSetMonInterval_Click(object sender, EventArgs e)
        {
            Define.FrmChangeMonInterval = new FormChangeMonInterval();
            Define.FrmChangeMonInterval.ShowDialog();
        }

        private void cbbSensitivity_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Index 0 is ignored here; index k loads row k - 1 into the up-down box.
            if (!m_formShown)
                return;

            ComboBox cbb = sender as ComboBox;

            if (cbb != null && cbb.SelectedIndex > 0)
            {
                int row = (cbb.SelectedIndex - 1);
                int col = 1;

                try
                {
                    decimal dec = Convert.ToDecimal(this.dgvSensitivity[col, row].Value);
                    this.nudSensitivity.Value = dec;
                }
                catch (Exception)
                {
                    this.nudSensitivity.Value = 0;
                }
            }
        }

        private void nudSensitivity_ValueChanged(object sender, EventArgs e)
        {
            NumericUpDown nud = sender as NumericUpDown;

            if (nud != null)
            {
                SetNudValAsSensitivityUint(nud);
                SetSensitivties();
            }
        }

        private void nudSensitivity_Enter(object sender, EventArgs e)
        {
            NudSelectAll(sender);
        }

        private void nudSensitivity_MouseDown(object sender, MouseEventArgs e)
        {
            NudSelectAll(sender);
        }

        /// <summary>
        /// Snaps to 0.1 steps stored as a byte: 3.14 gives 31.4, which rounds to 31, so 3.1. Above
        /// 25.5 the byte overflows and the value becomes 0. Setting Value again re-raises
        /// ValueChanged once, and the second pass changes nothing.
        /// </summary>
        private void SetNudValAsSensitivityUint(NumericUpDown nud)
        {
            try
            {
                decimal dec = Convert.ToDecimal(Convert.ToByte(nud.Value / Convert.ToDecimal(0.1f))) * Convert.ToDecimal(0.1f);
                nud.Value = dec;
            }
            catch (Exception)
            {
                nud.Value = 0;
            }
        }

        private void SetSensitivties()
        {
            // Each row written raises CellValueChanged, which writes that channel's register.
            if (cbbSensitivity.SelectedIndex == 0) // SET ALL
            {
                for(int i = 0; i < dgvSensitivity.Rows.Count; i++)
                {
                    this.dgvSensitivity[1, i].Value = this.nudSensitivity.Value.ToString("F1");
                }
            }
            else
            {
                int row = (cbbSensitivity.SelectedIndex - 1);
                int col = 1;

                try
                {
                    this.dgvSensitivity[col, row].Value = this.nudSensitivity.Value.ToString("F1");
                }
                catch (Exception)
                {
                    this.dgvSensitivity[col, row].Value = 0.0;
                }
            }
        }

        private void dgvSensitivity_CellEndEdit(object sender, DataGridViewCellEventArgs e)
        {
            if (e.RowIndex == dgvSensitivity.Rows.Count)
            {
                this.dgvSensitivity[e.ColumnIndex, e.RowIndex].Value = "";
                return;
            }

            if (e.RowIndex > -1)
            {
                try
                {
                    // Snaps to 0.1 steps and shows one decimal. Values above 25.5 or text that is
                    // not a number become "0.0".
                    decimal dec = System.Convert.ToDecimal(this.dgvSensitivity[e.ColumnIndex, e.RowIndex].Value);
                    dec = Convert.ToDecimal(Convert.ToByte(dec / Convert.ToDecimal(0.1f))) * Convert.ToDecimal(0.1f);

                    this.dgvSensitivity[e.ColumnIndex, e.RowIndex].Value = dec.ToString("F1");
                }
                catch (Exception)
                {
                    this.dgvSensitivity[e.ColumnIndex, e.RowIndex].Value = 0.ToString("F1");
                }
            }
        }

        private void dgvSensitivity_CellEnter(object sender, DataGridViewCellEventArgs e)
        {
            try
            {
                // Row r selects combo index r + 1; an index out of range clears the selection.
                this.cbbSensitivity.SelectedIndex = (e.RowIndex + 1);
            }
            catch (Exception)
            {
                this.cbbSensitivity.SelectedIndex = -1;
            }
        }

        private void dgvSensitivity_CellValueChanged(object sender, DataGridViewCellEventArgs e)
        {
            if (!m_formShown)
                return;

            try
            {
                // Row r is channel r + 1 and register r + 2: row 0 writes "02", row 11 writes
                // "0D". Values above 25.5 overflow the byte and are dropped by the outer catch.
                int channel = (e.RowIndex + 1);
                int row = (e.RowIndex);
                int col = 1;

                decimal senseVal;
                try
                {
                    senseVal = Convert.ToDecimal(this.dgvSensitivity[col, row].Value);
                }
                catch (Exception)
                {
                    senseVal = 0.0M;
                }

                string reg = (channel + 1).ToString("X2");

                SensitivityToRegVal(senseVal, reg);
            }
            catch (Exception) { }
        }

        private void SensitivityToRegVal(decimal sensitivity, string regAddr)
        {
            if (!m_formShown)
                return;

            // 3.0 gives 30, written as "1E".
            byte reg = Convert.ToByte(sensitivity / Convert.ToDecimal(0.1f));
            Define.RegControl.SetVal(regAddr, reg.ToString("X2"));

            // The redraw puts a decimal back into the cell, which raises CellValueChanged once
            // more. The loop stops when BitsToSensitivity finds the same decimal already there.
            this.DisplayRegDgv();
        }
    }
}
