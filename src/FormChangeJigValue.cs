/*
 * Shows one jig setting in a dialog. On load it clears the stored value, sends the read request
 * and polls every 100 ms until a nonzero reply appears, then shows the reply and, the first time
 * only, copies it into the number box. OK sends the chosen value as a set request and closes with
 * OK, while Cancel just closes. Subclasses supply the title, unit, packet kinds, range and the
 * place where the reply value is kept.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace LandeNix
{
    /// <summary>
    /// 지그의 설정 값 하나를 지그에서 읽어 보여주고, OK 하면 새 값을 지그에 설정하는 창
    /// </summary>
    abstract class FormChangeJigValue : Form
    {
        private Packet.Kinds m_readKind;
        private Packet.Kinds m_setKind;
        private string m_sUnit;
        /// <summary>
        /// Set after the first nonzero reply so later polls refresh only the label and do not
        /// overwrite a value the user is editing.
        /// </summary>
        private bool m_bValueShown;

        private Label lblCurrent;
        private NumericUpDown nudValue;
        private Timer timerValue;

        /// <summary>
        /// Packet이 지그의 응답을 저장한 값 (Define.GV.JigInfo). 0 : 아직 응답 없음
        /// </summary>
        protected abstract int JigValue { get; set; }

        protected FormChangeJigValue(string title, string unit, Packet.Kinds readKind, Packet.Kinds setKind, int min, int max)
        {
            m_readKind = readKind;
            m_setKind = setKind;
            m_sUnit = unit;

            this.lblCurrent = new Label();
            this.lblCurrent.Location = new Point(12, 12);
            this.lblCurrent.Size = new Size(230, 20);
            this.lblCurrent.Text = "Current : -";

            this.nudValue = new NumericUpDown();
            this.nudValue.Location = new Point(12, 40);
            this.nudValue.Size = new Size(120, 23);
            this.nudValue.Minimum = min;
            this.nudValue.Maximum = max;

            Label lblUnit = new Label();
            lblUnit.Location = new Point(138, 42);
            lblUnit.Size = new Size(50, 20);
            lblUnit.Text = unit;

            Button btnOk = new Button();
            btnOk.Text = "OK";
            btnOk.Location = new Point(86, 75);
            btnOk.Size = new Size(75, 25);
            btnOk.Click += new EventHandler(this.btnOk_Click);

            Button btnCancel = new Button();
            btnCancel.Text = "Cancel";
            btnCancel.Location = new Point(167, 75);
            btnCancel.Size = new Size(75, 25);
            btnCancel.DialogResult = DialogResult.Cancel;

            this.timerValue = new Timer();
            this.timerValue.Interval = 100;
            this.timerValue.Tick += new EventHandler(this.timerValue_Tick);

            this.ClientSize = new Size(255, 112);
            this.Controls.Add(this.lblCurrent);
            this.Controls.Add(this.nudValue);
            this.Controls.Add(lblUnit);
            this.Controls.Add(btnOk);
            this.Controls.Add(btnCancel);
            this.AcceptButton = btnOk;
            this.CancelButton = btnCancel;
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.StartPosition = FormStartPosition.CenterParent;
            this.Text = title;
        }

        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);
            // Cleared before the request is sent so a value left from an earlier dialog is not
            // taken as this reply; as a result, zero can never be shown as a real value.
            JigValue = 0;
            Define.FrmMain.SendData(Packet.GetSendPacketString(m_readKind));
            timerValue.Start();
        }

        protected override void OnFormClosed(FormClosedEventArgs e)
        {
            timerValue.Stop();
            base.OnFormClosed(e);
        }

        private void timerValue_Tick(object sender, EventArgs e)
        {
            if (JigValue == 0)
            {
                return;
            }

            lblCurrent.Text = string.Format("Current : {0} {1}", JigValue, m_sUnit);
            if (!m_bValueShown)
            {
                // Clamped because assigning a value outside Minimum..Maximum to a NumericUpDown
                // throws; e.g. a reply of 5 with range 10–1000 shows 10.
                nudValue.Value = Math.Max(nudValue.Minimum, Math.Min(nudValue.Maximum, JigValue));
                m_bValueShown = true;
            }
        }

        private void btnOk_Click(object sender, EventArgs e)
        {
            // The value goes as four uppercase hex digits, e.g. 400 becomes "0190", giving
            // "$IW0190#" for the I2C speed dialog.
            Define.FrmMain.SendData(Packet.GetSendPacketString(m_setKind, ((int)nudValue.Value).ToString("X4")));
            // Setting DialogResult closes the modal dialog at once; the jig's answer to the set
            // request is not awaited here.
            this.DialogResult = DialogResult.OK;
        }
    }
}
