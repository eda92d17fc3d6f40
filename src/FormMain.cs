/*
 * Hosts several query views, one at a time in a single panel, and checks a stored registration
 * record before any view is shown. During construction, CompareDateTime reads the last row of the
 * register table through the ControlClass and ModelClass singletons and builds an expected code
 * from the machine serial. It either shows the main view or goes to CheckShowRegisterFormDetail,
 * which compares dates and may open the registration dialog modally. The parameterless constructor
 * also starts an asynchronous download whose completion handler can write a new date into the
 * register table. Closing the window only hides it to the tray unless the tray Exit item has set
 * mExitConfirmed first.
 */
using System;
using System.Windows.Forms;
using System.Data;

namespace WindowServiceApp
{
    public partial class FormMain : Form
    {
        /// <summary>
        /// 0 when the register table had no row and 1 once a row was read;
        /// CheckShowRegisterFormDetail chooses between submitting a new table and comparing dates
        /// by this value.
        /// </summary>
        private int mExit = 0;
        /// <summary>
        /// Set to 1 only by a confirmed tray Exit; while it is 0, FormMain_FormClosing cancels
        /// every close.
        /// </summary>
        private int mExitConfirmed = 0;
        /// <summary>
        /// Day count read from the last register row; it is compared with the remaining days and
        /// used as the base of the values passed to UpdateRegisterTableDetail.
        /// </summary>
        private int mTotalRegisterDay = 0;
        /// <summary>
        /// Registration kind as an int, compared against the RegisterKind values.
        /// </summary>
        private int mKind = 0;
        /// <summary>
        /// Set just before either expiry prompt; VRegisterFormDetail_FormClosed ends the process
        /// only when this is true and nothing changed.
        /// </summary>
        private bool mIsGoTo = false;
        /// <summary>
        /// Set when the user declines an expiry prompt; the parameterless constructor then skips
        /// CheckUpdate.
        /// </summary>
        private bool mIsDoNot = false;
        /// <summary>
        /// Both date strings stay empty when no row exists; they are parsed only on paths taken
        /// after a row was read, and the download handler tests the last-use string for emptiness.
        /// </summary>
        private string mOriginalDeadlineDateTime = "";
        private string mOriginalLastDateTime = "";

        /// <summary>
        /// InitializeComponent must run first, because CompareDateTime may call ShowMainForm, which
        /// writes to the status label and the panel. CheckUpdate runs afterwards so it can read
        /// mIsDoNot and the loaded last-use date.
        /// </summary>
        public FormMain()
        {
            this.InitializeComponent();
            //此时开始显示软件更新网页
            this.myWebBrowser.Navigate(new Uri("http://www.update-site.example/update/2012/update.html"));
            //检测是否已注册
            this.CompareDateTime();
            //是否检查更新程序
            if (!this.mIsDoNot)
                this.CheckUpdate();
        }

        //定义带参数的构造函数
        public FormMain(string[] args)
        {
            // This overload runs the registration check but not the update read.
            this.InitializeComponent();
            // Any prompt or registration dialog raised by the check is shown modally here, during
            // construction, before this window appears.
            this.CompareDateTime();
            //开机时自动运行则隐藏主界面
            if (args.Length > 0 && args[0] == "imh")
            {
                // With the "imh" argument the form starts minimized and hidden, and the tray icon
                // handlers bring it back.
                this.WindowState = FormWindowState.Minimized;
                this.Visible = false;
            }
        }

