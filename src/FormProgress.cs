/*
 * Tool window without a control box that shows "name ..." centred on a given screen point while
 * work runs. SetFail turns the label into a dark red failure message and reveals the Close button.
 * Because that button is the accept button and carries DialogResult.OK, a dialog shown after
 * SetFail can be closed with Enter or a click.
 */
using System.Drawing;
using System.Windows.Forms;

namespace LandeNix
{
    /// <summary>
    /// 작업 중에 (x, y)를 중심으로 작업 이름을 보여주는 창.
    /// SetFail() 후 ShowDialog 하면 사용자가 닫을 때까지 실패를 보여준다.
    /// </summary>
    public class FormProgress : Form
    {
        private Label lblName;
        private Button btnClose;

        public FormProgress(int x, int y, string name)
        {
            this.lblName = new Label();
            this.lblName.Dock = DockStyle.Fill;
            this.lblName.TextAlign = ContentAlignment.MiddleCenter;
            this.lblName.Text = name + " ...";

            this.btnClose = new Button();
            this.btnClose.Dock = DockStyle.Bottom;
            this.btnClose.Text = "Close";
            this.btnClose.DialogResult = DialogResult.OK;
            this.btnClose.Visible = false;

            this.ClientSize = new Size(240, 80);
            this.Controls.Add(this.lblName);
            this.Controls.Add(this.btnClose);
            this.FormBorderStyle = FormBorderStyle.FixedToolWindow;
            this.ControlBox = false;
            this.ShowInTaskbar = false;
            this.StartPosition = FormStartPosition.Manual;
            // Width and Height are the outer size, so the centre of the whole window, frame
            // included, falls on (x, y).
            this.Location = new Point(x - this.Width / 2, y - this.Height / 2);
            this.Text = name;
        }

        public void SetFail()
        {
            this.lblName.Text = this.Text + " Fail !!";
            this.lblName.ForeColor = Color.DarkRed;
            this.btnClose.Visible = true;
            this.AcceptButton = this.btnClose;
        }
    }
}
