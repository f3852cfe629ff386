/*
 * Walks every login ID through the login form and checks the main window's title, ID label, width,
 * the menus each ID sees, and whether the single register box shows. It then checks logout, an OK
 * with no ID chosen, and exit. The window and login form are static in Define, so each step reads
 * them from there.
 */
using LandeNix;
using System;
using System.Windows.Forms;
using Xunit;

namespace UI_TQ12_V1_06.Tests
{
    /// <summary>
    /// Job 1: start and log in
    /// </summary>
    public class LoginTests : JigTestBase
    {
        [Fact]
        public void EachId_OpensMainWithItsLayout_LogoutShowsLogin()
        {
            int adminWidth = 0;
            // The width check needs Admin first in LoginIds; otherwise adminWidth is still 0 and
            // the expected width would be -260. Every other ID's window is 260 narrower.
            foreach (Define.LoginIds id in Enum.GetValues(typeof(Define.LoginIds)))
            {
                FormMain f = Login(id);
                bool admin = id == Define.LoginIds.Admin;
                bool engineer = id == Define.LoginIds.Engineer;

                Assert.Equal("TQ12 Jig", f.Text);
                Assert.Equal(id.ToString(), Get<ToolStripStatusLabel>(f, "StatusLabel_ID").Text);
                Assert.Equal(admin, Get<GroupBox>(f, "gbSingleRegister").Visible);
                Assert.Equal(admin, Menu(f, "tsmiSysLog").Available);
                Assert.Equal(admin || engineer, Menu(f, "tsmiHelp").Available);
                Assert.Equal(admin || engineer, Menu(f, "tsmiMonLog").Available);
                if (admin)
                {
                    adminWidth = f.Width;
                }
                Assert.Equal(admin ? adminWidth : adminWidth - 260, f.Width);

                Menu(f, "tsmiLogout").PerformClick();
                // Logout both shows the login form and disposes the main window.
                WaitFor(() => Define.FrmLogin.Visible && f.IsDisposed);
            }
        }

        [Fact]
        public void OkWithNoIdChosen_DoesNothing_ExitEndsProgram()
        {
            FormMain f = Login(Define.LoginIds.Work);
            Menu(f, "tsmiLogout").PerformClick();
            WaitFor(() => Define.FrmLogin.Visible);

            // Index -1 means no ID is chosen; OK then leaves the login form up and does not
            // replace FrmMain.
            Get<ComboBox>(Define.FrmLogin, "cbbId").SelectedIndex = -1;
            Get<Button>(Define.FrmLogin, "btnOk").PerformClick();
            Application.DoEvents();
            Assert.True(Define.FrmLogin.Visible);
            Assert.Same(f, Define.FrmMain);

            f = Login(Define.LoginIds.Work);
            Menu(f, "tsmiExit").PerformClick();
            // Exit closes every form, the login form included.
            WaitFor(() => Application.OpenForms.Count == 0);
        }
    }
}