        //获取注册日期时间与过期日期时间比较
        private void CompareDateTime()
        {
            //获取机器码
            Command command = new Command();
            // If the serial comes back blank, the kind marker is not inserted and the expected
            // code stays blank.
            string vCodeHost = command.GetSerialNumber();
            // The table is read from the shared ModelClass instance right after these two calls,
            // so both must run before dt is taken.
            ControlClass.GetInstance().CreateRegisterTableDetail();
            ControlClass.GetInstance().SetRegisterTableDetail();
            DataTable dt = ModelClass.GetInstance().ResultDataTable;
            if (dt.Rows.Count > 0)
            {
                // Only the last row counts; earlier rows are ignored.
                this.mOriginalLastDateTime = dt.Rows[dt.Rows.Count - 1][Config.V_LAST_DATE_TIME_N].ToString();
                // int.Parse throws if the stored value is not an integer, which would abort
                // construction of the form.
                this.mTotalRegisterDay = int.Parse(dt.Rows[dt.Rows.Count - 1][Config.V_REGISTER_DAY_N].ToString());
                this.mOriginalDeadlineDateTime = dt.Rows[dt.Rows.Count - 1][Config.V_DEADLINE_DATE_TIME_N].ToString();
                this.mKind = int.Parse(dt.Rows[dt.Rows.Count - 1][Config.V_KIND_N].ToString());
                string vRegCode = dt.Rows[dt.Rows.Count - 1][Config.V_REG_CODE_N].ToString();
                //在机器码最后2位之前插入注册类型标识
                if (vCodeHost.Trim() != "")
                {
                    // A kind that no case matches leaves the marker empty, so the expected code is
                    // then just the serial.
                    string vRegisterKind = "";
                    switch (this.mKind)
                    {
                        case (int)RegisterKind.RK_Try:
                            vRegisterKind = Config.V_REGISTER_ED_C;
                            break;
                        case (int)RegisterKind.RK_Year:
                            vRegisterKind = Config.V_REGISTER_ES_C;
                            break;
                        case (int)RegisterKind.RK_Semester:
                            vRegisterKind = Config.V_REGISTER_ZW_C;
                            break;
                        case (int)RegisterKind.RK_Season:
                            vRegisterKind = Config.V_REGISTER_ER_C;
                            break;
                    }
                    // Inserts the marker before the last two characters, so the serial must be at
                    // least two characters long here. Example: serial "ABCDEF12" with marker "XY"
                    // becomes "ABCDEFXY12".
                    vCodeHost = vCodeHost.Substring(0, vCodeHost.Length - 2) + vRegisterKind +
                        vCodeHost.Substring(vCodeHost.Length - 2, 2);
                }
                // Marks that a row exists, so CheckShowRegisterFormDetail compares dates instead
                // of submitting a new table.
                this.mExit = 1;
                // Trial rule: a deadline more than a year after the last use goes straight to the
                // prompt path.
                if (this.mKind == (int)RegisterKind.RK_Try)
                {
                    if (DateTime.Parse(this.mOriginalLastDateTime) < 
                        DateTime.Parse(this.mOriginalDeadlineDateTime))
                    {
                        // Example: last use on day D and deadline on D+400 gives D plus one year,
                        // before D+400, so this branch is taken.
                        if (DateTime.Parse(this.mOriginalLastDateTime).AddYears(1) <
                            DateTime.Parse(this.mOriginalDeadlineDateTime))
                        {
                            //隐藏注册主界面
                            this.CheckShowRegisterFormDetail();
                            return;
                        }
                    }
                }
                // An empty stored code goes to the prompt path whatever the kind.
                if (vRegCode == "")
                {
                    //隐藏注册主界面
                    this.CheckShowRegisterFormDetail();
                    return;
                }
                else
                {
                    if (this.mKind == (int)RegisterKind.RK_Try)
                    {
                        // A trial record passes only when the stored code equals the serial with
                        // the marker inserted.
                        if (vRegCode != vCodeHost)
                        {
                            //隐藏注册主界面
                            this.CheckShowRegisterFormDetail();
                            return;
                        }
                    }
                    else
                    {
                        // For the other kinds the code is compared only once the deadline lies
                        // before the last use; while the deadline is still ahead, any non-empty
                        // stored code passes.
                        if ((this.mKind > (int)RegisterKind.RK_Try) &&
                            DateTime.Parse(this.mOriginalDeadlineDateTime) < DateTime.Parse(this.mOriginalLastDateTime))
                        {
                            if (vRegCode != vCodeHost)
                            {
                                //隐藏注册主界面
                                this.CheckShowRegisterFormDetail();
                                return;
                            }
                        }
                    }
                }
                // Reached only when none of the checks above returned.
                this.ShowMainForm();
            }
            else
            {
                // No row at all: mExit 0 makes CheckShowRegisterFormDetail submit a new table and
                // show the main view.
                this.mExit = 0;
                //隐藏注册主界面
                this.CheckShowRegisterFormDetail();
            }
        }

