using System;
using System.Data;
using System.IO;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace WindowServiceApp.Tests
{
    /// <summary>
    /// Runs each test's forms on its own thread with the WinForms synchronization context, so
    /// that the service and download callbacks come back to it while Pump runs.
    /// </summary>
    public abstract class UiTest
    {
        protected UiTest()
        {
            UseThisThread();
        }

        /// <summary>Sends the callbacks of calls started from now on to this thread.</summary>
        protected static void UseThisThread()
        {
            SynchronizationContext.SetSynchronizationContext(new WindowsFormsSynchronizationContext());
        }

        protected static T Field<T>(object owner, string name)
        {
            return (T)owner.GetType().GetField(name, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(owner);
        }

        /// <summary>Pumps messages until done holds, for ten seconds at most.</summary>
        protected static bool Pump(Func<bool> done)
        {
            DateTime vUntil = DateTime.Now.AddSeconds(10);
            while (!done() && DateTime.Now < vUntil)
            {
                Application.DoEvents();
                Thread.Sleep(20);
            }
            return done();
        }

        /// <summary>Shows the view in a form, types into its boxes and clicks its button.</summary>
        protected static void Click(Control view, string button, params string[] boxesAndTexts)
        {
            Form vHost = new Form();
            vHost.Controls.Add(view);
            vHost.Show();
            for (int i = 0; i < boxesAndTexts.Length; i += 2)
                Field<TextBox>(view, boxesAndTexts[i]).Text = boxesAndTexts[i + 1];
            Button vButton = Field<Button>(view, button);
            // A button on a tab is clicked as a person does, after choosing its tab.
            TabPage vPage = vButton.Parent as TabPage;
            if (vPage != null)
                ((TabControl)vPage.Parent).SelectedTab = vPage;
            UseThisThread();
            vButton.PerformClick();
        }

        protected static void NewDatabase()
        {
            File.Delete(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "WindowServiceApp.db"));
        }

        protected static DataTable Rows()
        {
            ControlClass.GetInstance().SetRegisterTableDetail();
            return ModelClass.GetInstance().ResultDataTable;
        }
    }
}
