/*
 * Gives each test its own jig line plus helpers that work the program's windows the way a user
 * would. The constructor finds the solution folder, starts the jig line script on a fresh random
 * port path, and waits until that path exists. Dispose closes every open form and kills the
 * script. Private fields and handlers are reached by reflection through Field. Every wait pumps
 * messages with Application.DoEvents, because the program's windows and timers only make progress
 * while messages are handled.
 */
using LandeNix;
using System;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace UI_TQ12_V1_06.Tests
{
    /// <summary>
    /// 테스트마다 새 지그 stand-in 회선(stubs/jigline.sh, 3번 채널 터치)을 열고,
    /// 프로그램 창을 사용자처럼 조작하는 도우미. Dispose에서 창을 닫고 회선을 끝낸다.
    /// </summary>
    public abstract class JigTestBase : IDisposable
    {
        private const BindingFlags ALL = BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic;

        /// <summary>
        /// An eight hex digit random suffix gives each test its own port path, so a line left over
        /// from another test cannot answer.
        /// </summary>
        protected readonly string Port = "/tmp/tq12/test-" + Guid.NewGuid().ToString("N").Substring(0, 8);
        private readonly Process m_line;

        protected JigTestBase()
        {
            string root = AppDomain.CurrentDomain.BaseDirectory;
            // Walks up from the output folder until the solution file turns up. If none is found,
            // GetDirectoryName reaches null and Path.Combine throws ArgumentNullException.
            while (!File.Exists(Path.Combine(root, "TQ12Jig.slnx")))
            {
                root = Path.GetDirectoryName(root);
            }
            m_line = Process.Start(new ProcessStartInfo("bash", Path.Combine(root, "stubs", "jigline.sh") + " " + Port + " 3") { UseShellExecute = false });
            // The port path exists only after the script has created it, and connecting before
            // that would fail.
            WaitFor(() => File.Exists(Port));
            // ChipId is static, so it is emptied to stop a previous test's chip ID from satisfying
            // a check.
            Define.ChipId = "";
        }

        public void Dispose()
        {
            // The forms are copied to a list because closing a form changes OpenForms; they are
            // closed newest first.
            foreach (Form form in Application.OpenForms.Cast<Form>().Reverse().ToList())
            {
                if (form is FormMain)
                {
                    Set(form, "m_bLogoutFlag", true);
                }
                form.Close();
            }
            // Waits for kill to finish so the line is gone before the next test starts its own.
            Process.Start(new ProcessStartInfo("kill", m_line.Id.ToString()) { UseShellExecute = false }).WaitForExit();
        }

        /// <summary>
        /// Walks up the base types because GetField does not return private fields declared on a
        /// base class. A name found nowhere ends in NullReferenceException once BaseType reaches
        /// null.
        /// </summary>
        private static FieldInfo Field(object obj, string name)
        {
            Type type = obj.GetType();
            while (type.GetField(name, ALL) == null)
            {
                type = type.BaseType;
            }
            return type.GetField(name, ALL);
        }

        protected static T Get<T>(object obj, string name)
        {
            return (T)Field(obj, name).GetValue(obj);
        }

        protected static void Set(object obj, string name, object value)
        {
            Field(obj, name).SetValue(obj, value);
        }

        protected static void Call(object obj, string name, params object[] args)
        {
            // Only the object's own type is searched. Tests pass a sender and EventArgs here to
            // invoke event handlers directly.
            obj.GetType().GetMethod(name, ALL).Invoke(obj, args);
        }

        protected static ToolStripMenuItem Menu(FormMain f, string name)
        {
            return Get<ToolStripMenuItem>(f, name);
        }

        protected static string Status(FormMain f)
        {
            return Get<ToolStripStatusLabel>(f, "StatusLabel").Text;
        }

        /// <summary>
        /// 메시지를 처리하며 조건을 기다린다.
        /// </summary>
        protected static void WaitFor(Func<bool> cond, int ms = 5000, Func<string> what = null)
        {
            Stopwatch sw = Stopwatch.StartNew();
            // Each pass runs DoEvents and then sleeps 5 ms. The condition is evaluated once more
            // in the assert, so a condition met on the last pass still succeeds.
            while (!cond() && sw.ElapsedMilliseconds < ms)
            {
                Application.DoEvents();
                Thread.Sleep(5);
            }
            Assert.True(cond(), "timed out " + (what == null ? "" : what()));
        }

        /// <summary>
        /// 모달 창 T가 열려 ready가 맞으면 act를 실행한다. 20초 안에 맞지 않으면 창을 닫는다.
        /// 반환한 함수는 act가 실행되었는지 알려준다.
        /// </summary>
        protected static Func<bool> OnForm<T>(Func<T, bool> ready, Action<T> act) where T : Form
        {
            // done is shared by the tick handler and the returned function, and becomes true just
            // before act runs.
            bool done = false;
            Stopwatch sw = Stopwatch.StartNew();
            System.Windows.Forms.Timer timer = new System.Windows.Forms.Timer();
            timer.Interval = 20;
            timer.Tick += (s, e) =>
            {
                // Only visible forms of type T that pass ready are considered. The timer stops
                // before act runs, so act runs at most once.
                T form = Application.OpenForms.OfType<T>().FirstOrDefault(x => x.Visible && ready(x));
                if (form != null)
                {
                    timer.Stop();
                    done = true;
                    act(form);
                }
                else if (sw.ElapsedMilliseconds > 20000)
                {
                    timer.Stop();
                    form = Application.OpenForms.OfType<T>().LastOrDefault(x => x.Visible);
                    if (form != null) form.Close();
                }
            };
            timer.Start();
            return () => done;
        }

        internal static FormMain Login(Define.LoginIds id)
        {
            // The existing login form is reused unless it is missing or disposed, since logout
            // shows Define.FrmLogin again.
            FormLogin login = Define.FrmLogin == null || Define.FrmLogin.IsDisposed ? new FormLogin() : Define.FrmLogin;
            login.Show();
            // The enum's integer value is used as the combo index, so the combo's order must match
            // LoginIds.
            Get<ComboBox>(login, "cbbId").SelectedIndex = (int)id;
            Get<Button>(login, "btnOk").PerformClick();
            // Login counts as done once FrmMain is visible and the login form is hidden; the extra
            // DoEvents lets pending messages run before the test starts.
            WaitFor(() => Define.FrmMain.Visible && !login.Visible);
            Application.DoEvents();
            return Define.FrmMain;
        }

        protected void Connect(FormMain f)
        {
            Func<bool> answered = OnForm<FormPort>(p => true, p =>
            {
                Get<ComboBox>(p, "cbbPort").Text = Port;
                Get<Button>(p, "btnOk").PerformClick();
            });
            // Returns after the dialog has closed; answered then tells whether the port was
            // actually entered.
            Menu(f, "tsmiConnect").PerformClick();
            Assert.True(answered());
        }

        /// <summary>
        /// 로그인, 연결 후 VDD, I2C를 켠다.
        /// </summary>
        internal FormMain PowerOn(Define.LoginIds id)
        {
            FormMain f = Login(id);
            Connect(f);
            Menu(f, "tsmiVdd").PerformClick();
            Menu(f, "tsmiI2c").PerformClick();
            // Chip reset becoming enabled is taken as the sign that both relays are on.
            WaitFor(() => Menu(f, "tsmiChipReset").Enabled);
            return f;
        }

        /// <summary>
        /// 레지스터 표에서 주소의 값 셀
        /// </summary>
        protected static DataGridViewCell RegCell(FormMain f, string addr)
        {
            DataGridView dgv = Get<DataGridView>(f, "dgvRegister");
            // Address and value cells sit side by side, with addresses in even columns. For
            // example, "0E" found at column 2 of row 5 gives cell [3, 5]. First throws if the
            // address is absent.
            DataGridViewCell cell = dgv.Rows.Cast<DataGridViewRow>().SelectMany(r => r.Cells.Cast<DataGridViewCell>())
                .First(c => c.ColumnIndex % 2 == 0 && addr.Equals(c.Value));
            return dgv[cell.ColumnIndex + 1, cell.RowIndex];
        }

        /// <summary>
        /// 실패 창을 닫고 상태 표시줄이 text가 되기를 기다린다.
        /// </summary>
        protected static void ExpectFail(FormMain f, Action start, string text)
        {
            // The 25 s wait is longer than OnForm's 20 s, so the progress window has been found or
            // closed before the status check gives up.
            Func<bool> closed = OnForm<FormProgress>(p => Get<Label>(p, "lblName").Text.EndsWith("Fail !!"), p => p.Close());
            start();
            WaitFor(() => Status(f) == text, 25000);
            Assert.True(closed());
        }
    }
}
