/*
 * Builds a fixed-size About dialog whose label fills the window with the product name and version
 * from the application's assembly attributes, and whose OK button closes the dialog with
 * DialogResult.OK.
 */
using System.Drawing;
using System.Windows.Forms;

namespace LandeNix
{
    /// <summary>
    /// 프로그램 이름과 버전
    /// </summary>
    public class FormAbout : Form
    {
        public FormAbout()
        {
            Label lblInfo = new Label();
            lblInfo.Dock = DockStyle.Fill;
            lblInfo.TextAlign = ContentAlignment.MiddleCenter;
            lblInfo.Text = Application.ProductName + "\nVersion " + Application.ProductVersion;

            Button btnOk = new Button();
            btnOk.Dock = DockStyle.Bottom;
            btnOk.Text = "OK";
            btnOk.DialogResult = DialogResult.OK;

            this.ClientSize = new Size(260, 110);
            // The label is added before the bottom-docked button, and WinForms docks in reverse
            // order of addition, so the button takes the bottom strip first and the Fill label
            // gets the rest.
            this.Controls.Add(lblInfo);
            this.Controls.Add(btnOk);
            this.AcceptButton = btnOk;
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.StartPosition = FormStartPosition.CenterParent;
            this.Text = "About";
        }
    }
}