        /// <summary>
        /// 隐藏注册主界面
        /// </summary>
        private void CheckShowRegisterFormDetail()
        {
            if (this.mExit == 0)
            {
                //提交库
                ControlClass.GetInstance().SubmitRegisterTableDetail();
                //显示主界面
                this.ShowMainForm();
            }
            else
            {
                //过期日期时间
                DateTime vNowUseDT = DateTime.Parse(this.mOriginalDeadlineDateTime);
                //上次使用日期时间
                DateTime vPastUseDT = DateTime.Parse(this.mOriginalLastDateTime);
                //计算过期日期时间距上次使用日期时间的天数差
                TimeSpan vTimeSpan = vNowUseDT.Subtract(vPastUseDT);
                int vSurplusTotalRegisterDay;
                DialogResult vDialogResult;
                // Ticks > 0 means the deadline is strictly after the last use; an equal or earlier
                // deadline takes the expired prompt below.
                if (vTimeSpan.Ticks > 0)
                {
                    // Days truncates toward zero, so 2 days and 20 hours counts as 2.
                    vSurplusTotalRegisterDay = vTimeSpan.Days;//剩下注册天数
                    //显示主界面
                    if (this.mTotalRegisterDay > 1 && (this.mTotalRegisterDay + 1) > vSurplusTotalRegisterDay)
                    {
                        // Example: a total of 30 and 28 remaining gives 30 > 1 and 31 > 28, so 2
                        // is written and the main view is shown. If the total is 1 or less, or at
                        // least total + 1 days remain, the prompt is shown instead.
                        if (this.mTotalRegisterDay != vSurplusTotalRegisterDay)
                        {
                            ControlClass.GetInstance().UpdateRegisterTableDetail(
                                this.mTotalRegisterDay - vSurplusTotalRegisterDay);
                        }
                        this.ShowMainForm();
                    }
                    else
                    {
                        // Set before the dialog can open, so closing the registration dialog
                        // without a change ends the process.
                        this.mIsGoTo = true;
                        vDialogResult = MessageBox.Show(
                            Config.V_CHINESE_0151 + Config.V_CHINESE_0117, Config.V_CHINESE_0037, 
                            MessageBoxButtons.YesNo, MessageBoxIcon.Question);
                        if (vDialogResult == DialogResult.Yes) //跳转到注册主画面
                        {
                            this.ShowRegisterFormDetail();
                        }
                        else
                        {
                            // Declining stops the update check and sets IsDataChanged;
                            // ShowMainForm is not called on this path.
                            this.mIsDoNot = true;
                            ModelClass.GetInstance().IsDataChanged = true;
                        }
                    }
                }
                else
                {
                    //显示注册主画面
                    this.mIsGoTo = true;
                    // The deadline is not after the last use, so the expired prompt is shown.
                    vDialogResult = MessageBox.Show(Config.V_CHINESE_0102
                        + Config.V_CHINESE_0103, Config.V_CHINESE_0037, 
                        MessageBoxButtons.YesNo, MessageBoxIcon.Question);
                    if (vDialogResult == DialogResult.Yes)//跳转到注册主画面
                    {
                        this.ShowRegisterFormDetail();
                    }
                    else
                    {
                        this.mIsDoNot = true;
                        ModelClass.GetInstance().IsDataChanged = true;
                    }
                }
            }
        }

