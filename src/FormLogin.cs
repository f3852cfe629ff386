/*
 * Login form shown first: OK with an ID selected stores that ID, creates the register controller,
 * sets the monitoring log header, hides this form and opens the main form.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace LandeNix
{
    /// <summary>
    /// 로그인 창. ID를 골라 OK 하면 FormMain을 연다.
    /// </summary>
    public class FormLogin : Form
    {
        private ComboBox cbbId;
        private Button btnOk;

        public FormLogin()
        {
            this.InitializeComponent();
            Define.FrmLogin = this;
        }

        private void InitializeComponent()
        {
            Label lblId = new Label();
            lblId.Text = "ID";
            lblId.Location = new Point(12, 15);
            lblId.Size = new Size(40, 20);

            this.cbbId = new ComboBox();
            this.cbbId.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cbbId.Items.AddRange(Enum.GetNames(typeof(Define.LoginIds)));
            this.cbbId.Location = new Point(55, 12);
            this.cbbId.Size = new Size(150, 23);

            this.btnOk = new Button();
            this.btnOk.Text = "OK";
            this.btnOk.Location = new Point(130, 45);
            this.btnOk.Size = new Size(75, 25);
            this.btnOk.Click += new EventHandler(this.btnOk_Click);

            this.ClientSize = new Size(220, 82);
            this.Controls.Add(lblId);
            this.Controls.Add(this.cbbId);
            this.Controls.Add(this.btnOk);
            this.AcceptButton = this.btnOk;
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "Login";
        }

        private void btnOk_Click(object sender, EventArgs e)
        {
            if (cbbId.SelectedIndex < 0)
            {
                return;
            }

            // The items were added from Enum.GetNames in declaration order, so the index maps
            // straight to the enum value.
            Define.LoginId = (Define.LoginIds)cbbId.SelectedIndex;
            Define.RegControl = new RegisterController();
            Define.MonData.SetLogHeaderText();

            this.Hide();
            new FormMain().Show();
        }
    }
}
