#region F O R M  D E S I G N E R
namespace LandeNix
{
	partial class FormMain
    {
		/// <summary>
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.IContainer components = null;
		
		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		/// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
		protected override void Dispose(bool disposing)
		{
			if (disposing && (components != null))
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}
		
		/// <summary>
		/// This method is required for Windows Forms designer support.
		/// Do not change the method contents inside the source code editor. The Forms designer might
		/// not be able to load this method if it was changed manually.
		/// </summary>
		private void InitializeComponent()
		{
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormMain));
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle5 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle6 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle7 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle8 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle9 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle10 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle11 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle12 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle13 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle14 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle15 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle16 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle17 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle18 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle19 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle20 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle21 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle22 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle23 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle24 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle25 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle26 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle27 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle28 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle29 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle30 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle31 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle32 = new System.Windows.Forms.DataGridViewCellStyle();
            this.menuStrip = new System.Windows.Forms.MenuStrip();
            this.tsmiFile = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmiConnect = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmiDisconnect = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator5 = new System.Windows.Forms.ToolStripSeparator();
            this.tsmiLogout = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmiExit = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmiJig = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmiVdd = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmiI2c = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmiClear = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem3 = new System.Windows.Forms.ToolStripSeparator();
            this.tsmiSetMonInterval = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmiChangeI2cSpeed = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmiJigFwVer = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmiJigLibVer = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmiRegister = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmiOpenFile = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmiSaveFile = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem1 = new System.Windows.Forms.ToolStripSeparator();
            this.tsmiChangeChipId = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmiChipReset = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator11 = new System.Windows.Forms.ToolStripSeparator();
            this.tsmiReadReg = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmiWriteReg = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmiMonitoring = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmiTouch = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmiPercent = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmiGraph = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmiHelp = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmiSysLog = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmiMonLog = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator8 = new System.Windows.Forms.ToolStripSeparator();
            this.tsmiAbout = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStrip = new System.Windows.Forms.ToolStrip();
            this.tsbtnConnect = new System.Windows.Forms.ToolStripButton();
            this.tsbtnDisconnect = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.tsbtnVdd = new System.Windows.Forms.ToolStripButton();
            this.tsbtnI2c = new System.Windows.Forms.ToolStripButton();
            this.tsbtnClear = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator4 = new System.Windows.Forms.ToolStripSeparator();
            this.tsbtnOpenFile = new System.Windows.Forms.ToolStripButton();
            this.tsbtnSaveFile = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator6 = new System.Windows.Forms.ToolStripSeparator();
            this.tsbtnReadReg = new System.Windows.Forms.ToolStripButton();
            this.tsbtnWriteReg = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator7 = new System.Windows.Forms.ToolStripSeparator();
            this.tsbtnTouch = new System.Windows.Forms.ToolStripButton();
            this.tsbtnPercent = new System.Windows.Forms.ToolStripButton();
            this.tsbtnGraph = new System.Windows.Forms.ToolStripButton();
            this.serialPort = new System.IO.Ports.SerialPort(this.components);
            this.timer_PKProc = new System.Windows.Forms.Timer(this.components);
            this.openFileDialog = new System.Windows.Forms.OpenFileDialog();
            this.statusStrip = new System.Windows.Forms.StatusStrip();
            this.StatusLabel = new System.Windows.Forms.ToolStripStatusLabel();
            this.StatusLabel_FirmwareVer = new System.Windows.Forms.ToolStripStatusLabel();
            this.StatusLabel_Port = new System.Windows.Forms.ToolStripStatusLabel();
            this.StatusLabel_ID = new System.Windows.Forms.ToolStripStatusLabel();
            this.toolTip = new System.Windows.Forms.ToolTip(this.components);
            this.timer_HWStat = new System.Windows.Forms.Timer(this.components);
            this.saveFileDialog = new System.Windows.Forms.SaveFileDialog();
            this.dgvTouchStatus = new System.Windows.Forms.DataGridView();
            this.Column9 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column10 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column4 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column5 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column6 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.gbMonitor = new System.Windows.Forms.GroupBox();
            this.tlpBitSel = new System.Windows.Forms.TableLayoutPanel();
            this.chkBit4 = new System.Windows.Forms.CheckBox();
            this.label6 = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.chkBit5 = new System.Windows.Forms.CheckBox();
            this.label4 = new System.Windows.Forms.Label();
            this.chkBit6 = new System.Windows.Forms.CheckBox();
            this.label3 = new System.Windows.Forms.Label();
            this.chkBit7 = new System.Windows.Forms.CheckBox();
            this.label10 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.lblRegName = new System.Windows.Forms.Label();
            this.label9 = new System.Windows.Forms.Label();
            this.label7 = new System.Windows.Forms.Label();
            this.label8 = new System.Windows.Forms.Label();
            this.label11 = new System.Windows.Forms.Label();
            this.label12 = new System.Windows.Forms.Label();
            this.chkBit3 = new System.Windows.Forms.CheckBox();
            this.chkBit2 = new System.Windows.Forms.CheckBox();
            this.chkBit1 = new System.Windows.Forms.CheckBox();
            this.chkBit0 = new System.Windows.Forms.CheckBox();
            this.label13 = new System.Windows.Forms.Label();
            this.label14 = new System.Windows.Forms.Label();
            this.dgvRegister = new System.Windows.Forms.DataGridView();
            this.Column_Addr1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column_Value1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column_Addr2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column_Value2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column_Addr3 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column_Value3 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column_Addr4 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column_Value4 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column3 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.gbRegister = new System.Windows.Forms.GroupBox();
            this.gbSingleRegister = new System.Windows.Forms.GroupBox();
            this.btnReadOneReg = new System.Windows.Forms.Button();
            this.dgvOneRegister = new System.Windows.Forms.DataGridView();
            this.ColAddr = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ColValue = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.btnWriteOneReg = new System.Windows.Forms.Button();
            this.gbChipID = new System.Windows.Forms.GroupBox();
            this.btnReadChipID = new System.Windows.Forms.Button();
            this.btnChangChipID = new System.Windows.Forms.Button();
            this.dgvChipID = new System.Windows.Forms.DataGridView();
            this.dataGridViewTextBoxColumn13 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.gbThreshold = new System.Windows.Forms.GroupBox();
            this.dgvSensitivity = new System.Windows.Forms.DataGridView();
            this.dataGridViewTextBoxColumn1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.cbbSensitivity = new System.Windows.Forms.ComboBox();
            this.nudSensitivity = new System.Windows.Forms.NumericUpDown();
            this.menuStrip.SuspendLayout();
            this.toolStrip.SuspendLayout();
            this.statusStrip.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvTouchStatus)).BeginInit();
            this.gbMonitor.SuspendLayout();
            this.tlpBitSel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvRegister)).BeginInit();
            this.gbRegister.SuspendLayout();
            this.gbSingleRegister.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvOneRegister)).BeginInit();
            this.gbChipID.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvChipID)).BeginInit();
            this.gbThreshold.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvSensitivity)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudSensitivity)).BeginInit();
            this.SuspendLayout();
            // 
            // menuStrip
            // 
            this.menuStrip.Font = new System.Drawing.Font("맑은 고딕", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.menuStrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsmiFile,
            this.tsmiJig,
            this.tsmiRegister,
            this.tsmiMonitoring,
            this.tsmiHelp});
            this.menuStrip.Location = new System.Drawing.Point(0, 0);
            this.menuStrip.Name = "menuStrip";
            this.menuStrip.Padding = new System.Windows.Forms.Padding(7, 2, 0, 2);
            this.menuStrip.Size = new System.Drawing.Size(1064, 24);
            this.menuStrip.TabIndex = 2;
            this.menuStrip.Text = "MenuStrip";
            // 
            // tsmiFile
            // 
            this.tsmiFile.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsmiConnect,
            this.tsmiDisconnect,
            this.toolStripSeparator5,
            this.tsmiLogout,
            this.tsmiExit});
            this.tsmiFile.ImageTransparentColor = System.Drawing.SystemColors.ActiveBorder;
            this.tsmiFile.Name = "tsmiFile";
            this.tsmiFile.Size = new System.Drawing.Size(37, 20);
            this.tsmiFile.Text = "File";
            // 
            // tsmiConnect
            // 
            this.tsmiConnect.Image = ((System.Drawing.Image)(resources.GetObject("tsmiConnect.Image")));
            this.tsmiConnect.ImageTransparentColor = System.Drawing.Color.Black;
            this.tsmiConnect.Name = "tsmiConnect";
            this.tsmiConnect.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.C | System.Windows.Forms.Keys.Alt)));
            this.tsmiConnect.Size = new System.Drawing.Size(177, 22);
            this.tsmiConnect.Text = "Connect";
            this.tsmiConnect.Click += new System.EventHandler(this.FM_Connect_Click);
            // 
            // tsmiDisconnect
            // 
            this.tsmiDisconnect.Image = ((System.Drawing.Image)(resources.GetObject("tsmiDisconnect.Image")));
            this.tsmiDisconnect.Name = "tsmiDisconnect";
            this.tsmiDisconnect.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.D | System.Windows.Forms.Keys.Control)));
            this.tsmiDisconnect.Size = new System.Drawing.Size(177, 22);
            this.tsmiDisconnect.Text = "Disconnect";
            this.tsmiDisconnect.Click += new System.EventHandler(this.FM_Disconnect_Click);
            // 
            // toolStripSeparator5
            // 
            this.toolStripSeparator5.Name = "toolStripSeparator5";
            this.toolStripSeparator5.Size = new System.Drawing.Size(174, 6);
            // 
            // tsmiLogout
            // 
            this.tsmiLogout.Image = ((System.Drawing.Image)(resources.GetObject("tsmiLogout.Image")));
            this.tsmiLogout.Name = "tsmiLogout";
            this.tsmiLogout.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.L | System.Windows.Forms.Keys.Control)));
            this.tsmiLogout.Size = new System.Drawing.Size(177, 22);
            this.tsmiLogout.Text = "Logout";
            this.tsmiLogout.Click += new System.EventHandler(this.FM_Logout_Click);
            // 
            // tsmiExit
            // 
            this.tsmiExit.Image = ((System.Drawing.Image)(resources.GetObject("tsmiExit.Image")));
            this.tsmiExit.Name = "tsmiExit";
            this.tsmiExit.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.X | System.Windows.Forms.Keys.Alt)));
            this.tsmiExit.Size = new System.Drawing.Size(177, 22);
            this.tsmiExit.Text = "Exit";
            this.tsmiExit.Click += new System.EventHandler(this.FM_Exit_Click);
            // 
            // tsmiJig
            // 
            this.tsmiJig.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsmiVdd,
            this.tsmiI2c,
            this.tsmiClear,
            this.toolStripMenuItem3,
            this.tsmiSetMonInterval,
            this.tsmiChangeI2cSpeed,
            this.tsmiJigFwVer,
            this.tsmiJigLibVer});
            this.tsmiJig.Name = "tsmiJig";
            this.tsmiJig.Size = new System.Drawing.Size(33, 20);
            this.tsmiJig.Text = "Jig";
            // 
            // tsmiVdd
            // 
            this.tsmiVdd.CheckOnClick = true;
            this.tsmiVdd.Image = ((System.Drawing.Image)(resources.GetObject("tsmiVdd.Image")));
            this.tsmiVdd.Name = "tsmiVdd";
            this.tsmiVdd.ShortcutKeys = ((System.Windows.Forms.Keys)(((System.Windows.Forms.Keys.Q | System.Windows.Forms.Keys.Shift) 
            | System.Windows.Forms.Keys.Control)));
            this.tsmiVdd.Size = new System.Drawing.Size(231, 22);
            this.tsmiVdd.Text = "VDD";
            this.tsmiVdd.Click += new System.EventHandler(this.RM_5V_Click);
            // 
            // tsmiI2c
            // 
            this.tsmiI2c.CheckOnClick = true;
            this.tsmiI2c.Image = ((System.Drawing.Image)(resources.GetObject("tsmiI2c.Image")));
            this.tsmiI2c.Name = "tsmiI2c";
            this.tsmiI2c.ShortcutKeys = ((System.Windows.Forms.Keys)(((System.Windows.Forms.Keys.W | System.Windows.Forms.Keys.Shift) 
            | System.Windows.Forms.Keys.Control)));
            this.tsmiI2c.Size = new System.Drawing.Size(231, 22);
            this.tsmiI2c.Text = "I2C";
            this.tsmiI2c.Click += new System.EventHandler(this.RM_I2C_Click);
            // 
            // tsmiClear
            // 
            this.tsmiClear.Image = ((System.Drawing.Image)(resources.GetObject("tsmiClear.Image")));
            this.tsmiClear.Name = "tsmiClear";
            this.tsmiClear.ShortcutKeys = ((System.Windows.Forms.Keys)(((System.Windows.Forms.Keys.C | System.Windows.Forms.Keys.Shift) 
            | System.Windows.Forms.Keys.Control)));
            this.tsmiClear.Size = new System.Drawing.Size(231, 22);
            this.tsmiClear.Text = "Clear";
            this.tsmiClear.Click += new System.EventHandler(this.RM_Clear_Click);
            // 
            // toolStripMenuItem3
            // 
            this.toolStripMenuItem3.Name = "toolStripMenuItem3";
            this.toolStripMenuItem3.Size = new System.Drawing.Size(228, 6);
            // 
            // tsmiSetMonInterval
            // 
            this.tsmiSetMonInterval.Name = "tsmiSetMonInterval";
            this.tsmiSetMonInterval.Size = new System.Drawing.Size(231, 22);
            this.tsmiSetMonInterval.Text = "Set Monitoring Interval...";
            this.tsmiSetMonInterval.Click += new System.EventHandler(this.tsmiSetMonInterval_Click);
            // 
            // tsmiChangeI2cSpeed
            // 
            this.tsmiChangeI2cSpeed.Name = "tsmiChangeI2cSpeed";
            this.tsmiChangeI2cSpeed.Size = new System.Drawing.Size(231, 22);
            this.tsmiChangeI2cSpeed.Text = "Change I2C Speed";
            this.tsmiChangeI2cSpeed.Click += new System.EventHandler(this.tsmiChangeI2cSpeed_Click);
            // 
            // tsmiJigFwVer
            // 
            this.tsmiJigFwVer.Image = ((System.Drawing.Image)(resources.GetObject("tsmiJigFwVer.Image")));
            this.tsmiJigFwVer.Name = "tsmiJigFwVer";
            this.tsmiJigFwVer.ShortcutKeys = ((System.Windows.Forms.Keys)(((System.Windows.Forms.Keys.F | System.Windows.Forms.Keys.Shift) 
            | System.Windows.Forms.Keys.Control)));
            this.tsmiJigFwVer.Size = new System.Drawing.Size(231, 22);
            this.tsmiJigFwVer.Text = "Jig F/W Version";
            this.tsmiJigFwVer.Click += new System.EventHandler(this.RM_FWInfo_Click);
            // 
            // tsmiJigLibVer
            // 
            this.tsmiJigLibVer.Name = "tsmiJigLibVer";
            this.tsmiJigLibVer.Size = new System.Drawing.Size(231, 22);
            this.tsmiJigLibVer.Text = "Jig Lib. Version";
            this.tsmiJigLibVer.Click += new System.EventHandler(this.tsmiJigLibVer_Click);
            // 
            // tsmiRegister
            // 
            this.tsmiRegister.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsmiOpenFile,
            this.tsmiSaveFile,
            this.toolStripMenuItem1,
            this.tsmiChangeChipId,
            this.tsmiChipReset,
            this.toolStripSeparator11,
            this.tsmiReadReg,
            this.tsmiWriteReg});
            this.tsmiRegister.Name = "tsmiRegister";
            this.tsmiRegister.Size = new System.Drawing.Size(65, 20);
            this.tsmiRegister.Text = " Register";
            // 
            // tsmiOpenFile
            // 
            this.tsmiOpenFile.Image = ((System.Drawing.Image)(resources.GetObject("tsmiOpenFile.Image")));
            this.tsmiOpenFile.Name = "tsmiOpenFile";
            this.tsmiOpenFile.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.O | System.Windows.Forms.Keys.Control)));
            this.tsmiOpenFile.Size = new System.Drawing.Size(205, 22);
            this.tsmiOpenFile.Text = "Open File";
            this.tsmiOpenFile.Click += new System.EventHandler(this.GM_FileOpen_Click);
            // 
            // tsmiSaveFile
            // 
            this.tsmiSaveFile.Image = ((System.Drawing.Image)(resources.GetObject("tsmiSaveFile.Image")));
            this.tsmiSaveFile.Name = "tsmiSaveFile";
            this.tsmiSaveFile.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.S | System.Windows.Forms.Keys.Control)));
            this.tsmiSaveFile.Size = new System.Drawing.Size(205, 22);
            this.tsmiSaveFile.Text = "Save File";
            this.tsmiSaveFile.Click += new System.EventHandler(this.GM_FileSave_Click);
            // 
            // toolStripMenuItem1
            // 
            this.toolStripMenuItem1.Name = "toolStripMenuItem1";
            this.toolStripMenuItem1.Size = new System.Drawing.Size(202, 6);
            // 
            // tsmiChangeChipId
            // 
            this.tsmiChangeChipId.Image = ((System.Drawing.Image)(resources.GetObject("tsmiChangeChipId.Image")));
            this.tsmiChangeChipId.Name = "tsmiChangeChipId";
            this.tsmiChangeChipId.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.I | System.Windows.Forms.Keys.Control)));
            this.tsmiChangeChipId.Size = new System.Drawing.Size(205, 22);
            this.tsmiChangeChipId.Text = "Change Chip ID";
            this.tsmiChangeChipId.Visible = false;
            this.tsmiChangeChipId.Click += new System.EventHandler(this.GM_ChipIDChange_Click);
            // 
            // tsmiChipReset
            // 
            this.tsmiChipReset.Image = ((System.Drawing.Image)(resources.GetObject("tsmiChipReset.Image")));
            this.tsmiChipReset.Name = "tsmiChipReset";
            this.tsmiChipReset.ShortcutKeys = ((System.Windows.Forms.Keys)(((System.Windows.Forms.Keys.R | System.Windows.Forms.Keys.Shift) 
            | System.Windows.Forms.Keys.Control)));
            this.tsmiChipReset.Size = new System.Drawing.Size(205, 22);
            this.tsmiChipReset.Text = "Chip Reset";
            this.tsmiChipReset.Click += new System.EventHandler(this.GM_ChipReset_Click);
            // 
            // toolStripSeparator11
            // 
            this.toolStripSeparator11.Name = "toolStripSeparator11";
            this.toolStripSeparator11.Size = new System.Drawing.Size(202, 6);
            // 
            // tsmiReadReg
            // 
            this.tsmiReadReg.Image = ((System.Drawing.Image)(resources.GetObject("tsmiReadReg.Image")));
            this.tsmiReadReg.Name = "tsmiReadReg";
            this.tsmiReadReg.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.R | System.Windows.Forms.Keys.Control)));
            this.tsmiReadReg.Size = new System.Drawing.Size(205, 22);
            this.tsmiReadReg.Text = "Read Register";
            this.tsmiReadReg.Click += new System.EventHandler(this.GM_RegRead_Click);
            // 
            // tsmiWriteReg
            // 
            this.tsmiWriteReg.Image = ((System.Drawing.Image)(resources.GetObject("tsmiWriteReg.Image")));
            this.tsmiWriteReg.Name = "tsmiWriteReg";
            this.tsmiWriteReg.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.W | System.Windows.Forms.Keys.Control)));
            this.tsmiWriteReg.Size = new System.Drawing.Size(205, 22);
            this.tsmiWriteReg.Text = "Write Register";
            this.tsmiWriteReg.Click += new System.EventHandler(this.GM_RegWrite_Click);
            // 
            // tsmiMonitoring
            // 
            this.tsmiMonitoring.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsmiTouch,
            this.tsmiPercent,
            this.tsmiGraph});
            this.tsmiMonitoring.Name = "tsmiMonitoring";
            this.tsmiMonitoring.Size = new System.Drawing.Size(79, 20);
            this.tsmiMonitoring.Text = "Monitoring";
            // 
            // tsmiTouch
            // 
            this.tsmiTouch.CheckOnClick = true;
            this.tsmiTouch.Image = ((System.Drawing.Image)(resources.GetObject("tsmiTouch.Image")));
            this.tsmiTouch.Name = "tsmiTouch";
            this.tsmiTouch.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.T | System.Windows.Forms.Keys.Control)));
            this.tsmiTouch.Size = new System.Drawing.Size(155, 22);
            this.tsmiTouch.Text = "Touch";
            this.tsmiTouch.Click += new System.EventHandler(this.MM_Touch_Click);
            // 
            // tsmiPercent
            // 
            this.tsmiPercent.CheckOnClick = true;
            this.tsmiPercent.Image = ((System.Drawing.Image)(resources.GetObject("tsmiPercent.Image")));
            this.tsmiPercent.Name = "tsmiPercent";
            this.tsmiPercent.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.P | System.Windows.Forms.Keys.Control)));
            this.tsmiPercent.Size = new System.Drawing.Size(155, 22);
            this.tsmiPercent.Text = "Percent";
            this.tsmiPercent.Click += new System.EventHandler(this.MM_Percent_Click);
            // 
            // tsmiGraph
            // 
            this.tsmiGraph.Image = ((System.Drawing.Image)(resources.GetObject("tsmiGraph.Image")));
            this.tsmiGraph.Name = "tsmiGraph";
            this.tsmiGraph.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.G | System.Windows.Forms.Keys.Control)));
            this.tsmiGraph.Size = new System.Drawing.Size(155, 22);
            this.tsmiGraph.Text = "Graph";
            this.tsmiGraph.Click += new System.EventHandler(this.MM_Graph_Click);
            // 
            // tsmiHelp
            // 
            this.tsmiHelp.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsmiSysLog,
            this.tsmiMonLog,
            this.toolStripSeparator8,
            this.tsmiAbout});
            this.tsmiHelp.Name = "tsmiHelp";
            this.tsmiHelp.Size = new System.Drawing.Size(44, 20);
            this.tsmiHelp.Text = "Help";
            // 
            // tsmiSysLog
            // 
            this.tsmiSysLog.CheckOnClick = true;
            this.tsmiSysLog.Name = "tsmiSysLog";
            this.tsmiSysLog.Size = new System.Drawing.Size(158, 22);
            this.tsmiSysLog.Text = "System Log";
            this.tsmiSysLog.Click += new System.EventHandler(this.HM_Log_Click);
            // 
            // tsmiMonLog
            // 
            this.tsmiMonLog.CheckOnClick = true;
            this.tsmiMonLog.Name = "tsmiMonLog";
            this.tsmiMonLog.Size = new System.Drawing.Size(158, 22);
            this.tsmiMonLog.Text = "Monitoring Log";
            this.tsmiMonLog.Click += new System.EventHandler(this.tsmiMonLog_Click);
            // 
            // toolStripSeparator8
            // 
            this.toolStripSeparator8.Name = "toolStripSeparator8";
            this.toolStripSeparator8.Size = new System.Drawing.Size(155, 6);
            // 
            // tsmiAbout
            // 
            this.tsmiAbout.Name = "tsmiAbout";
            this.tsmiAbout.Size = new System.Drawing.Size(158, 22);
            this.tsmiAbout.Text = "About...";
            this.tsmiAbout.Click += new System.EventHandler(this.tsmiAbout_Click);
            // 
            // toolStrip
            // 
            this.toolStrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsbtnConnect,
            this.tsbtnDisconnect,
            this.toolStripSeparator1,
            this.tsbtnVdd,
            this.tsbtnI2c,
            this.tsbtnClear,
            this.toolStripSeparator4,
            this.tsbtnOpenFile,
            this.tsbtnSaveFile,
            this.toolStripSeparator6,
            this.tsbtnReadReg,
            this.tsbtnWriteReg,
            this.toolStripSeparator7,
            this.tsbtnTouch,
            this.tsbtnPercent,
            this.tsbtnGraph});
            this.toolStrip.Location = new System.Drawing.Point(0, 24);
            this.toolStrip.Name = "toolStrip";
            this.toolStrip.Size = new System.Drawing.Size(1064, 25);
            this.toolStrip.TabIndex = 3;
            this.toolStrip.Text = "ToolStrip";
            // 
            // tsbtnConnect
            // 
            this.tsbtnConnect.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.tsbtnConnect.Image = ((System.Drawing.Image)(resources.GetObject("tsbtnConnect.Image")));
            this.tsbtnConnect.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbtnConnect.Name = "tsbtnConnect";
            this.tsbtnConnect.Size = new System.Drawing.Size(23, 22);
            this.tsbtnConnect.Text = "Connect";
            this.tsbtnConnect.ToolTipText = "Connect";
            this.tsbtnConnect.Click += new System.EventHandler(this.FM_Connect_Click);
            // 
            // tsbtnDisconnect
            // 
            this.tsbtnDisconnect.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.tsbtnDisconnect.Image = ((System.Drawing.Image)(resources.GetObject("tsbtnDisconnect.Image")));
            this.tsbtnDisconnect.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbtnDisconnect.Name = "tsbtnDisconnect";
            this.tsbtnDisconnect.Size = new System.Drawing.Size(23, 22);
            this.tsbtnDisconnect.Text = "Disconnect";
            this.tsbtnDisconnect.ToolTipText = "Disconnect";
            this.tsbtnDisconnect.Click += new System.EventHandler(this.FM_Disconnect_Click);
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(6, 25);
            // 
            // tsbtnVdd
            // 
            this.tsbtnVdd.AccessibleRole = System.Windows.Forms.AccessibleRole.CheckButton;
            this.tsbtnVdd.CheckOnClick = true;
            this.tsbtnVdd.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.tsbtnVdd.Image = ((System.Drawing.Image)(resources.GetObject("tsbtnVdd.Image")));
            this.tsbtnVdd.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbtnVdd.Name = "tsbtnVdd";
            this.tsbtnVdd.Size = new System.Drawing.Size(23, 22);
            this.tsbtnVdd.Text = "VDD";
            this.tsbtnVdd.ToolTipText = "VDD";
            this.tsbtnVdd.Click += new System.EventHandler(this.TBar_5V_Click);
            // 
            // tsbtnI2c
            // 
            this.tsbtnI2c.AccessibleRole = System.Windows.Forms.AccessibleRole.CheckButton;
            this.tsbtnI2c.CheckOnClick = true;
            this.tsbtnI2c.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.tsbtnI2c.Image = ((System.Drawing.Image)(resources.GetObject("tsbtnI2c.Image")));
            this.tsbtnI2c.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbtnI2c.Name = "tsbtnI2c";
            this.tsbtnI2c.Size = new System.Drawing.Size(23, 22);
            this.tsbtnI2c.Text = "I2C";
            this.tsbtnI2c.ToolTipText = "I2C";
            this.tsbtnI2c.Click += new System.EventHandler(this.TBar_I2C_Click);
            // 
            // tsbtnClear
            // 
            this.tsbtnClear.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.tsbtnClear.Image = ((System.Drawing.Image)(resources.GetObject("tsbtnClear.Image")));
            this.tsbtnClear.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbtnClear.Name = "tsbtnClear";
            this.tsbtnClear.Size = new System.Drawing.Size(23, 22);
            this.tsbtnClear.Text = "Clear";
            this.tsbtnClear.Click += new System.EventHandler(this.tsbtnClear_Click);
            // 
            // toolStripSeparator4
            // 
            this.toolStripSeparator4.Name = "toolStripSeparator4";
            this.toolStripSeparator4.Size = new System.Drawing.Size(6, 25);
            // 
            // tsbtnOpenFile
            // 
            this.tsbtnOpenFile.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.tsbtnOpenFile.Image = ((System.Drawing.Image)(resources.GetObject("tsbtnOpenFile.Image")));
            this.tsbtnOpenFile.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbtnOpenFile.Name = "tsbtnOpenFile";
            this.tsbtnOpenFile.Size = new System.Drawing.Size(23, 22);
            this.tsbtnOpenFile.Text = "Open File";
            this.tsbtnOpenFile.Click += new System.EventHandler(this.GM_FileOpen_Click);
            // 
            // tsbtnSaveFile
            // 
            this.tsbtnSaveFile.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.tsbtnSaveFile.Image = ((System.Drawing.Image)(resources.GetObject("tsbtnSaveFile.Image")));
            this.tsbtnSaveFile.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbtnSaveFile.Name = "tsbtnSaveFile";
            this.tsbtnSaveFile.Size = new System.Drawing.Size(23, 22);
            this.tsbtnSaveFile.Text = "Save File";
            this.tsbtnSaveFile.Click += new System.EventHandler(this.GM_FileSave_Click);
            // 
            // toolStripSeparator6
            // 
            this.toolStripSeparator6.Name = "toolStripSeparator6";
            this.toolStripSeparator6.Size = new System.Drawing.Size(6, 25);
            // 
            // tsbtnReadReg
            // 
            this.tsbtnReadReg.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.tsbtnReadReg.Image = ((System.Drawing.Image)(resources.GetObject("tsbtnReadReg.Image")));
            this.tsbtnReadReg.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbtnReadReg.Name = "tsbtnReadReg";
            this.tsbtnReadReg.Size = new System.Drawing.Size(23, 22);
            this.tsbtnReadReg.Text = "Read Register";
            this.tsbtnReadReg.Click += new System.EventHandler(this.GM_RegRead_Click);
            // 
            // tsbtnWriteReg
            // 
            this.tsbtnWriteReg.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.tsbtnWriteReg.Image = ((System.Drawing.Image)(resources.GetObject("tsbtnWriteReg.Image")));
            this.tsbtnWriteReg.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbtnWriteReg.Name = "tsbtnWriteReg";
            this.tsbtnWriteReg.Size = new System.Drawing.Size(23, 22);
            this.tsbtnWriteReg.Text = "Write Register";
            this.tsbtnWriteReg.Click += new System.EventHandler(this.GM_RegWrite_Click);
            // 
            // toolStripSeparator7
            // 
            this.toolStripSeparator7.Name = "toolStripSeparator7";
            this.toolStripSeparator7.Size = new System.Drawing.Size(6, 25);
            // 
            // tsbtnTouch
            // 
            this.tsbtnTouch.CheckOnClick = true;
            this.tsbtnTouch.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.tsbtnTouch.Image = ((System.Drawing.Image)(resources.GetObject("tsbtnTouch.Image")));
            this.tsbtnTouch.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbtnTouch.Name = "tsbtnTouch";
            this.tsbtnTouch.Size = new System.Drawing.Size(23, 22);
            this.tsbtnTouch.Text = "Touch";
            this.tsbtnTouch.Click += new System.EventHandler(this.TBar_Touch_Click);
            // 
            // tsbtnPercent
            // 
            this.tsbtnPercent.CheckOnClick = true;
            this.tsbtnPercent.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.tsbtnPercent.Image = ((System.Drawing.Image)(resources.GetObject("tsbtnPercent.Image")));
            this.tsbtnPercent.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbtnPercent.Name = "tsbtnPercent";
            this.tsbtnPercent.Size = new System.Drawing.Size(23, 22);
            this.tsbtnPercent.Text = "Percent";
            this.tsbtnPercent.Click += new System.EventHandler(this.TBar_Percent_Click);
            // 
            // tsbtnGraph
            // 
            this.tsbtnGraph.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.tsbtnGraph.Image = ((System.Drawing.Image)(resources.GetObject("tsbtnGraph.Image")));
            this.tsbtnGraph.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbtnGraph.Name = "tsbtnGraph";
            this.tsbtnGraph.Size = new System.Drawing.Size(23, 22);
            this.tsbtnGraph.Text = "Graph";
            this.tsbtnGraph.Click += new System.EventHandler(this.MM_Graph_Click);
            // 
            // serialPort
            // 
            this.serialPort.BaudRate = 115200;
            this.serialPort.DataReceived += new System.IO.Ports.SerialDataReceivedEventHandler(this.serialPort_DataReceived);
            // 
            // timer_PKProc
            // 
            this.timer_PKProc.Interval = 1;
            this.timer_PKProc.Tick += new System.EventHandler(this.timer_PKProc_Tick);
            // 
            // openFileDialog
            // 
            this.openFileDialog.Filter = "txt file(*.txt)|*.txt|all|*.*";
            this.openFileDialog.FileOk += new System.ComponentModel.CancelEventHandler(this.openFileDialog_FileOk);
            // 
            // statusStrip
            // 
            this.statusStrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.StatusLabel,
            this.StatusLabel_FirmwareVer,
            this.StatusLabel_Port,
            this.StatusLabel_ID});
            this.statusStrip.Location = new System.Drawing.Point(0, 622);
            this.statusStrip.Name = "statusStrip";
            this.statusStrip.Size = new System.Drawing.Size(1064, 22);
            this.statusStrip.TabIndex = 38;
            // 
            // StatusLabel
            // 
            this.StatusLabel.AutoSize = false;
            this.StatusLabel.BorderStyle = System.Windows.Forms.Border3DStyle.RaisedOuter;
            this.StatusLabel.Font = new System.Drawing.Font("Arial", 8F, System.Drawing.FontStyle.Bold);
            this.StatusLabel.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.StatusLabel.Name = "StatusLabel";
            this.StatusLabel.Size = new System.Drawing.Size(340, 17);
            this.StatusLabel.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // StatusLabel_FirmwareVer
            // 
            this.StatusLabel_FirmwareVer.AutoSize = false;
            this.StatusLabel_FirmwareVer.Font = new System.Drawing.Font("Arial", 8F, System.Drawing.FontStyle.Bold);
            this.StatusLabel_FirmwareVer.Name = "StatusLabel_FirmwareVer";
            this.StatusLabel_FirmwareVer.Size = new System.Drawing.Size(35, 17);
            // 
            // StatusLabel_Port
            // 
            this.StatusLabel_Port.AutoSize = false;
            this.StatusLabel_Port.Font = new System.Drawing.Font("Arial", 8F, System.Drawing.FontStyle.Bold);
            this.StatusLabel_Port.Name = "StatusLabel_Port";
            this.StatusLabel_Port.Size = new System.Drawing.Size(50, 17);
            // 
            // StatusLabel_ID
            // 
            this.StatusLabel_ID.AutoSize = false;
            this.StatusLabel_ID.Font = new System.Drawing.Font("Arial", 8F, System.Drawing.FontStyle.Bold);
            this.StatusLabel_ID.Name = "StatusLabel_ID";
            this.StatusLabel_ID.Size = new System.Drawing.Size(60, 17);
            this.StatusLabel_ID.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // timer_HWStat
            // 
            this.timer_HWStat.Interval = 1000;
            this.timer_HWStat.Tick += new System.EventHandler(this.timer_HWStat_Tick);
            // 
            // saveFileDialog
            // 
            this.saveFileDialog.Filter = "txt file(*.txt)|*.txt|all|*.*";
            this.saveFileDialog.FileOk += new System.ComponentModel.CancelEventHandler(this.saveFileDialog_FileOk);
            // 
            // dgvTouchStatus
            // 
            this.dgvTouchStatus.AllowUserToAddRows = false;
            this.dgvTouchStatus.AllowUserToDeleteRows = false;
            this.dgvTouchStatus.AllowUserToResizeColumns = false;
            this.dgvTouchStatus.AllowUserToResizeRows = false;
            this.dgvTouchStatus.BorderStyle = System.Windows.Forms.BorderStyle.None;
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("맑은 고딕", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.Color.White;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.Color.Black;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgvTouchStatus.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.dgvTouchStatus.ColumnHeadersHeight = 28;
            this.dgvTouchStatus.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            this.dgvTouchStatus.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.Column9,
            this.Column10,
            this.Column2,
            this.Column4,
            this.Column5,
            this.Column6});
            this.dgvTouchStatus.Enabled = false;
            this.dgvTouchStatus.Location = new System.Drawing.Point(6, 22);
            this.dgvTouchStatus.MultiSelect = false;
            this.dgvTouchStatus.Name = "dgvTouchStatus";
            this.dgvTouchStatus.ReadOnly = true;
            this.dgvTouchStatus.RowHeadersVisible = false;
            this.dgvTouchStatus.RowHeadersWidthSizeMode = System.Windows.Forms.DataGridViewRowHeadersWidthSizeMode.DisableResizing;
            this.dgvTouchStatus.RowTemplate.Height = 23;
            this.dgvTouchStatus.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.dgvTouchStatus.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.CellSelect;
            this.dgvTouchStatus.Size = new System.Drawing.Size(381, 496);
            this.dgvTouchStatus.TabIndex = 74;
            // 
            // Column9
            // 
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("맑은 고딕", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Column9.DefaultCellStyle = dataGridViewCellStyle2;
            this.Column9.Frozen = true;
            this.Column9.HeaderText = "CH";
            this.Column9.Name = "Column9";
            this.Column9.ReadOnly = true;
            this.Column9.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.Column9.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.Column9.Width = 60;
            // 
            // Column10
            // 
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle3.Font = new System.Drawing.Font("맑은 고딕", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.Column10.DefaultCellStyle = dataGridViewCellStyle3;
            this.Column10.Frozen = true;
            this.Column10.HeaderText = "Diff %";
            this.Column10.Name = "Column10";
            this.Column10.ReadOnly = true;
            this.Column10.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.Column10.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.Column10.Width = 60;
            // 
            // Column2
            // 
            dataGridViewCellStyle4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.Column2.DefaultCellStyle = dataGridViewCellStyle4;
            this.Column2.Frozen = true;
            this.Column2.HeaderText = "Sen Cnt";
            this.Column2.Name = "Column2";
            this.Column2.ReadOnly = true;
            this.Column2.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.Column2.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.Column2.Width = 65;
            // 
            // Column4
            // 
            dataGridViewCellStyle5.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.Column4.DefaultCellStyle = dataGridViewCellStyle5;
            this.Column4.Frozen = true;
            this.Column4.HeaderText = "Ref Cnt";
            this.Column4.Name = "Column4";
            this.Column4.ReadOnly = true;
            this.Column4.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.Column4.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.Column4.Width = 65;
            // 
            // Column5
            // 
            dataGridViewCellStyle6.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.Column5.DefaultCellStyle = dataGridViewCellStyle6;
            this.Column5.Frozen = true;
            this.Column5.HeaderText = "Sen %";
            this.Column5.Name = "Column5";
            this.Column5.ReadOnly = true;
            this.Column5.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.Column5.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.Column5.Width = 65;
            // 
            // Column6
            // 
            dataGridViewCellStyle7.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.Column6.DefaultCellStyle = dataGridViewCellStyle7;
            this.Column6.Frozen = true;
            this.Column6.HeaderText = "Ref %";
            this.Column6.Name = "Column6";
            this.Column6.ReadOnly = true;
            this.Column6.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.Column6.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.Column6.Width = 65;
            // 
            // gbMonitor
            // 
            this.gbMonitor.Controls.Add(this.dgvTouchStatus);
            this.gbMonitor.Location = new System.Drawing.Point(513, 52);
            this.gbMonitor.Name = "gbMonitor";
            this.gbMonitor.Size = new System.Drawing.Size(394, 526);
            this.gbMonitor.TabIndex = 77;
            this.gbMonitor.TabStop = false;
            this.gbMonitor.Text = "Monitoring";
            // 
            // tlpBitSel
            // 
            this.tlpBitSel.BackColor = System.Drawing.SystemColors.ButtonHighlight;
            this.tlpBitSel.CellBorderStyle = System.Windows.Forms.TableLayoutPanelCellBorderStyle.Single;
            this.tlpBitSel.ColumnCount = 4;
            this.tlpBitSel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 64F));
            this.tlpBitSel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 174F));
            this.tlpBitSel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 64F));
            this.tlpBitSel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 241F));
            this.tlpBitSel.Controls.Add(this.chkBit4, 1, 5);
            this.tlpBitSel.Controls.Add(this.label6, 0, 5);
            this.tlpBitSel.Controls.Add(this.label5, 0, 4);
            this.tlpBitSel.Controls.Add(this.chkBit5, 1, 4);
            this.tlpBitSel.Controls.Add(this.label4, 0, 3);
            this.tlpBitSel.Controls.Add(this.chkBit6, 1, 3);
            this.tlpBitSel.Controls.Add(this.label3, 0, 2);
            this.tlpBitSel.Controls.Add(this.chkBit7, 1, 2);
            this.tlpBitSel.Controls.Add(this.label10, 0, 1);
            this.tlpBitSel.Controls.Add(this.label2, 1, 1);
            this.tlpBitSel.Controls.Add(this.lblRegName, 1, 0);
            this.tlpBitSel.Controls.Add(this.label9, 0, 0);
            this.tlpBitSel.Controls.Add(this.label7, 2, 2);
            this.tlpBitSel.Controls.Add(this.label8, 2, 3);
            this.tlpBitSel.Controls.Add(this.label11, 2, 4);
            this.tlpBitSel.Controls.Add(this.label12, 2, 5);
            this.tlpBitSel.Controls.Add(this.chkBit3, 3, 2);
            this.tlpBitSel.Controls.Add(this.chkBit2, 3, 3);
            this.tlpBitSel.Controls.Add(this.chkBit1, 3, 4);
            this.tlpBitSel.Controls.Add(this.chkBit0, 3, 5);
            this.tlpBitSel.Controls.Add(this.label13, 2, 1);
            this.tlpBitSel.Controls.Add(this.label14, 3, 1);
            this.tlpBitSel.Font = new System.Drawing.Font("맑은 고딕", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.tlpBitSel.Location = new System.Drawing.Point(6, 369);
            this.tlpBitSel.Name = "tlpBitSel";
            this.tlpBitSel.RowCount = 6;
            this.tlpBitSel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tlpBitSel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tlpBitSel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 25F));
            this.tlpBitSel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 25F));
            this.tlpBitSel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 25F));
            this.tlpBitSel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 25F));
            this.tlpBitSel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tlpBitSel.Size = new System.Drawing.Size(481, 183);
            this.tlpBitSel.TabIndex = 78;
            // 
            // chkBit4
            // 
            this.chkBit4.Appearance = System.Windows.Forms.Appearance.Button;
            this.chkBit4.Font = new System.Drawing.Font("맑은 고딕", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.chkBit4.Location = new System.Drawing.Point(66, 152);
            this.chkBit4.Margin = new System.Windows.Forms.Padding(0, 4, 0, 4);
            this.chkBit4.Name = "chkBit4";
            this.chkBit4.Size = new System.Drawing.Size(174, 26);
            this.chkBit4.TabIndex = 3;
            this.chkBit4.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.chkBit4.UseVisualStyleBackColor = true;
            this.chkBit4.CheckedChanged += new System.EventHandler(this.chkBit4_CheckedChanged);
            // 
            // label6
            // 
            this.label6.ForeColor = System.Drawing.SystemColors.HotTrack;
            this.label6.Location = new System.Drawing.Point(4, 148);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(57, 30);
            this.label6.TabIndex = 12;
            this.label6.Text = "4";
            this.label6.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label5
            // 
            this.label5.ForeColor = System.Drawing.SystemColors.HotTrack;
            this.label5.Location = new System.Drawing.Point(4, 113);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(57, 30);
            this.label5.TabIndex = 11;
            this.label5.Text = "5";
            this.label5.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // chkBit5
            // 
            this.chkBit5.Appearance = System.Windows.Forms.Appearance.Button;
            this.chkBit5.Font = new System.Drawing.Font("맑은 고딕", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.chkBit5.Location = new System.Drawing.Point(66, 117);
            this.chkBit5.Margin = new System.Windows.Forms.Padding(0, 4, 0, 4);
            this.chkBit5.Name = "chkBit5";
            this.chkBit5.Size = new System.Drawing.Size(174, 26);
            this.chkBit5.TabIndex = 2;
            this.chkBit5.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.chkBit5.UseVisualStyleBackColor = true;
            this.chkBit5.CheckedChanged += new System.EventHandler(this.chkBit5_CheckedChanged);
            // 
            // label4
            // 
            this.label4.ForeColor = System.Drawing.SystemColors.HotTrack;
            this.label4.Location = new System.Drawing.Point(4, 78);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(57, 30);
            this.label4.TabIndex = 10;
            this.label4.Text = "6";
            this.label4.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // chkBit6
            // 
            this.chkBit6.Appearance = System.Windows.Forms.Appearance.Button;
            this.chkBit6.Font = new System.Drawing.Font("맑은 고딕", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.chkBit6.Location = new System.Drawing.Point(66, 82);
            this.chkBit6.Margin = new System.Windows.Forms.Padding(0, 4, 0, 4);
            this.chkBit6.Name = "chkBit6";
            this.chkBit6.Size = new System.Drawing.Size(174, 26);
            this.chkBit6.TabIndex = 1;
            this.chkBit6.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.chkBit6.UseVisualStyleBackColor = true;
            this.chkBit6.CheckedChanged += new System.EventHandler(this.chkBit6_CheckedChanged);
            // 
            // label3
            // 
            this.label3.ForeColor = System.Drawing.SystemColors.HotTrack;
            this.label3.Location = new System.Drawing.Point(4, 43);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(57, 30);
            this.label3.TabIndex = 9;
            this.label3.Text = "7";
            this.label3.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // chkBit7
            // 
            this.chkBit7.Appearance = System.Windows.Forms.Appearance.Button;
            this.chkBit7.BackColor = System.Drawing.Color.Transparent;
            this.chkBit7.CheckAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.chkBit7.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Black;
            this.chkBit7.Font = new System.Drawing.Font("맑은 고딕", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.chkBit7.Location = new System.Drawing.Point(66, 47);
            this.chkBit7.Margin = new System.Windows.Forms.Padding(0, 4, 0, 4);
            this.chkBit7.Name = "chkBit7";
            this.chkBit7.Size = new System.Drawing.Size(174, 26);
            this.chkBit7.TabIndex = 0;
            this.chkBit7.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.chkBit7.UseVisualStyleBackColor = false;
            this.chkBit7.CheckedChanged += new System.EventHandler(this.chkBit7_CheckedChanged);
            // 
            // label10
            // 
            this.label10.ForeColor = System.Drawing.SystemColors.HotTrack;
            this.label10.Location = new System.Drawing.Point(4, 22);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(57, 20);
            this.label10.TabIndex = 16;
            this.label10.Text = "Bit";
            this.label10.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label2
            // 
            this.label2.ForeColor = System.Drawing.SystemColors.HotTrack;
            this.label2.Location = new System.Drawing.Point(69, 22);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(168, 20);
            this.label2.TabIndex = 8;
            this.label2.Text = "Set/Clear";
            this.label2.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lblRegName
            // 
            this.lblRegName.Location = new System.Drawing.Point(69, 1);
            this.lblRegName.Name = "lblRegName";
            this.lblRegName.Size = new System.Drawing.Size(168, 20);
            this.lblRegName.TabIndex = 15;
            this.lblRegName.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label9
            // 
            this.label9.ForeColor = System.Drawing.SystemColors.HotTrack;
            this.label9.Location = new System.Drawing.Point(4, 1);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(57, 20);
            this.label9.TabIndex = 20;
            this.label9.Text = "Name";
            this.label9.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label7
            // 
            this.label7.ForeColor = System.Drawing.SystemColors.HotTrack;
            this.label7.Location = new System.Drawing.Point(244, 43);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(57, 30);
            this.label7.TabIndex = 13;
            this.label7.Text = "3";
            this.label7.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label8
            // 
            this.label8.ForeColor = System.Drawing.SystemColors.HotTrack;
            this.label8.Location = new System.Drawing.Point(244, 78);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(57, 30);
            this.label8.TabIndex = 14;
            this.label8.Text = "2";
            this.label8.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label11
            // 
            this.label11.ForeColor = System.Drawing.SystemColors.HotTrack;
            this.label11.Location = new System.Drawing.Point(244, 113);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(57, 30);
            this.label11.TabIndex = 17;
            this.label11.Text = "1";
            this.label11.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label12
            // 
            this.label12.ForeColor = System.Drawing.SystemColors.HotTrack;
            this.label12.Location = new System.Drawing.Point(244, 148);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(57, 30);
            this.label12.TabIndex = 18;
            this.label12.Text = "0";
            this.label12.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // chkBit3
            // 
            this.chkBit3.Appearance = System.Windows.Forms.Appearance.Button;
            this.chkBit3.Font = new System.Drawing.Font("맑은 고딕", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.chkBit3.Location = new System.Drawing.Point(306, 47);
            this.chkBit3.Margin = new System.Windows.Forms.Padding(0, 4, 0, 4);
            this.chkBit3.Name = "chkBit3";
            this.chkBit3.Size = new System.Drawing.Size(174, 26);
            this.chkBit3.TabIndex = 4;
            this.chkBit3.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.chkBit3.UseVisualStyleBackColor = true;
            this.chkBit3.CheckedChanged += new System.EventHandler(this.chkBit3_CheckedChanged);
            // 
            // chkBit2
            // 
            this.chkBit2.Appearance = System.Windows.Forms.Appearance.Button;
            this.chkBit2.Font = new System.Drawing.Font("맑은 고딕", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.chkBit2.Location = new System.Drawing.Point(306, 82);
            this.chkBit2.Margin = new System.Windows.Forms.Padding(0, 4, 0, 4);
            this.chkBit2.Name = "chkBit2";
            this.chkBit2.Size = new System.Drawing.Size(174, 26);
            this.chkBit2.TabIndex = 5;
            this.chkBit2.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.chkBit2.UseVisualStyleBackColor = true;
            this.chkBit2.CheckedChanged += new System.EventHandler(this.chkBit2_CheckedChanged);
            // 
            // chkBit1
            // 
            this.chkBit1.Appearance = System.Windows.Forms.Appearance.Button;
            this.chkBit1.Font = new System.Drawing.Font("맑은 고딕", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.chkBit1.Location = new System.Drawing.Point(306, 117);
            this.chkBit1.Margin = new System.Windows.Forms.Padding(0, 4, 0, 4);
            this.chkBit1.Name = "chkBit1";
            this.chkBit1.Size = new System.Drawing.Size(174, 26);
            this.chkBit1.TabIndex = 6;
            this.chkBit1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.chkBit1.UseVisualStyleBackColor = true;
            this.chkBit1.CheckedChanged += new System.EventHandler(this.chkBit1_CheckedChanged);
            // 
            // chkBit0
            // 
            this.chkBit0.Appearance = System.Windows.Forms.Appearance.Button;
            this.chkBit0.BackColor = System.Drawing.Color.Transparent;
            this.chkBit0.Font = new System.Drawing.Font("맑은 고딕", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.chkBit0.Location = new System.Drawing.Point(306, 152);
            this.chkBit0.Margin = new System.Windows.Forms.Padding(0, 4, 0, 4);
            this.chkBit0.Name = "chkBit0";
            this.chkBit0.Size = new System.Drawing.Size(174, 26);
            this.chkBit0.TabIndex = 7;
            this.chkBit0.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.chkBit0.UseVisualStyleBackColor = false;
            this.chkBit0.CheckedChanged += new System.EventHandler(this.chkBit0_CheckedChanged);
            // 
            // label13
            // 
            this.label13.ForeColor = System.Drawing.SystemColors.HotTrack;
            this.label13.Location = new System.Drawing.Point(244, 22);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(57, 20);
            this.label13.TabIndex = 21;
            this.label13.Text = "Bit";
            this.label13.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label14
            // 
            this.label14.ForeColor = System.Drawing.SystemColors.HotTrack;
            this.label14.Location = new System.Drawing.Point(309, 22);
            this.label14.Name = "label14";
            this.label14.Size = new System.Drawing.Size(168, 20);
            this.label14.TabIndex = 22;
            this.label14.Text = "Set/Clear";
            this.label14.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // dgvRegister
            // 
            this.dgvRegister.AllowUserToAddRows = false;
            this.dgvRegister.AllowUserToDeleteRows = false;
            this.dgvRegister.AllowUserToResizeColumns = false;
            this.dgvRegister.AllowUserToResizeRows = false;
            dataGridViewCellStyle8.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle8.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgvRegister.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle8;
            this.dgvRegister.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.dgvRegister.ColumnHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.Single;
            dataGridViewCellStyle9.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle9.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle9.Font = new System.Drawing.Font("맑은 고딕", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            dataGridViewCellStyle9.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle9.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle9.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle9.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgvRegister.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle9;
            this.dgvRegister.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            this.dgvRegister.ColumnHeadersVisible = false;
            this.dgvRegister.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.Column_Addr1,
            this.Column_Value1,
            this.Column_Addr2,
            this.Column_Value2,
            this.Column_Addr3,
            this.Column_Value3,
            this.Column_Addr4,
            this.Column_Value4,
            this.Column1,
            this.Column3});
            dataGridViewCellStyle10.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle10.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle10.Font = new System.Drawing.Font("맑은 고딕", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            dataGridViewCellStyle10.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle10.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle10.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle10.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgvRegister.DefaultCellStyle = dataGridViewCellStyle10;
            this.dgvRegister.Location = new System.Drawing.Point(6, 22);
            this.dgvRegister.MultiSelect = false;
            this.dgvRegister.Name = "dgvRegister";
            dataGridViewCellStyle11.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle11.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle11.Font = new System.Drawing.Font("맑은 고딕", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            dataGridViewCellStyle11.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle11.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle11.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle11.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgvRegister.RowHeadersDefaultCellStyle = dataGridViewCellStyle11;
            this.dgvRegister.RowHeadersVisible = false;
            this.dgvRegister.RowTemplate.DefaultCellStyle.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            this.dgvRegister.RowTemplate.DefaultCellStyle.Font = new System.Drawing.Font("맑은 고딕", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.dgvRegister.RowTemplate.DefaultCellStyle.ForeColor = System.Drawing.SystemColors.WindowText;
            this.dgvRegister.RowTemplate.DefaultCellStyle.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            this.dgvRegister.RowTemplate.DefaultCellStyle.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            this.dgvRegister.RowTemplate.DefaultCellStyle.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgvRegister.RowTemplate.Height = 20;
            this.dgvRegister.RowTemplate.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.dgvRegister.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.dgvRegister.Size = new System.Drawing.Size(481, 341);
            this.dgvRegister.TabIndex = 79;
            this.dgvRegister.CellEndEdit += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvRegister_CellEndEdit);
            this.dgvRegister.CellValueChanged += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvRegister_CellValueChanged);
            this.dgvRegister.SelectionChanged += new System.EventHandler(this.dgvRegister_SelectionChanged);
            // 
            // Column_Addr1
            // 
            dataGridViewCellStyle12.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle12.BackColor = System.Drawing.SystemColors.GradientActiveCaption;
            this.Column_Addr1.DefaultCellStyle = dataGridViewCellStyle12;
            this.Column_Addr1.Frozen = true;
            this.Column_Addr1.HeaderText = "Addr";
            this.Column_Addr1.MaxInputLength = 2;
            this.Column_Addr1.Name = "Column_Addr1";
            this.Column_Addr1.ReadOnly = true;
            this.Column_Addr1.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.Column_Addr1.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.Column_Addr1.Width = 48;
            // 
            // Column_Value1
            // 
            dataGridViewCellStyle13.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            this.Column_Value1.DefaultCellStyle = dataGridViewCellStyle13;
            this.Column_Value1.Frozen = true;
            this.Column_Value1.HeaderText = "Value";
            this.Column_Value1.MaxInputLength = 2;
            this.Column_Value1.Name = "Column_Value1";
            this.Column_Value1.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.Column_Value1.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.Column_Value1.Width = 48;
            // 
            // Column_Addr2
            // 
            dataGridViewCellStyle14.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle14.BackColor = System.Drawing.SystemColors.GradientActiveCaption;
            this.Column_Addr2.DefaultCellStyle = dataGridViewCellStyle14;
            this.Column_Addr2.Frozen = true;
            this.Column_Addr2.HeaderText = "Addr";
            this.Column_Addr2.MaxInputLength = 2;
            this.Column_Addr2.Name = "Column_Addr2";
            this.Column_Addr2.ReadOnly = true;
            this.Column_Addr2.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.Column_Addr2.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.Column_Addr2.Width = 48;
            // 
            // Column_Value2
            // 
            dataGridViewCellStyle15.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle15.Format = "HH";
            dataGridViewCellStyle15.NullValue = null;
            this.Column_Value2.DefaultCellStyle = dataGridViewCellStyle15;
            this.Column_Value2.Frozen = true;
            this.Column_Value2.HeaderText = "Value";
            this.Column_Value2.MaxInputLength = 2;
            this.Column_Value2.Name = "Column_Value2";
            this.Column_Value2.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.Column_Value2.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.Column_Value2.Width = 48;
            // 
            // Column_Addr3
            // 
            dataGridViewCellStyle16.BackColor = System.Drawing.SystemColors.GradientActiveCaption;
            this.Column_Addr3.DefaultCellStyle = dataGridViewCellStyle16;
            this.Column_Addr3.Frozen = true;
            this.Column_Addr3.HeaderText = "Addr";
            this.Column_Addr3.MaxInputLength = 2;
            this.Column_Addr3.Name = "Column_Addr3";
            this.Column_Addr3.ReadOnly = true;
            this.Column_Addr3.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.Column_Addr3.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.Column_Addr3.Width = 48;
            // 
            // Column_Value3
            // 
            this.Column_Value3.Frozen = true;
            this.Column_Value3.HeaderText = "Value";
            this.Column_Value3.MaxInputLength = 2;
            this.Column_Value3.Name = "Column_Value3";
            this.Column_Value3.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.Column_Value3.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.Column_Value3.Width = 48;
            // 
            // Column_Addr4
            // 
            dataGridViewCellStyle17.BackColor = System.Drawing.SystemColors.GradientActiveCaption;
            this.Column_Addr4.DefaultCellStyle = dataGridViewCellStyle17;
            this.Column_Addr4.Frozen = true;
            this.Column_Addr4.HeaderText = "Addr";
            this.Column_Addr4.MaxInputLength = 2;
            this.Column_Addr4.Name = "Column_Addr4";
            this.Column_Addr4.ReadOnly = true;
            this.Column_Addr4.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.Column_Addr4.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.Column_Addr4.Width = 48;
            // 
            // Column_Value4
            // 
            this.Column_Value4.Frozen = true;
            this.Column_Value4.HeaderText = "Value";
            this.Column_Value4.MaxInputLength = 2;
            this.Column_Value4.Name = "Column_Value4";
            this.Column_Value4.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.Column_Value4.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.Column_Value4.Width = 48;
            // 
            // Column1
            // 
            dataGridViewCellStyle18.BackColor = System.Drawing.SystemColors.GradientActiveCaption;
            this.Column1.DefaultCellStyle = dataGridViewCellStyle18;
            this.Column1.Frozen = true;
            this.Column1.HeaderText = "Addr";
            this.Column1.MaxInputLength = 2;
            this.Column1.Name = "Column1";
            this.Column1.ReadOnly = true;
            this.Column1.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.Column1.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.Column1.Width = 48;
            // 
            // Column3
            // 
            this.Column3.Frozen = true;
            this.Column3.HeaderText = "Value";
            this.Column3.MaxInputLength = 2;
            this.Column3.Name = "Column3";
            this.Column3.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.Column3.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.Column3.Width = 48;
            // 
            // gbRegister
            // 
            this.gbRegister.Controls.Add(this.dgvRegister);
            this.gbRegister.Controls.Add(this.tlpBitSel);
            this.gbRegister.Location = new System.Drawing.Point(12, 52);
            this.gbRegister.Name = "gbRegister";
            this.gbRegister.Size = new System.Drawing.Size(496, 563);
            this.gbRegister.TabIndex = 80;
            this.gbRegister.TabStop = false;
            this.gbRegister.Text = "Register";
            // 
            // gbSingleRegister
            // 
            this.gbSingleRegister.Controls.Add(this.btnReadOneReg);
            this.gbSingleRegister.Controls.Add(this.dgvOneRegister);
            this.gbSingleRegister.Controls.Add(this.btnWriteOneReg);
            this.gbSingleRegister.Location = new System.Drawing.Point(913, 474);
            this.gbSingleRegister.Name = "gbSingleRegister";
            this.gbSingleRegister.Size = new System.Drawing.Size(144, 104);
            this.gbSingleRegister.TabIndex = 81;
            this.gbSingleRegister.TabStop = false;
            this.gbSingleRegister.Text = " Single Register ";
            // 
            // btnReadOneReg
            // 
            this.btnReadOneReg.Font = new System.Drawing.Font("맑은 고딕", 9F);
            this.btnReadOneReg.Location = new System.Drawing.Point(6, 72);
            this.btnReadOneReg.Name = "btnReadOneReg";
            this.btnReadOneReg.Size = new System.Drawing.Size(63, 25);
            this.btnReadOneReg.TabIndex = 1;
            this.btnReadOneReg.Text = "Read";
            this.btnReadOneReg.UseVisualStyleBackColor = true;
            this.btnReadOneReg.Click += new System.EventHandler(this.btnReadOneReg_Click);
            // 
            // dgvOneRegister
            // 
            this.dgvOneRegister.AllowUserToAddRows = false;
            this.dgvOneRegister.AllowUserToDeleteRows = false;
            this.dgvOneRegister.AllowUserToResizeColumns = false;
            this.dgvOneRegister.AllowUserToResizeRows = false;
            this.dgvOneRegister.BorderStyle = System.Windows.Forms.BorderStyle.None;
            dataGridViewCellStyle19.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle19.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle19.Font = new System.Drawing.Font("맑은 고딕", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            dataGridViewCellStyle19.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle19.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle19.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle19.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgvOneRegister.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle19;
            this.dgvOneRegister.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvOneRegister.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.ColAddr,
            this.ColValue});
            dataGridViewCellStyle20.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle20.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle20.Font = new System.Drawing.Font("맑은 고딕", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            dataGridViewCellStyle20.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle20.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle20.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle20.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgvOneRegister.DefaultCellStyle = dataGridViewCellStyle20;
            this.dgvOneRegister.EditMode = System.Windows.Forms.DataGridViewEditMode.EditOnEnter;
            this.dgvOneRegister.Location = new System.Drawing.Point(6, 20);
            this.dgvOneRegister.MultiSelect = false;
            this.dgvOneRegister.Name = "dgvOneRegister";
            this.dgvOneRegister.RowHeadersVisible = false;
            this.dgvOneRegister.RowTemplate.DefaultCellStyle.Font = new System.Drawing.Font("맑은 고딕", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.dgvOneRegister.RowTemplate.Height = 23;
            this.dgvOneRegister.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.dgvOneRegister.Size = new System.Drawing.Size(129, 46);
            this.dgvOneRegister.TabIndex = 0;
            this.dgvOneRegister.CellEndEdit += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvOneRegister_CellEndEdit);
            // 
            // ColAddr
            // 
            dataGridViewCellStyle21.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle21.BackColor = System.Drawing.SystemColors.GradientActiveCaption;
            this.ColAddr.DefaultCellStyle = dataGridViewCellStyle21;
            this.ColAddr.Frozen = true;
            this.ColAddr.HeaderText = "Addr";
            this.ColAddr.MaxInputLength = 2;
            this.ColAddr.Name = "ColAddr";
            this.ColAddr.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.ColAddr.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.ColAddr.Width = 64;
            // 
            // ColValue
            // 
            dataGridViewCellStyle22.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            this.ColValue.DefaultCellStyle = dataGridViewCellStyle22;
            this.ColValue.Frozen = true;
            this.ColValue.HeaderText = "Value";
            this.ColValue.MaxInputLength = 2;
            this.ColValue.Name = "ColValue";
            this.ColValue.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.ColValue.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.ColValue.Width = 64;
            // 
            // btnWriteOneReg
            // 
            this.btnWriteOneReg.Font = new System.Drawing.Font("맑은 고딕", 9F);
            this.btnWriteOneReg.Location = new System.Drawing.Point(72, 72);
            this.btnWriteOneReg.Name = "btnWriteOneReg";
            this.btnWriteOneReg.Size = new System.Drawing.Size(63, 25);
            this.btnWriteOneReg.TabIndex = 2;
            this.btnWriteOneReg.Text = "Write";
            this.btnWriteOneReg.UseVisualStyleBackColor = true;
            this.btnWriteOneReg.Click += new System.EventHandler(this.btnWriteOneReg_Click);
            // 
            // gbChipID
            // 
            this.gbChipID.Controls.Add(this.btnReadChipID);
            this.gbChipID.Controls.Add(this.btnChangChipID);
            this.gbChipID.Controls.Add(this.dgvChipID);
            this.gbChipID.Location = new System.Drawing.Point(913, 388);
            this.gbChipID.Name = "gbChipID";
            this.gbChipID.Size = new System.Drawing.Size(144, 80);
            this.gbChipID.TabIndex = 82;
            this.gbChipID.TabStop = false;
            this.gbChipID.Text = " Chip ID ";
            // 
            // btnReadChipID
            // 
            this.btnReadChipID.Font = new System.Drawing.Font("맑은 고딕", 9F);
            this.btnReadChipID.Location = new System.Drawing.Point(6, 49);
            this.btnReadChipID.Name = "btnReadChipID";
            this.btnReadChipID.Size = new System.Drawing.Size(63, 25);
            this.btnReadChipID.TabIndex = 1;
            this.btnReadChipID.Text = "Read";
            this.btnReadChipID.UseVisualStyleBackColor = true;
            this.btnReadChipID.Click += new System.EventHandler(this.btnReadChipID_Click);
            // 
            // btnChangChipID
            // 
            this.btnChangChipID.Font = new System.Drawing.Font("맑은 고딕", 9F);
            this.btnChangChipID.Location = new System.Drawing.Point(72, 49);
            this.btnChangChipID.Name = "btnChangChipID";
            this.btnChangChipID.Size = new System.Drawing.Size(63, 25);
            this.btnChangChipID.TabIndex = 2;
            this.btnChangChipID.Text = "Change";
            this.btnChangChipID.UseVisualStyleBackColor = true;
            this.btnChangChipID.Click += new System.EventHandler(this.btnChangChipID_Click);
            // 
            // dgvChipID
            // 
            this.dgvChipID.AllowUserToAddRows = false;
            this.dgvChipID.AllowUserToDeleteRows = false;
            this.dgvChipID.AllowUserToResizeColumns = false;
            this.dgvChipID.AllowUserToResizeRows = false;
            this.dgvChipID.BorderStyle = System.Windows.Forms.BorderStyle.None;
            dataGridViewCellStyle23.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle23.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle23.Font = new System.Drawing.Font("맑은 고딕", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            dataGridViewCellStyle23.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle23.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle23.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle23.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgvChipID.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle23;
            this.dgvChipID.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvChipID.ColumnHeadersVisible = false;
            this.dgvChipID.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.dataGridViewTextBoxColumn13});
            dataGridViewCellStyle24.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle24.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle24.Font = new System.Drawing.Font("맑은 고딕", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            dataGridViewCellStyle24.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle24.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle24.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle24.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgvChipID.DefaultCellStyle = dataGridViewCellStyle24;
            this.dgvChipID.EditMode = System.Windows.Forms.DataGridViewEditMode.EditOnEnter;
            this.dgvChipID.Location = new System.Drawing.Point(6, 20);
            this.dgvChipID.MultiSelect = false;
            this.dgvChipID.Name = "dgvChipID";
            this.dgvChipID.RowHeadersVisible = false;
            this.dgvChipID.RowTemplate.DefaultCellStyle.Font = new System.Drawing.Font("맑은 고딕", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.dgvChipID.RowTemplate.Height = 23;
            this.dgvChipID.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.dgvChipID.Size = new System.Drawing.Size(129, 24);
            this.dgvChipID.TabIndex = 0;
            // 
            // dataGridViewTextBoxColumn13
            // 
            dataGridViewCellStyle25.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle25.BackColor = System.Drawing.SystemColors.GradientActiveCaption;
            this.dataGridViewTextBoxColumn13.DefaultCellStyle = dataGridViewCellStyle25;
            this.dataGridViewTextBoxColumn13.Frozen = true;
            this.dataGridViewTextBoxColumn13.HeaderText = "Chip ID";
            this.dataGridViewTextBoxColumn13.MaxInputLength = 2;
            this.dataGridViewTextBoxColumn13.Name = "dataGridViewTextBoxColumn13";
            this.dataGridViewTextBoxColumn13.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.dataGridViewTextBoxColumn13.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.dataGridViewTextBoxColumn13.Width = 128;
            // 
            // gbThreshold
            // 
            this.gbThreshold.Controls.Add(this.dgvSensitivity);
            this.gbThreshold.Controls.Add(this.cbbSensitivity);
            this.gbThreshold.Controls.Add(this.nudSensitivity);
            this.gbThreshold.Location = new System.Drawing.Point(913, 52);
            this.gbThreshold.Name = "gbThreshold";
            this.gbThreshold.Size = new System.Drawing.Size(144, 330);
            this.gbThreshold.TabIndex = 87;
            this.gbThreshold.TabStop = false;
            this.gbThreshold.Text = "Threshold";
            // 
            // dgvSensitivity
            // 
            this.dgvSensitivity.AllowUserToAddRows = false;
            this.dgvSensitivity.AllowUserToDeleteRows = false;
            this.dgvSensitivity.AllowUserToResizeColumns = false;
            this.dgvSensitivity.AllowUserToResizeRows = false;
            dataGridViewCellStyle26.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgvSensitivity.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle26;
            this.dgvSensitivity.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.dgvSensitivity.ColumnHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.Single;
            dataGridViewCellStyle27.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle27.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle27.Font = new System.Drawing.Font("맑은 고딕", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            dataGridViewCellStyle27.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle27.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle27.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle27.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgvSensitivity.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle27;
            this.dgvSensitivity.ColumnHeadersHeight = 21;
            this.dgvSensitivity.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            this.dgvSensitivity.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.dataGridViewTextBoxColumn1,
            this.dataGridViewTextBoxColumn2});
            this.dgvSensitivity.Location = new System.Drawing.Point(6, 20);
            this.dgvSensitivity.MultiSelect = false;
            this.dgvSensitivity.Name = "dgvSensitivity";
            dataGridViewCellStyle28.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle28.Font = new System.Drawing.Font("맑은 고딕", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            dataGridViewCellStyle28.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle28.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle28.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle28.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgvSensitivity.RowHeadersDefaultCellStyle = dataGridViewCellStyle28;
            this.dgvSensitivity.RowHeadersVisible = false;
            this.dgvSensitivity.RowTemplate.DefaultCellStyle.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            this.dgvSensitivity.RowTemplate.DefaultCellStyle.Font = new System.Drawing.Font("맑은 고딕", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.dgvSensitivity.RowTemplate.DefaultCellStyle.ForeColor = System.Drawing.SystemColors.WindowText;
            this.dgvSensitivity.RowTemplate.DefaultCellStyle.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            this.dgvSensitivity.RowTemplate.DefaultCellStyle.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            this.dgvSensitivity.RowTemplate.DefaultCellStyle.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgvSensitivity.RowTemplate.Height = 20;
            this.dgvSensitivity.RowTemplate.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.dgvSensitivity.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.dgvSensitivity.Size = new System.Drawing.Size(131, 273);
            this.dgvSensitivity.TabIndex = 82;
            this.dgvSensitivity.CellEndEdit += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvSensitivity_CellEndEdit);
            this.dgvSensitivity.CellEnter += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvSensitivity_CellEnter);
            this.dgvSensitivity.CellValueChanged += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvSensitivity_CellValueChanged);
            // 
            // dataGridViewTextBoxColumn1
            // 
            dataGridViewCellStyle29.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle29.BackColor = System.Drawing.SystemColors.GradientActiveCaption;
            dataGridViewCellStyle29.Font = new System.Drawing.Font("맑은 고딕", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.dataGridViewTextBoxColumn1.DefaultCellStyle = dataGridViewCellStyle29;
            this.dataGridViewTextBoxColumn1.Frozen = true;
            this.dataGridViewTextBoxColumn1.HeaderText = "CH";
            this.dataGridViewTextBoxColumn1.MaxInputLength = 2;
            this.dataGridViewTextBoxColumn1.Name = "dataGridViewTextBoxColumn1";
            this.dataGridViewTextBoxColumn1.ReadOnly = true;
            this.dataGridViewTextBoxColumn1.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.dataGridViewTextBoxColumn1.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.dataGridViewTextBoxColumn1.Width = 50;
            // 
            // dataGridViewTextBoxColumn2
            // 
            dataGridViewCellStyle30.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.dataGridViewTextBoxColumn2.DefaultCellStyle = dataGridViewCellStyle30;
            this.dataGridViewTextBoxColumn2.Frozen = true;
            this.dataGridViewTextBoxColumn2.HeaderText = "Threshold(%)";
            this.dataGridViewTextBoxColumn2.MaxInputLength = 5;
            this.dataGridViewTextBoxColumn2.Name = "dataGridViewTextBoxColumn2";
            this.dataGridViewTextBoxColumn2.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.dataGridViewTextBoxColumn2.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.dataGridViewTextBoxColumn2.Width = 80;
            // 
            // cbbSensitivity
            // 
            this.cbbSensitivity.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbbSensitivity.FormattingEnabled = true;
            this.cbbSensitivity.Items.AddRange(new object[] {
            "All"});
            this.cbbSensitivity.Location = new System.Drawing.Point(6, 299);
            this.cbbSensitivity.Name = "cbbSensitivity";
            this.cbbSensitivity.Size = new System.Drawing.Size(63, 23);
            this.cbbSensitivity.TabIndex = 83;
            this.cbbSensitivity.SelectedIndexChanged += new System.EventHandler(this.cbbSensitivity_SelectedIndexChanged);
            // 
            // nudSensitivity
            // 
            this.nudSensitivity.DecimalPlaces = 1;
            this.nudSensitivity.Font = new System.Drawing.Font("맑은 고딕", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.nudSensitivity.Increment = new decimal(new int[] {
            1,
            0,
            0,
            65536});
            this.nudSensitivity.Location = new System.Drawing.Point(72, 299);
            this.nudSensitivity.Maximum = new decimal(new int[] {
            31,
            0,
            0,
            65536});
            this.nudSensitivity.Name = "nudSensitivity";
            this.nudSensitivity.Size = new System.Drawing.Size(65, 23);
            this.nudSensitivity.TabIndex = 81;
            this.nudSensitivity.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.nudSensitivity.ValueChanged += new System.EventHandler(this.nudSensitivity_ValueChanged);
            this.nudSensitivity.Enter += new System.EventHandler(this.nudSensitivity_Enter);
            this.nudSensitivity.MouseDown += new System.Windows.Forms.MouseEventHandler(this.nudSensitivity_MouseDown);
            // 
            // FormMain
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 15F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1064, 644);
            this.Controls.Add(this.gbThreshold);
            this.Controls.Add(this.gbSingleRegister);
            this.Controls.Add(this.gbChipID);
            this.Controls.Add(this.gbRegister);
            this.Controls.Add(this.gbMonitor);
            this.Controls.Add(this.statusStrip);
            this.Controls.Add(this.toolStrip);
            this.Controls.Add(this.menuStrip);
            this.Font = new System.Drawing.Font("맑은 고딕", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.MaximizeBox = false;
            this.Name = "FormMain";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "UI";
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.FormMain_FormClosed);
            this.Load += new System.EventHandler(this.FormMain_Load);
            this.Shown += new System.EventHandler(this.FormMain_Shown);
            this.menuStrip.ResumeLayout(false);
            this.menuStrip.PerformLayout();
            this.toolStrip.ResumeLayout(false);
            this.toolStrip.PerformLayout();
            this.statusStrip.ResumeLayout(false);
            this.statusStrip.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvTouchStatus)).EndInit();
            this.gbMonitor.ResumeLayout(false);
            this.tlpBitSel.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgvRegister)).EndInit();
            this.gbRegister.ResumeLayout(false);
            this.gbSingleRegister.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgvOneRegister)).EndInit();
            this.gbChipID.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgvChipID)).EndInit();
            this.gbThreshold.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgvSensitivity)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudSensitivity)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
		}
		private System.Windows.Forms.MenuStrip menuStrip;
		private System.Windows.Forms.ToolStripMenuItem tsmiFile;
		private System.Windows.Forms.ToolStripMenuItem tsmiConnect;
		private System.Windows.Forms.ToolStripMenuItem tsmiDisconnect;
		private System.Windows.Forms.ToolStripSeparator toolStripSeparator5;
		private System.Windows.Forms.ToolStripMenuItem tsmiLogout;
		private System.Windows.Forms.ToolStripMenuItem tsmiExit;
		private System.Windows.Forms.ToolStripMenuItem tsmiRegister;
		private System.Windows.Forms.ToolStripSeparator toolStripMenuItem1;
		private System.Windows.Forms.ToolStripMenuItem tsmiHelp;
		private System.Windows.Forms.ToolStripSeparator toolStripSeparator8;
		private System.Windows.Forms.ToolStripMenuItem tsmiAbout;
		private System.Windows.Forms.ToolStrip toolStrip;
		private System.Windows.Forms.ToolStripButton tsbtnConnect;
		private System.Windows.Forms.ToolStripButton tsbtnDisconnect;
		private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
		private System.Windows.Forms.ToolStripButton tsbtnVdd;
		private System.Windows.Forms.ToolStripButton tsbtnI2c;
		private System.Windows.Forms.ToolStripMenuItem tsmiOpenFile;
		private System.Windows.Forms.ToolStripMenuItem tsmiSaveFile;
		private System.Windows.Forms.ToolStripMenuItem tsmiReadReg;
		private System.Windows.Forms.ToolStripMenuItem tsmiWriteReg;
		private System.Windows.Forms.ToolStripMenuItem tsmiJig;
		private System.Windows.Forms.ToolStripMenuItem tsmiMonitoring;
		private System.Windows.Forms.ToolStripMenuItem tsmiVdd;
		private System.Windows.Forms.ToolStripMenuItem tsmiPercent;
		private System.Windows.Forms.ToolStripMenuItem tsmiGraph;
		private System.Windows.Forms.ToolStripMenuItem tsmiI2c;
		private System.IO.Ports.SerialPort serialPort;
		private System.Windows.Forms.Timer timer_PKProc;
		private System.Windows.Forms.OpenFileDialog openFileDialog;
		private System.Windows.Forms.ToolStripSeparator toolStripSeparator4;
		private System.Windows.Forms.ToolStripButton tsbtnOpenFile;
		private System.Windows.Forms.ToolStripButton tsbtnSaveFile;
		private System.Windows.Forms.ToolStripSeparator toolStripSeparator6;
		private System.Windows.Forms.ToolStripButton tsbtnReadReg;
		private System.Windows.Forms.ToolStripButton tsbtnWriteReg;
		private System.Windows.Forms.ToolStripSeparator toolStripSeparator7;
		private System.Windows.Forms.ToolStripButton tsbtnPercent;
		private System.Windows.Forms.ToolStripButton tsbtnGraph;
		private System.Windows.Forms.StatusStrip statusStrip;
		private System.Windows.Forms.ToolStripStatusLabel StatusLabel;
		private System.Windows.Forms.ToolStripStatusLabel StatusLabel_Port;
		private System.Windows.Forms.ToolStripStatusLabel StatusLabel_ID;
		private System.Windows.Forms.ToolStripMenuItem tsmiClear;
		private System.Windows.Forms.ToolStripButton tsbtnClear;
		private System.Windows.Forms.ToolTip toolTip;
		private System.Windows.Forms.ToolStripMenuItem tsmiTouch;
		private System.Windows.Forms.ToolStripButton tsbtnTouch;
		private System.Windows.Forms.ToolStripMenuItem tsmiMonLog;
		private System.Windows.Forms.ToolStripMenuItem tsmiChangeChipId;
		private System.Windows.Forms.Timer timer_HWStat;
		private System.Windows.Forms.SaveFileDialog saveFileDialog;
		private System.Windows.Forms.ToolStripSeparator toolStripSeparator11;
        private System.Windows.Forms.ToolStripMenuItem tsmiChipReset;
        private System.Windows.Forms.ToolStripStatusLabel StatusLabel_FirmwareVer;
		private System.Windows.Forms.ToolStripSeparator toolStripMenuItem3;
		private System.Windows.Forms.ToolStripMenuItem tsmiJigFwVer;
		private System.Windows.Forms.ToolStripMenuItem tsmiSysLog;
		private System.Windows.Forms.ToolStripMenuItem tsmiJigLibVer;
		private System.Windows.Forms.ToolStripMenuItem tsmiChangeI2cSpeed;
		private System.Windows.Forms.DataGridView dgvTouchStatus;
		private System.Windows.Forms.GroupBox gbMonitor;
		private System.Windows.Forms.TableLayoutPanel tlpBitSel;
		private System.Windows.Forms.CheckBox chkBit4;
		private System.Windows.Forms.Label label6;
		private System.Windows.Forms.Label label5;
		private System.Windows.Forms.CheckBox chkBit5;
		private System.Windows.Forms.Label label4;
		private System.Windows.Forms.CheckBox chkBit6;
		private System.Windows.Forms.Label label3;
		private System.Windows.Forms.CheckBox chkBit7;
		private System.Windows.Forms.Label label10;
		private System.Windows.Forms.Label label2;
		private System.Windows.Forms.Label lblRegName;
		private System.Windows.Forms.Label label9;
		private System.Windows.Forms.Label label7;
		private System.Windows.Forms.Label label8;
		private System.Windows.Forms.Label label11;
		private System.Windows.Forms.Label label12;
		private System.Windows.Forms.CheckBox chkBit3;
		private System.Windows.Forms.CheckBox chkBit2;
		private System.Windows.Forms.CheckBox chkBit1;
		private System.Windows.Forms.CheckBox chkBit0;
		private System.Windows.Forms.Label label13;
		private System.Windows.Forms.Label label14;
		private System.Windows.Forms.DataGridView dgvRegister;
		private System.Windows.Forms.GroupBox gbRegister;
		private System.Windows.Forms.GroupBox gbSingleRegister;
		private System.Windows.Forms.Button btnReadOneReg;
		private System.Windows.Forms.DataGridView dgvOneRegister;
		private System.Windows.Forms.DataGridViewTextBoxColumn ColAddr;
		private System.Windows.Forms.DataGridViewTextBoxColumn ColValue;
		private System.Windows.Forms.Button btnWriteOneReg;
		private System.Windows.Forms.GroupBox gbChipID;
		private System.Windows.Forms.Button btnReadChipID;
		private System.Windows.Forms.Button btnChangChipID;
		private System.Windows.Forms.DataGridView dgvChipID;
		private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn13;
		private System.Windows.Forms.DataGridViewTextBoxColumn Column_Addr1;
		private System.Windows.Forms.DataGridViewTextBoxColumn Column_Value1;
		private System.Windows.Forms.DataGridViewTextBoxColumn Column_Addr2;
		private System.Windows.Forms.DataGridViewTextBoxColumn Column_Value2;
		private System.Windows.Forms.DataGridViewTextBoxColumn Column_Addr3;
		private System.Windows.Forms.DataGridViewTextBoxColumn Column_Value3;
		private System.Windows.Forms.DataGridViewTextBoxColumn Column_Addr4;
		private System.Windows.Forms.DataGridViewTextBoxColumn Column_Value4;
		private System.Windows.Forms.DataGridViewTextBoxColumn Column1;
		private System.Windows.Forms.DataGridViewTextBoxColumn Column3;
		private System.Windows.Forms.ToolStripMenuItem tsmiSetMonInterval;
		private System.Windows.Forms.GroupBox gbThreshold;
		private System.Windows.Forms.DataGridView dgvSensitivity;
		private System.Windows.Forms.ComboBox cbbSensitivity;
		private System.Windows.Forms.NumericUpDown nudSensitivity;
		private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn1;
		private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn2;
		private System.Windows.Forms.DataGridViewTextBoxColumn Column9;
		private System.Windows.Forms.DataGridViewTextBoxColumn Column10;
		private System.Windows.Forms.DataGridViewTextBoxColumn Column2;
		private System.Windows.Forms.DataGridViewTextBoxColumn Column4;
		private System.Windows.Forms.DataGridViewTextBoxColumn Column5;
		private System.Windows.Forms.DataGridViewTextBoxColumn Column6;
	}
}
#endregion