        /// <summary>
        /// 获取更新时间
        /// </summary>
        private void CheckUpdate()
        {
            // Starts the download and returns at once; any result is handled only in
            // VWebClient_DownloadDataCompleted.
            Uri vUri = new Uri(Config.V_UPDATE_URL_C);
            System.Net.WebClient vWebClient = new System.Net.WebClient();
            vWebClient.DownloadDataCompleted += 
                new System.Net.DownloadDataCompletedEventHandler(VWebClient_DownloadDataCompleted);
            vWebClient.DownloadDataAsync(vUri);
        }

        /// <summary>
        /// 完成下载
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void VWebClient_DownloadDataCompleted(object sender, 
            System.Net.DownloadDataCompletedEventArgs e)
        {
            // A failed download writes nothing and raises nothing.
            if (e.Error == null)
            {
                byte[] vResult = e.Result;
                // Only the first 4096 bytes are decoded, so markers that lie further in are not
                // found.
                string vHtml = System.Text.Encoding.GetEncoding(Config.V_UTF_8).GetString(vResult, 0, Math.Min(vResult.Length, 4096));
                //是否存在下一个版本
                if (vHtml.IndexOf(Config.V_CHINESE_0042) != -1 || vHtml.IndexOf(Config.V_CHINESE_0043) != -1)
                {
                    int vFirst = vHtml.IndexOf(Config.V_CHINESE_0054);
                    int vLast = vHtml.IndexOf(Config.V_CHINESE_0035);
                    // Takes the text that starts 17 characters after the first marker and ends at
                    // the second. Example: markers at 100 and 130 give the substring from 117 with
                    // length 13. The guard rejects a negative length.
                    if (vFirst != -1 && vLast != -1 && vLast - vFirst - 17 >= 0)
                    {
                        //更新日期时间
                        string vNewDeadlineDateTime = vHtml.Substring(vFirst + 17,
                          vLast - vFirst - 17).Trim();
                        // The value is taken from between single quotes: "x='abc'" splits into
                        // "x=", "abc" and "", so vParts[1] is "abc".
                        string[] vParts = vNewDeadlineDateTime.Split('\'');
                        if (vParts.Length < 2)
                            return;
                        vNewDeadlineDateTime = vParts[1].Replace(Config.V_CHINESE_0057, 
                            Config.V_CHINESE_0040).Replace(Config.V_CHINESE_0050, Config.V_CHINESE_0043).
                            Replace(Config.V_CHINESE_0053, Config.V_CHINESE_0030);
                        DateTime vNewDateTime;
                        // Text that does not parse as a date leaves the register table unchanged.
                        if (!DateTime.TryParse(vNewDeadlineDateTime, out vNewDateTime))
                            return;
                        if (this.mOriginalLastDateTime.Trim() != "")
                        {
                            TimeSpan vTimeSpan = vNewDateTime.Subtract(DateTime.Parse(this.mOriginalLastDateTime));
                            int vSurplusTotalRegisterDay = vTimeSpan.Days; //剩下注册天数
                            // Example: a total of 30 and a new date 10 days after the last use
                            // passes 30 − 10 = 20 along with the formatted date.
                            ControlClass.GetInstance().UpdateRegisterTableDetail(vNewDateTime.ToString(Config.V_DATE_FORMAT), 
                                this.mTotalRegisterDay -vSurplusTotalRegisterDay);
                        }
                        else
                        {
                            // With no recorded last use, only the new date is stored.
                            ControlClass.GetInstance().UpdateRegisterLastDateTimeDetail(
                                vNewDateTime.ToString(Config.V_DATE_FORMAT));
                        }
                    }
                }
            }
        }

        /// <summary>
        /// 显示注册主界面
        /// </summary>
        private void ShowRegisterFormDetail()
        {
            // IsDataChanged is cleared before the dialog opens so the FormClosed handler can tell
            // whether the dialog set it. The handler is attached before ShowDialog, which blocks
            // until the dialog closes.
            RegisterFormDetail vRegisterFormDetail = new RegisterFormDetail();
            ModelClass.GetInstance().IsDataChanged = false;
            vRegisterFormDetail.FormClosed += new FormClosedEventHandler(VRegisterFormDetail_FormClosed);
            vRegisterFormDetail.ShowDialog();
        }

