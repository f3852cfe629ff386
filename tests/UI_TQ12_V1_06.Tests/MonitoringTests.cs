/*
 * Checks the I2C speed and monitoring interval dialogs, touch and percent monitoring, the graph
 * window, the monitoring log files and the about box against the jig line. AnswerDialog waits for
 * a dialog whose current-value label matches. It then either enters a new value and presses the
 * accept button, or just closes the dialog. Each dialog test therefore sets a value first and then
 * reopens the dialog to see it reported as current. Monitoring results are read both from the grid
 * and from the static Define.MonData.
 */
using ADLib.DynamicGraphEx;
using LandeNix;
using System;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace UI_TQ12_V1_06.Tests
{
    /// <summary>
    /// Jobs 5, 6 and 15 to 18: jig dialogs, monitoring, graph, monitoring log, about
    /// </summary>
    public class MonitoringTests : JigTestBase
    {
        private static Func<bool> AnswerDialog<T>(string current, int newValue) where T : Form
        {
            return OnForm<T>(d => Get<Label>(d, "lblCurrent").Text == current, d =>
            {
                // A newValue of zero or less only confirms the current text and closes without a
                // change.
                if (newValue > 0)
                {
                    // NumericUpDown.Value throws ArgumentOutOfRangeException outside Minimum to
                    // Maximum, so newValue must fit the dialog's range.
                    Get<NumericUpDown>(d, "nudValue").Value = newValue;
                    ((Button)d.AcceptButton).PerformClick();
                }
                else
                {
                    d.Close();
                }
            });
        }

        [Fact]
        public void ChangeI2cSpeed_RelaysOff_ShowsCurrent_OkSetsNew()
        {
            FormMain f = PowerOn(Define.LoginIds.Engineer);
            Func<bool> set = AnswerDialog<FormChangeI2cSpeed>("Current : 400 kHz", 100);
            Menu(f, "tsmiChangeI2cSpeed").PerformClick();
            Assert.True(set());
            // Changing the I2C speed switches the relays off, which shows up as register read
            // becoming disabled.
            WaitFor(() => !Menu(f, "tsmiReadReg").Enabled);

            Func<bool> shown = AnswerDialog<FormChangeI2cSpeed>("Current : 100 kHz", 0);
            Menu(f, "tsmiChangeI2cSpeed").PerformClick();
            Assert.True(shown());
        }

        [Fact]
        public void SetMonitoringInterval_ShowsCurrent_OkSetsNew()
        {
            FormMain f = Login(Define.LoginIds.Engineer);
            Connect(f);
            Func<bool> set = AnswerDialog<FormChangeMonInterval>("Current : 100 ms", 50);
            Menu(f, "tsmiSetMonInterval").PerformClick();
            Assert.True(set());

            Func<bool> shown = AnswerDialog<FormChangeMonInterval>("Current : 50 ms", 0);
            Menu(f, "tsmiSetMonInterval").PerformClick();
            Assert.True(shown());
        }

        [Fact]
        public void TouchAndPercent_HighlightTouchedRowAndShowData_OffClears()
        {
            FormMain f = PowerOn(Define.LoginIds.Admin);
            DataGridView dgv = Get<DataGridView>(f, "dgvTouchStatus");

            Menu(f, "tsmiTouch").PerformClick();
            // Row 0 holds DM data, so row 3 is channel 3, the channel the jig line reports as
            // touched, while row 2 stays white.
            WaitFor(() => dgv.Rows[3].DefaultCellStyle.BackColor == SystemColors.HotTrack);
            Assert.Equal(Color.White, dgv.Rows[2].DefaultCellStyle.BackColor);

            Menu(f, "tsmiPercent").PerformClick();
            WaitFor(() => "3000".Equals(dgv[3, 0].Value));          // DM Ref Cnt
            Assert.Equal(Define.MonDataDisplayTypes.ALL, Define.MonDataDisplay);
            float diff3 = Define.MonData.GetData(3).Percent;
            Assert.InRange(diff3, 1.5f, 3f);
            // The grid shows the percent with two decimals and " %", so 2.4 appears as "2.40 %".
            Assert.Equal(diff3.ToString("F2") + " %", dgv[1, 3].Value);

            Menu(f, "tsmiTouch").PerformClick();                     // touch off switches percent off too
            Assert.False(Menu(f, "tsmiPercent").Checked);
            Assert.False(Define.MonData.GetData(3).Touch);
            Assert.Equal(0f, Define.MonData.GetData(3).Percent);
            Assert.Equal(Define.MonDataDisplayTypes.None, Define.MonDataDisplay);
        }

        [Fact]
        public void Graph_PlotsWhileMonitoring_ReopensAfterClose()
        {
            FormMain f = PowerOn(Define.LoginIds.Engineer);
            // The graph stays disabled until monitoring data flows.
            Assert.False(Menu(f, "tsmiGraph").Enabled);
            Menu(f, "tsmiPercent").PerformClick();
            WaitFor(() => Menu(f, "tsmiGraph").Enabled, 2500);

            Menu(f, "tsmiGraph").PerformClick();
            FormGraphEx graph = Get<FormGraphEx>(f, "m_frmGraph");
            Assert.True(graph.Visible);
            graph.Close();
            // Closing the graph sets m_frmGraph back to null, so the next click builds a new
            // window.
            WaitFor(() => Get<FormGraphEx>(f, "m_frmGraph") == null);

            Menu(f, "tsmiGraph").PerformClick();
            Assert.True(Get<FormGraphEx>(f, "m_frmGraph").DisplayOn);
            Assert.NotSame(graph, Get<FormGraphEx>(f, "m_frmGraph"));
        }

        [Fact]
        public void MonitoringLog_WritesTouchAndDetailsFilesWithHeaders()
        {
            string dir = Path.Combine(Application.StartupPath, "log");
            // The whole log folder is deleted so only this run's files match; the search covers
            // subfolders.
            if (Directory.Exists(dir)) Directory.Delete(dir, true);
            FormMain f = PowerOn(Define.LoginIds.Admin);
            Menu(f, "tsmiMonLog").PerformClick();
            try
            {
                Menu(f, "tsmiPercent").PerformClick();
                Func<string, string[]> lines = prefix => Directory.GetFiles(dir, prefix + "_*.txt", SearchOption.AllDirectories)
                    .SelectMany(File.ReadAllLines).ToArray();
                // More than two lines are required because line index 2 is checked below.
                WaitFor(() => Directory.Exists(dir) && lines("TOUCH_OUTPUT").Length > 2 && lines("DETAILS_CH_3").Length > 2);

                Assert.Equal("TIME CH1 CH2 CH3 CH4 CH5 CH6 CH7 CH8 CH9 CH10 CH11 CH12", lines("TOUCH_OUTPUT")[0]);
                Assert.EndsWith(" 0 0 1 0 0 0 0 0 0 0 0 0", lines("TOUCH_OUTPUT")[2]);
                Assert.Equal("TIME DIFF_PER(%) SEN_CNT SEN_PER(%) REF_PER(%)", lines("DETAILS_CH_3")[0]);
                Assert.Equal("TIME DIFF_PER(%) SEN_CNT REF_CNT", lines("DETAILS_CH_DM")[0]);
            }
            finally
            {
                // The flag is static and is reset even on failure so later tests do not write
                // logs.
                Define.GV.gMonLogEnabled = false;
            }
        }

        [Fact]
        public void About_ShowsNameAndVersion()
        {
            FormMain f = Login(Define.LoginIds.Admin);
            string text = null;
            Func<bool> shown = OnForm<FormAbout>(a => true, a =>
            {
                // Single throws unless the about box has exactly one label.
                text = a.Controls.OfType<Label>().Single().Text;
                a.Close();
            });
            Menu(f, "tsmiAbout").PerformClick();

            Assert.True(shown());
            Assert.Equal("TQ12 Jig\nVersion 1.06.01", text);
        }
    }
}
