/*
 * Connect dialog that lists the serial port names present when it is built and preselects the
 * first one; because the box is an editable DropDown, OK stores whatever text is typed or chosen,
 * even an empty string, in Define.ComPort and closes with OK.
 */
using System;
using System.Drawing;
using System.IO.Ports;
using System.Windows.Forms;

namespace LandeNix
{
    /// <summary>
    /// 연결할 시리얼 포트를 고르거나 입력하는 창
    /// </summary>
    public class FormPort : Form
    {
        private ComboBox cbbPort;
        private Button btnOk;
        private Button btnCancel;

        public FormPort()
        {
            this.InitializeComponent();
            this.cbbPort.Items.AddRange(SerialPort.GetPortNames());
            if (this.cbbPort.Items.Count > 0)
            {
                this.cbbPort.SelectedIndex = 0;
            }
        }

        private void InitializeComponent()
        {
            Label lblPort = new Label();
            lblPort.Text = "Port";
            lblPort.Location = new Point(12, 15);
            lblPort.Size = new Size(40, 20);

            this.cbbPort = new ComboBox();
            this.cbbPort.DropDownStyle = ComboBoxStyle.DropDown;
            this.cbbPort.Location = new Point(55, 12);
            this.cbbPort.Size = new Size(230, 23);

            this.btnOk = new Button();
            this.btnOk.Text = "OK";
            this.btnOk.Location = new Point(129, 45);
            this.btnOk.Size = new Size(75, 25);
            this.btnOk.Click += new EventHandler(this.btnOk_Click);

            this.btnCancel = new Button();
            this.btnCancel.Text = "Cancel";
            this.btnCancel.Location = new Point(210, 45);
            this.btnCancel.Size = new Size(75, 25);
            this.btnCancel.DialogResult = DialogResult.Cancel;

            this.ClientSize = new Size(300, 82);
            this.Controls.Add(lblPort);
            this.Controls.Add(this.cbbPort);
            this.Controls.Add(this.btnOk);
            this.Controls.Add(this.btnCancel);
            this.AcceptButton = this.btnOk;
            this.CancelButton = this.btnCancel;
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.StartPosition = FormStartPosition.CenterParent;
            this.Text = "Connect";
        }

        private void btnOk_Click(object sender, EventArgs e)
        {
            Define.ComPort = cbbPort.Text;
            this.DialogResult = DialogResult.OK;
        }
    }
}