        /// <summary>
        /// 注册主界面关闭
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void VRegisterFormDetail_FormClosed(object sender, FormClosedEventArgs e)
        {
            // A change reloads the system time and puts the phone view back in the panel.
            if (ModelClass.GetInstance().IsDataChanged)
            {
                this.ShowMainForm();
            }
            else
            {
                // The application exits only when the dialog was opened from an expiry prompt and
                // nothing was registered. Opened from the toolbar, the main window stays.
                // Application.Exit would not end it: at a start no message loop runs yet, and later
                // the FormClosing handler cancels it while mExitConfirmed is 0.
                if (this.mIsGoTo)
                    //关闭（退出）软件
                    Environment.Exit(0);
            }
        }

        /// <summary>
        /// 显示主界面窗体
        /// </summary>
        private void ShowMainForm()
        {
            //获取系统时间并保存程序文件夹
            this.GetSystemDateTime();
            //默认显示手机
            this.InvokeMobile();
        }

        /// <summary>
        /// 获取系统时间并保存程序文件夹
        /// </summary>
        private void GetSystemDateTime()
        {
            //获取系统当前时间
            ControlClass.GetInstance().SetSystemDateTime();
            //显示到界面
            this.statusDateTimeLabel.Text = ModelClass.GetInstance().StringSystemDateTime;
        }

        #region 系统菜单控制事件

        /// <summary>
        /// 托盘菜单显示窗口
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void ShowToolStripMenuItem_Click(object sender, EventArgs e)
        {          
            // Same steps as ExpandForm; Visible comes first because a form hidden to the tray is
            // not shown by setting WindowState alone.
            this.Visible = true;
            this.WindowState = FormWindowState.Normal;
            this.Activate();
        }

