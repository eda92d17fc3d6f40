using System;
using System.Data;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using Xunit;

namespace WindowServiceApp.Tests
{
    public class StartTests : UiTest
    {
        private static void AssertMainView(FormMain form)
        {
            Assert.IsType<MobileUserControl>(Field<Panel>(form, "mainPanel").Controls[0]);
            Assert.Contains(Command.GetFullYearName(), Field<ToolStripStatusLabel>(form, "statusDateTimeLabel").Text);
        }

        [Fact]
        public void FirstStartWritesTheTrialRowAndASecondStartShowsTheMainViewAgain()
        {
            NewDatabase();
            // Started with the system, as these tests start it, so that no update check runs.
            AssertMainView(new FormMain(new[] { "imh" }));
            DataTable vRows = Rows();
            Assert.Equal(1, vRows.Rows.Count);
            Assert.Equal("", vRows.Rows[0][Config.V_REG_CODE_N]);
            Assert.Equal((long)RegisterKind.RK_Try, Convert.ToInt64(vRows.Rows[0][Config.V_KIND_N]));
            Assert.Equal(DateTime.Today.AddDays(90), Convert.ToDateTime(vRows.Rows[0][Config.V_DEADLINE_DATE_TIME_N]));

            AssertMainView(new FormMain(new[] { "imh" }));
            Assert.Equal(1, Rows().Rows.Count);
        }

        [Fact]
        public void UpdateCheckWritesThePageDateIntoTheNewestRow()
        {
            NewDatabase();
            ControlClass.GetInstance().SubmitRegisterTableDetail();
            ControlClass.GetInstance().SubmitRegisterTableDetail();
            // The newest row was last used yesterday, with the 90 trial days still ahead of that day.
            SQLiteHelper.ExecuteNonQuery("update RegisterTableDetail set DateTimeLast = date('now', 'localtime', '-1 day'), " +
                "DateTimeEnd = date('now', 'localtime', '+89 day') where rowid = (select max(rowid) from RegisterTableDetail);");
            UseThisThread();
            AssertMainView(new FormMain());
            Assert.True(Pump(() => Convert.ToDateTime(Rows().Rows[1][Config.V_LAST_DATE_TIME_N]) == DateTime.Today));
            // The deadline moves on by the trial days less the one day since the last use.
            Assert.Equal(DateTime.Today.AddDays(89 + 89), Convert.ToDateTime(Rows().Rows[1][Config.V_DEADLINE_DATE_TIME_N]));
        }

        [Fact]
        public void StartWithImhThroughMainKeepsTheMainWindowHidden()
        {
            NewDatabase();
            bool? vShown = null;
            Thread vThread = new Thread(() =>
            {
                System.Windows.Forms.Timer vTimer = new System.Windows.Forms.Timer { Interval = 2000 };
                vTimer.Tick += delegate
                {
                    vTimer.Stop();
                    // Only a main window made on this thread counts, not those of other tests.
                    vShown = Application.OpenForms.OfType<FormMain>().Any(f => f.Visible && !f.InvokeRequired);
                    // Under Mono, ExitThread ends a loop without a main form only on the thread that
                    // first used the display, so the loop is left by an exception. A loop left
                    // running would use the display beside the later tests and can abort the run.
                    throw new OperationCanceledException();
                };
                // Under Mono a timer waits for its thread's message queue, which DoEvents makes.
                Application.DoEvents();
                vTimer.Start();
                try
                {
                    typeof(FormMain).Assembly.EntryPoint.Invoke(null, new object[] { new[] { "imh" } });
                }
                catch (TargetInvocationException)
                {
                }
            });
            vThread.IsBackground = true;
            vThread.SetApartmentState(ApartmentState.STA);
            vThread.Start();
            Assert.True(vThread.Join(TimeSpan.FromSeconds(30)));
            Assert.False(vShown.Value);
        }

        [Fact]
        public void ClosingTheMainWindowHidesItToTheTray()
        {
            NewDatabase();
            FormMain vForm = new FormMain(new[] { "imh" });
            vForm.Show();
            vForm.Close();
            Assert.False(vForm.Visible);
            Assert.False(vForm.IsDisposed);
        }
    }
}
