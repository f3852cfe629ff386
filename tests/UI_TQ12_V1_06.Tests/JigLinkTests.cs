/*
 * Drives the main window through connect, disconnect, relay, version and system-log flows against
 * the jig line that the base class starts for each test. Results are checked only through the
 * window's private controls and the shared static Define state. Each test logs in and connects
 * through the port dialog, which OnForm answers. It then waits in WaitFor, which keeps the message
 * loop running so polled answers from the jig can arrive. Some tests push raw answer strings
 * straight into Define.RecvDataQue to act as answers from the jig.
 */
using LandeNix;
using System;
using System.IO;
using System.IO.Ports;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace UI_TQ12_V1_06.Tests
{
    /// <summary>
    /// Jobs 2, 3, 4 and the system log of job 17, against the jig stand-in
    /// </summary>
    public class JigLinkTests : JigTestBase
    {
        [Fact]
        public void Connect_ShowsPortAndChipId_PollsRelays_DisconnectClosesPort()
        {
            FormMain f = Login(Define.LoginIds.Engineer);
            Connect(f);

            Assert.True(Get<SerialPort>(f, "serialPort").IsOpen);
            Assert.Equal(Port, Get<ToolStripStatusLabel>(f, "StatusLabel_Port").Text);
            // The chip ID cell fills only after the jig answers the chip ID request; the system
            // log test sees the same answer as $CR58#.
            WaitFor(() => "58".Equals(Get<DataGridView>(f, "dgvChipID")[0, 0].Value));
            // Relay state is cleared and must come back with NewJig set, which shows relay status
            // keeps being polled after connect rather than read once.
            Define.GV.Relay.Clear();
            WaitFor(() => Define.GV.Relay.NewJig, 2500);

            Menu(f, "tsmiDisconnect").PerformClick();
            Assert.False(Get<SerialPort>(f, "serialPort").IsOpen);
            // Disconnect empties the port label rather than leaving the old name.
            Assert.Equal("", Get<ToolStripStatusLabel>(f, "StatusLabel_Port").Text);
            Assert.True(Menu(f, "tsmiConnect").Enabled);
        }

        [Fact]
        public void Connect_PortThatCannotOpen_ShowsErrorBox()
        {
            FormMain f = Login(Define.LoginIds.Engineer);
            // Both watchers are armed before the click, because PerformClick does not return while
            // the modal port dialog is open; their timers tick inside that dialog's message loop.
            Func<bool> errorShown = OnForm<Form>(x => x.Text == "Port open", x => x.Close());
            Func<bool> answered = OnForm<FormPort>(p => true, p =>
            {
                // The "-none" suffix names a path the jig line never creates, so opening it fails.
                Get<ComboBox>(p, "cbbPort").Text = Port + "-none";
                Get<Button>(p, "btnOk").PerformClick();
            });
            Menu(f, "tsmiConnect").PerformClick();

            Assert.True(answered());
            Assert.True(errorShown());
            Assert.False(Get<SerialPort>(f, "serialPort").IsOpen);
        }

        [Fact]
        public void Relays_FollowJig_BothOnEnableFunctions_EitherOffDisables()
        {
            FormMain f = Login(Define.LoginIds.Engineer);
            Connect(f);
            // Threshold is zeroed so that the 1.5 at index 12 can only come from the base info
            // read after both relays come on.
            Array.Clear(Define.Threshold, 0, Define.Threshold.Length);

            Menu(f, "tsmiVdd").PerformClick();
            Menu(f, "tsmiI2c").PerformClick();
            // Register read and touch become available only once both VDD and I2C are on.
            WaitFor(() => Menu(f, "tsmiReadReg").Enabled && Menu(f, "tsmiTouch").Enabled);
            Assert.Equal(1.5, Define.Threshold[12], 3);     // base info: register 0D

            // A second click toggles I2C off, which disables reading and touch again.
            Menu(f, "tsmiI2c").PerformClick();
            WaitFor(() => !Menu(f, "tsmiReadReg").Enabled && !Menu(f, "tsmiTouch").Enabled);

            // Disconnect switches the jig's relays off: the check marks follow the jig on the next connect
            Menu(f, "tsmiI2c").PerformClick();
            WaitFor(() => Menu(f, "tsmiReadReg").Enabled);
            Menu(f, "tsmiDisconnect").PerformClick();
            Connect(f);
            // After reconnecting, the check marks are taken from the jig's relay state, which the
            // disconnect switched off.
            WaitFor(() => !Menu(f, "tsmiVdd").Checked && !Menu(f, "tsmiI2c").Checked, 2500);
        }

        [Fact]
        public void FwAndLibVersion_ShowInStatusBar_LibOnlyForNewJig()
        {
            FormMain f = Login(Define.LoginIds.Engineer);
            Connect(f);

            Menu(f, "tsmiJigFwVer").PerformClick();
            WaitFor(() => Status(f) == "[TQ12 : V2.10 : 20250314]");
            Menu(f, "tsmiJigLibVer").PerformClick();
            WaitFor(() => Status(f) == "JIG Lib. Ver. : V1.03");

            // a jig that doesn't report itself new (bit 0x80) hides Lib version and I2C speed
            Define.RecvDataQue.Enqueue("$HR00#");
            WaitFor(() => !Menu(f, "tsmiJigLibVer").Available && !Menu(f, "tsmiChangeI2cSpeed").Available);
            WaitFor(() => Menu(f, "tsmiJigLibVer").Available, 2500);
        }

        [Fact]
        public void SystemLog_WritesSentReceivedAndErrorPackets()
        {
            // The log folder is deleted first so that files from earlier runs cannot satisfy the
            // checks.
            string dir = Path.Combine(Application.StartupPath, "log", "system");
            if (Directory.Exists(dir)) Directory.Delete(dir, true);
            FormMain f = Login(Define.LoginIds.Admin);
            Menu(f, "tsmiSysLog").PerformClick();
            try
            {
                // Every file in the folder is read again on each call, so a check sees whatever
                // has been written so far.
                Func<string> log = () => Directory.Exists(dir) ? string.Concat(Directory.GetFiles(dir).Select(File.ReadAllText)) : "";
                Connect(f);
                WaitFor(() => log().Contains("[RECV][$CR58#]"));
                // A register read answer with a count of 05 and no pairs is a broken packet; it
                // must be logged as an error.
                Define.RecvDataQue.Enqueue("$RR05#");
                WaitFor(() => log().Contains("[ERR] [RECV][ERROR PACKET][$RR05#]"));
                Assert.Contains("[SEND][$CR#]", log());
                // Relay status polling does not appear in the system log.
                Assert.DoesNotContain("$HR", log());
            }
            finally
            {
                // SysLogEnabled is static, so it is reset even on failure to keep logging out of
                // later tests.
                SystemLog.SysLogEnabled = false;
            }
        }
    }
}