        /// <summary>
        /// 退出
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void ExitToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Only Yes sets the flag, and it is set before Application.Exit so that FormClosing
            // lets the close go through.
            if (MessageBox.Show(Config.V_CHINESE_0019, Config.V_CHINESE_0055,
                MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
            {
                this.mExitConfirmed = 1;
                Application.Exit();
            }
            else
                this.mExitConfirmed = 0;
        }

        /// <summary>
        /// 窗体关闭事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void FormMain_FormClosing(object sender, FormClosingEventArgs e)
        {
            // CloseReason is not checked, so while the flag is 0 every close is canceled,
            // including Application.Exit and the end of a session.
            if (this.mExitConfirmed == 0)
            {
                e.Cancel = true;//用Cancel屏蔽关闭窗体，实现只关而不退出程序 
                this.Visible = false;
            }
        }

        #endregion

        #region 工具菜单栏选项控制事件

        /// <summary>
        /// 单击托盘图标
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void MainNotifyIcon_MouseClick(object sender, MouseEventArgs e)
        {
            // Only the left button restores the window; the right button opens the context menu
            // assigned in the designer.
            if (e.Button == MouseButtons.Left)
            {
                this.ExpandForm();
            }
        }

        /// <summary>
        /// 最小化时点击托盘图标
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void MainNotifyIcon_Click(object sender, EventArgs e)
        {
            // Clicking the tray icon restores a minimized window.
            if (this.WindowState == FormWindowState.Minimized)
                this.ExpandForm();
        }

        /// <summary>
        /// 从托盘显示界面
        /// </summary>
        private void ExpandForm()
        {
            // A left click also raises Click, so for a minimized window this can run from both
            // icon handlers.
            this.Visible = true;
            this.WindowState = FormWindowState.Normal;
            this.Activate();
        }

        /// <summary>
        /// 帮助选项
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void HelpToolStripButton_Click(object sender, EventArgs e)
        {
            FormAboutUs vFormAboutUs = new FormAboutUs();
            // Modal, with this form as owner.
            vFormAboutUs.ShowDialog(this);
        }

        /// <summary>
        /// 设置选项
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void SettingToolStripButton_Click(object sender, EventArgs e)
        {
            this.SettingReform();
        }

        /// <summary>
        /// 设置
        /// </summary>
        private void SettingReform()
        {
            // A new control is built on each click; DockReform disposes the previous view, so no
            // state carries over between views.
            SettingUserControl vSettingUserControl = new SettingUserControl();
            this.DockReform(vSettingUserControl, this.SettingToolStripButton.Text);
        }

        #endregion

        #region 查询选项控制

        /// <summary>
        /// 手机选项
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void PhoneToolStripButton_Click(object sender, EventArgs e)
        {
            // Same path that ShowMainForm uses for its default view.
            this.InvokeMobile();
        }

        /// <summary>
        /// 手机
        /// </summary>
        private void InvokeMobile()
        {
            // The button text is passed on as the panel's title.
            MobileUserControl vMobileUserControl = new MobileUserControl();
            this.DockReform(vMobileUserControl, this.PhoneToolStripButton.Text);
        }

        /// <summary>
        /// IP地址
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void IpToolStripButton_Click(object sender, EventArgs e)
        {
            this.InvokeIP();
        }

        /// <summary>
        /// IP地址
        /// </summary>
        private void InvokeIP()
        {
            // Same pattern as InvokeMobile, with the IP view.
            IPUserControl vIPUserControl = new IPUserControl();
            this.DockReform(vIPUserControl, this.IpToolStripButton.Text);
        }

        /// <summary>
        /// 邮编选项
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void ZipCodeToolStripButton_Click(object sender, EventArgs e)
        {
            this.InvokeZip();
        }

        /// <summary>
        /// 邮编
        /// </summary>
        private void InvokeZip()
        {
            // Same pattern, with the zip view.
            ZipUserControl vZipUserControl = new ZipUserControl();
            this.DockReform(vZipUserControl, this.ZipCodeToolStripButton.Text);
        }

        /// <summary>
        /// 火车时刻选项
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void TrainTimeToolStripButton_Click(object sender, EventArgs e)
        {
            this.InvokeTrain();
        }

        /// <summary>
        /// 火车
        /// </summary>
        private void InvokeTrain()
        {
            // Same pattern, with the train view.
            TrainUserControl vTrainUserControl = new TrainUserControl();
            this.DockReform(vTrainUserControl, this.TrainTimeToolStripButton.Text);
        }

        /// <summary>
        /// 机票选项
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void AirlineToolStripButton_Click(object sender, EventArgs e)
        {
            this.InvokeAirline();
        }

        /// <summary>
        /// 机票
        /// </summary>
        private void InvokeAirline()
        {
            // Same pattern, with the airline view.
            AirlineUserControl vAirlineUserControl = new AirlineUserControl();
            this.DockReform(vAirlineUserControl, this.AirlineToolStripButton.Text);
        }

        /// <summary>
        /// 注册选项
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void RegisterToolStripButton_Click(object sender, EventArgs e)
        {
            // Opens the same modal dialog; mIsGoTo is not changed here, so it keeps whatever value
            // the startup check left.
            this.ShowRegisterFormDetail();
        }

        /// <summary>
        /// 停靠窗体
        /// </summary>
        /// <param name="vUserControl"></param>
        /// <param name="vTitle"></param>
        private void DockReform(UserControl vUserControl, string vTitle)
        {
            // The panel holds one docked view at a time, and the earlier view is removed and disposed first.
            if (this.mainPanel.Controls.Count > 0)
            {
                // The reference is taken before Clear, because Clear removes the child without
                // disposing it.
                Control vOldControl = this.mainPanel.Controls[0];
                this.mainPanel.Controls.Clear();
                vOldControl.Dispose();
            }
            // The title is stored on the panel's Text before the new view is added.
            this.mainPanel.Text = vTitle;
            this.mainPanel.Controls.Add(vUserControl);
        }

        #endregion

    }
}
