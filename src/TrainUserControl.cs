/*
 * Lets the user look up train timetables through three tabs, each with its own input box, query
 * button, red notice label and read-only grid. Each button handler ignores blank input, shows its
 * tab's notice and starts an asynchronous call on one shared web service proxy. The call then
 * returns right away. The matching Completed handler later hides that notice and either binds the
 * first table of the returned DataSet to the tab's grid or shows the error in a message box. The
 * proxy and its three completion subscriptions are set up once, in the constructor.
 */
using System;
using System.Windows.Forms;

namespace WindowServiceApp
{
    /// <summary>
    /// The queries run only through the proxy's Async methods and Completed events, so the UI is
    /// not blocked while a request is pending.
    /// </summary>
    public class TrainUserControl : System.Windows.Forms.UserControl
    {
        /// <summary>
        /// InitializeComponent runs first so every grid and notice label exists before any
        /// completion handler can reach it.
        /// </summary>
        public TrainUserControl()
        {
            InitializeComponent();
            initWebService();
        }
        #region 全局和初始化代码
        /// <summary>
        /// Shared by all three tabs; created once by initWebService and never replaced.
        /// </summary>
        private cn.com.webxml.webservice.Train.TrainTimeWebService _trainTimeWebService;

        private void initWebService()
        {
            // The null guard means a second call neither builds a new proxy nor adds the handlers
            // again, so each Completed event fires its handler once.
            if (this._trainTimeWebService == null)
            {

                this._trainTimeWebService = new cn.com.webxml.webservice.Train.TrainTimeWebService();
                //Train Timetable WebService 事件响应
                this._trainTimeWebService.getDetailInfoByTrainCodeCompleted += new cn.com.webxml.webservice.Train.getDetailInfoByTrainCodeCompletedEventHandler(OnTrainDetailCompletedHandlerForTrainCode);
                // The station-name query completes into
                // OnTrainDetailCompletedHandlerForStationName.
                this._trainTimeWebService.getStationAndTimeByStationNameCompleted += new cn.com.webxml.webservice.Train.getStationAndTimeByStationNameCompletedEventHandler(OnTrainDetailCompletedHandlerForStationName);
                // The fuzzy train-code query feeds the third tab's grid through
                // OnTrainStationTimeCompletedHandler.
                this._trainTimeWebService.getStationAndTimeDataSetByLikeTrainCodeCompleted += new cn.com.webxml.webservice.Train.getStationAndTimeDataSetByLikeTrainCodeCompletedEventHandler(OnTrainStationTimeCompletedHandler);
            }
        }
        #endregion

        #region 服务接口调用
        private void OnTrainStationTimeCompletedHandler(object sender, cn.com.webxml.webservice.Train.getStationAndTimeDataSetByLikeTrainCodeCompletedEventArgs e)
        {
            // The notice is hidden before checking for an error, so it clears whether the call
            // succeeded or failed.
            this.lblTrainStationTimeQueryNotice.Visible = false;
            if (e.Error == null)//执行成功
            {
                // Only the DataSet's first table is shown; any further tables in the result are
                // ignored.
                this.dataTrainStationTimeQuery.DataSource = e.Result.Tables[0];
            }
            else//执行失败
            {
                // On failure the grid keeps whatever rows it showed before.
                System.Windows.Forms.MessageBox.Show(e.Error.Message, "网路错误...", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void OnTrainDetailCompletedHandlerForStationName(object sender, cn.com.webxml.webservice.Train.getStationAndTimeByStationNameCompletedEventArgs e)
        {
            this.lblStationNameQueryNotice.Visible = false;
            if (e.Error == null)//执行成功
            {
                this.dataTrainStationQuery.DataSource = e.Result.Tables[0];
            }
            else//执行失败
            {
                System.Windows.Forms.MessageBox.Show(e.Error.Message, "网路错误...", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void btnTrainCodeQuery_Click(object sender, EventArgs e)
        {
            // Trim makes whitespace-only input count as empty, so "   " returns here with no
            // request sent and the notice still hidden.
            if (this.txtTrainCode.Text.Trim() == "")
            {
                return;
            }
            this.lblTrainCodeQueryNotice.Visible = true;
            // The untrimmed text is sent, so leading or trailing spaces reach the service, and the
            // second argument is always an empty string.
            this._trainTimeWebService.getDetailInfoByTrainCodeAsync(this.txtTrainCode.Text, "");
        }

        private void OnTrainDetailCompletedHandlerForTrainCode(object sender, cn.com.webxml.webservice.Train.getDetailInfoByTrainCodeCompletedEventArgs e)
        {
            this.lblTrainCodeQueryNotice.Visible = false;
            if (e.Error == null)//执行成功
            {
                this.dataTrainCodeQuery.DataSource = e.Result.Tables[0];
            }
            else//执行失败
            {
                System.Windows.Forms.MessageBox.Show(e.Error.Message, "网路错误...", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void btnStationNameQuery_Click(object sender, EventArgs e)
        {
            if (this.txtStationName.Text.Trim() == "")
            {
                return;
            }
            this.lblStationNameQueryNotice.Visible = true;
            // Only the station name is checked for blank input; the second box's text is passed as
            // typed, even when empty.
            this._trainTimeWebService.getStationAndTimeByStationNameAsync(this.txtStationName.Text, this.txtTrainNameLength.Text, "");
        }

        private void btnTrainStationTimeQuery_Click(object sender, EventArgs e)
        {
            if (this.txtTrainStationName.Text.Trim() == "")
            {
                return;
            }
            this.lblTrainStationTimeQueryNotice.Visible = true;
            // Same pattern as the other tabs: the result lands in
            // OnTrainStationTimeCompletedHandler, which hides this tab's notice.
            this._trainTimeWebService.getStationAndTimeDataSetByLikeTrainCodeAsync(this.txtTrainStationName.Text, "");
        }
        #endregion

        #region 组件设计器生成的代码
        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.GroupBox groupBoxTrain;
        private System.Windows.Forms.TabControl tabControlTrain;
        private System.Windows.Forms.TabPage tabPageTrainCode;
        private System.Windows.Forms.DataGridView dataTrainCodeQuery;
        private System.Windows.Forms.DataGridViewTextBoxColumn trainCodeColumn1;
        private System.Windows.Forms.DataGridViewTextBoxColumn trainCodeColumn2;
        private System.Windows.Forms.DataGridViewTextBoxColumn trainCodeColumn3;
        private System.Windows.Forms.DataGridViewTextBoxColumn trainCodeColumn4;
        private System.Windows.Forms.Button btnTrainCodeQuery;
        private System.Windows.Forms.Label lblTrainCode;
        private System.Windows.Forms.Label lblTrainCodeQueryNotice;
        private System.Windows.Forms.TextBox txtTrainCode;
        private System.Windows.Forms.TabPage tabPageStationName;
        private System.Windows.Forms.Label lblTrainNameLength;
        private System.Windows.Forms.TextBox txtStationName;
        private System.Windows.Forms.TextBox txtTrainNameLength;
        private System.Windows.Forms.DataGridView dataTrainStationQuery;
        private System.Windows.Forms.DataGridViewTextBoxColumn stationNameColumn1;
        private System.Windows.Forms.DataGridViewTextBoxColumn stationNameColumn2;
        private System.Windows.Forms.DataGridViewTextBoxColumn stationNameColumn3;
        private System.Windows.Forms.DataGridViewTextBoxColumn stationNameColumn4;
        private System.Windows.Forms.DataGridViewTextBoxColumn stationNameColumn5;
        private System.Windows.Forms.DataGridViewTextBoxColumn stationNameColumn6;
        private System.Windows.Forms.DataGridViewTextBoxColumn stationNameColumn7;
        private System.Windows.Forms.DataGridViewTextBoxColumn stationNameColumn8;
        private System.Windows.Forms.DataGridViewTextBoxColumn stationNameColumn9;
        private System.Windows.Forms.Button btnStationNameQuery;
        private System.Windows.Forms.Label lblStationName;
        private System.Windows.Forms.Label lblStationNameQueryNotice;
        private System.Windows.Forms.TabPage tabPageTrainStationTime;
        private System.Windows.Forms.TextBox txtTrainStationName;
        private System.Windows.Forms.DataGridView dataTrainStationTimeQuery;
        private System.Windows.Forms.DataGridViewTextBoxColumn stationTimeColumn1;
        private System.Windows.Forms.DataGridViewTextBoxColumn stationTimeColumn2;
        private System.Windows.Forms.DataGridViewTextBoxColumn stationTimeColumn3;
        private System.Windows.Forms.DataGridViewTextBoxColumn stationTimeColumn4;
        private System.Windows.Forms.DataGridViewTextBoxColumn stationTimeColumn5;
        private System.Windows.Forms.DataGridViewTextBoxColumn stationTimeColumn6;
        private System.Windows.Forms.DataGridViewTextBoxColumn stationTimeColumn7;
        private System.Windows.Forms.DataGridViewTextBoxColumn stationTimeColumn8;
        private System.Windows.Forms.DataGridViewTextBoxColumn stationTimeColumn9;
        private System.Windows.Forms.Button btnTrainStationTimeQuery;
        private System.Windows.Forms.Label lblTrainStationName;
        private System.Windows.Forms.Label lblTrainStationTimeQueryNotice;

        /// <summary>
        /// When disposing is true, the components container is disposed if it was set, and then the
        /// base class releases the child controls.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the control tree: a group box holds the tab control and its three pages. Each
        /// page holds a text box, a button wired to its Click handler, a hidden red notice label
        /// and a read-only grid with predefined text columns. Layout and grid initialization are
        /// suspended while properties are set and resumed at the end, so each control is laid out
        /// once with its final values.
        /// </summary>
        private void InitializeComponent()
        {
            this.groupBoxTrain = new System.Windows.Forms.GroupBox();
            this.tabControlTrain = new System.Windows.Forms.TabControl();
            this.tabPageTrainCode = new System.Windows.Forms.TabPage();
            this.dataTrainCodeQuery = new System.Windows.Forms.DataGridView();
            this.trainCodeColumn1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.trainCodeColumn2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.trainCodeColumn3 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.trainCodeColumn4 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.btnTrainCodeQuery = new System.Windows.Forms.Button();
            this.lblTrainCode = new System.Windows.Forms.Label();
            this.lblTrainCodeQueryNotice = new System.Windows.Forms.Label();
            this.txtTrainCode = new System.Windows.Forms.TextBox();
            this.tabPageStationName = new System.Windows.Forms.TabPage();
            this.lblTrainNameLength = new System.Windows.Forms.Label();
            this.txtStationName = new System.Windows.Forms.TextBox();
            this.txtTrainNameLength = new System.Windows.Forms.TextBox();
            this.dataTrainStationQuery = new System.Windows.Forms.DataGridView();
            this.stationNameColumn1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.stationNameColumn2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.stationNameColumn3 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.stationNameColumn4 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.stationNameColumn5 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.stationNameColumn6 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.stationNameColumn7 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.stationNameColumn8 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.stationNameColumn9 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.btnStationNameQuery = new System.Windows.Forms.Button();
            this.lblStationName = new System.Windows.Forms.Label();
            this.lblStationNameQueryNotice = new System.Windows.Forms.Label();
            this.tabPageTrainStationTime = new System.Windows.Forms.TabPage();
            this.txtTrainStationName = new System.Windows.Forms.TextBox();
            this.dataTrainStationTimeQuery = new System.Windows.Forms.DataGridView();
            this.stationTimeColumn1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.stationTimeColumn2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.stationTimeColumn3 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.stationTimeColumn4 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.stationTimeColumn5 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.stationTimeColumn6 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.stationTimeColumn7 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.stationTimeColumn8 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.stationTimeColumn9 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.btnTrainStationTimeQuery = new System.Windows.Forms.Button();
            this.lblTrainStationName = new System.Windows.Forms.Label();
            this.lblTrainStationTimeQueryNotice = new System.Windows.Forms.Label();
            this.groupBoxTrain.SuspendLayout();
            this.tabControlTrain.SuspendLayout();
            this.tabPageTrainCode.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataTrainCodeQuery)).BeginInit();
            this.tabPageStationName.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataTrainStationQuery)).BeginInit();
            this.tabPageTrainStationTime.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataTrainStationTimeQuery)).BeginInit();
            this.SuspendLayout();
            // 
            // groupBoxTrain
            // 
            this.groupBoxTrain.Controls.Add(this.tabControlTrain);
            this.groupBoxTrain.Font = new System.Drawing.Font(System.Drawing.FontFamily.GenericSansSerif, 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.groupBoxTrain.Location = new System.Drawing.Point(0, 0);
            this.groupBoxTrain.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.groupBoxTrain.Name = "groupBoxTrain";
            this.groupBoxTrain.Padding = new System.Windows.Forms.Padding(6, 7, 6, 7);
            this.groupBoxTrain.Size = new System.Drawing.Size(618, 280);
            this.groupBoxTrain.TabIndex = 3;
            this.groupBoxTrain.TabStop = false;
            this.groupBoxTrain.Text = "";
            // 
            // tabControlTrain
            // 
            this.tabControlTrain.Controls.Add(this.tabPageTrainCode);
            this.tabControlTrain.Controls.Add(this.tabPageStationName);
            this.tabControlTrain.Controls.Add(this.tabPageTrainStationTime);
            this.tabControlTrain.Location = new System.Drawing.Point(8, 18);
            this.tabControlTrain.Name = "tabControlTrain";
            this.tabControlTrain.SelectedIndex = 0;
            this.tabControlTrain.Size = new System.Drawing.Size(610, 254);
            this.tabControlTrain.TabIndex = 0;
            // 
            // tabPageTrainCode
            // 
            this.tabPageTrainCode.Controls.Add(this.dataTrainCodeQuery);
            this.tabPageTrainCode.Controls.Add(this.btnTrainCodeQuery);
            this.tabPageTrainCode.Controls.Add(this.lblTrainCode);
            this.tabPageTrainCode.Controls.Add(this.lblTrainCodeQueryNotice);
            this.tabPageTrainCode.Controls.Add(this.txtTrainCode);
            this.tabPageTrainCode.Location = new System.Drawing.Point(4, 26);
            this.tabPageTrainCode.Name = "tabPageTrainCode";
            this.tabPageTrainCode.Padding = new System.Windows.Forms.Padding(3);
            this.tabPageTrainCode.Size = new System.Drawing.Size(602, 224);
            this.tabPageTrainCode.TabIndex = 0;
            this.tabPageTrainCode.Text = "";
            this.tabPageTrainCode.UseVisualStyleBackColor = true;
            // 
            // dataTrainCodeQuery
            // 
            this.dataTrainCodeQuery.AllowUserToAddRows = false;
            this.dataTrainCodeQuery.AllowUserToDeleteRows = false;
            this.dataTrainCodeQuery.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.dataTrainCodeQuery.CellBorderStyle = System.Windows.Forms.DataGridViewCellBorderStyle.None;
            this.dataTrainCodeQuery.ColumnHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.None;
            this.dataTrainCodeQuery.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            this.dataTrainCodeQuery.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.trainCodeColumn1,
            this.trainCodeColumn2,
            this.trainCodeColumn3,
            this.trainCodeColumn4});
            this.dataTrainCodeQuery.Location = new System.Drawing.Point(2, 33);
            this.dataTrainCodeQuery.Name = "dataTrainCodeQuery";
            this.dataTrainCodeQuery.ReadOnly = true;
            this.dataTrainCodeQuery.RowHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.None;
            this.dataTrainCodeQuery.RowHeadersVisible = false;
            this.dataTrainCodeQuery.RowHeadersWidthSizeMode = System.Windows.Forms.DataGridViewRowHeadersWidthSizeMode.DisableResizing;
            this.dataTrainCodeQuery.RowTemplate.Height = 23;
            this.dataTrainCodeQuery.Size = new System.Drawing.Size(594, 191);
            this.dataTrainCodeQuery.TabIndex = 7;
            // 
            // trainCodeColumn1
            // 
            this.trainCodeColumn1.DataPropertyName = "";
            this.trainCodeColumn1.HeaderText = "";
            this.trainCodeColumn1.Name = "trainCodeColumn1";
            this.trainCodeColumn1.ReadOnly = true;
            this.trainCodeColumn1.Width = 200;
            // 
            // trainCodeColumn2
            // 
            this.trainCodeColumn2.DataPropertyName = "";
            this.trainCodeColumn2.HeaderText = "";
            this.trainCodeColumn2.Name = "trainCodeColumn2";
            this.trainCodeColumn2.ReadOnly = true;
            this.trainCodeColumn2.Width = 120;
            // 
            // trainCodeColumn3
            // 
            this.trainCodeColumn3.DataPropertyName = "";
            this.trainCodeColumn3.HeaderText = "";
            this.trainCodeColumn3.Name = "trainCodeColumn3";
            this.trainCodeColumn3.ReadOnly = true;
            this.trainCodeColumn3.Width = 120;
            // 
            // trainCodeColumn4
            // 
            this.trainCodeColumn4.DataPropertyName = "";
            this.trainCodeColumn4.HeaderText = "";
            this.trainCodeColumn4.Name = "trainCodeColumn4";
            this.trainCodeColumn4.ReadOnly = true;
            // 
            // btnTrainCodeQuery
            // 
            this.btnTrainCodeQuery.Location = new System.Drawing.Point(251, 4);
            this.btnTrainCodeQuery.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.btnTrainCodeQuery.Name = "btnTrainCodeQuery";
            this.btnTrainCodeQuery.Size = new System.Drawing.Size(68, 26);
            this.btnTrainCodeQuery.TabIndex = 2;
            this.btnTrainCodeQuery.Text = "";
            this.btnTrainCodeQuery.UseVisualStyleBackColor = true;
            this.btnTrainCodeQuery.Click += new System.EventHandler(this.btnTrainCodeQuery_Click);
            // 
            // lblTrainCode
            // 
            this.lblTrainCode.AutoSize = true;
            this.lblTrainCode.Location = new System.Drawing.Point(20, 9);
            this.lblTrainCode.Name = "lblTrainCode";
            this.lblTrainCode.Size = new System.Drawing.Size(59, 17);
            this.lblTrainCode.TabIndex = 4;
            this.lblTrainCode.Text = "";
            // 
            // lblTrainCodeQueryNotice
            // 
            this.lblTrainCodeQueryNotice.AutoSize = true;
            this.lblTrainCodeQueryNotice.ForeColor = System.Drawing.Color.Red;
            this.lblTrainCodeQueryNotice.Location = new System.Drawing.Point(325, 7);
            this.lblTrainCodeQueryNotice.Name = "lblTrainCodeQueryNotice";
            this.lblTrainCodeQueryNotice.Size = new System.Drawing.Size(83, 17);
            this.lblTrainCodeQueryNotice.TabIndex = 3;
            this.lblTrainCodeQueryNotice.Text = "";
            this.lblTrainCodeQueryNotice.Visible = false;
            // 
            // txtTrainCode
            // 
            this.txtTrainCode.Font = new System.Drawing.Font(System.Drawing.FontFamily.GenericSansSerif, 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.txtTrainCode.Location = new System.Drawing.Point(85, 7);
            this.txtTrainCode.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.txtTrainCode.MaxLength = 13;
            this.txtTrainCode.Name = "txtTrainCode";
            this.txtTrainCode.Size = new System.Drawing.Size(160, 21);
            this.txtTrainCode.TabIndex = 1;
            // 
            // tabPageStationName
            // 
            this.tabPageStationName.Controls.Add(this.lblTrainNameLength);
            this.tabPageStationName.Controls.Add(this.txtStationName);
            this.tabPageStationName.Controls.Add(this.txtTrainNameLength);
            this.tabPageStationName.Controls.Add(this.dataTrainStationQuery);
            this.tabPageStationName.Controls.Add(this.btnStationNameQuery);
            this.tabPageStationName.Controls.Add(this.lblStationName);
            this.tabPageStationName.Controls.Add(this.lblStationNameQueryNotice);
            this.tabPageStationName.Location = new System.Drawing.Point(4, 26);
            this.tabPageStationName.Name = "tabPageStationName";
            this.tabPageStationName.Padding = new System.Windows.Forms.Padding(3);
            this.tabPageStationName.Size = new System.Drawing.Size(602, 224);
            this.tabPageStationName.TabIndex = 1;
            this.tabPageStationName.Text = "";
            this.tabPageStationName.UseVisualStyleBackColor = true;
            // 
            // lblTrainNameLength
            // 
            this.lblTrainNameLength.AutoSize = true;
            this.lblTrainNameLength.Location = new System.Drawing.Point(160, 9);
            this.lblTrainNameLength.Name = "lblTrainNameLength";
            this.lblTrainNameLength.Size = new System.Drawing.Size(47, 17);
            this.lblTrainNameLength.TabIndex = 13;
            this.lblTrainNameLength.Text = "";
            // 
            // txtStationName
            // 
            this.txtStationName.Font = new System.Drawing.Font(System.Drawing.FontFamily.GenericSansSerif, 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.txtStationName.Location = new System.Drawing.Point(73, 7);
            this.txtStationName.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.txtStationName.MaxLength = 13;
            this.txtStationName.Name = "txtStationName";
            this.txtStationName.Size = new System.Drawing.Size(80, 21);
            this.txtStationName.TabIndex = 11;
            // 
            // txtTrainNameLength
            // 
            this.txtTrainNameLength.Font = new System.Drawing.Font(System.Drawing.FontFamily.GenericSansSerif, 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.txtTrainNameLength.Location = new System.Drawing.Point(208, 7);
            this.txtTrainNameLength.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.txtTrainNameLength.MaxLength = 13;
            this.txtTrainNameLength.Name = "txtTrainNameLength";
            this.txtTrainNameLength.Size = new System.Drawing.Size(80, 21);
            this.txtTrainNameLength.TabIndex = 12;
            // 
            // dataTrainStationQuery
            // 
            this.dataTrainStationQuery.AllowUserToAddRows = false;
            this.dataTrainStationQuery.AllowUserToDeleteRows = false;
            this.dataTrainStationQuery.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.dataTrainStationQuery.CellBorderStyle = System.Windows.Forms.DataGridViewCellBorderStyle.None;
            this.dataTrainStationQuery.ColumnHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.None;
            this.dataTrainStationQuery.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            this.dataTrainStationQuery.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.stationNameColumn1,
            this.stationNameColumn2,
            this.stationNameColumn3,
            this.stationNameColumn4,
            this.stationNameColumn5,
            this.stationNameColumn6,
            this.stationNameColumn7,
            this.stationNameColumn8,
            this.stationNameColumn9});
            this.dataTrainStationQuery.Location = new System.Drawing.Point(3, 34);
            this.dataTrainStationQuery.Name = "dataTrainStationQuery";
            this.dataTrainStationQuery.ReadOnly = true;
            this.dataTrainStationQuery.RowHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.None;
            this.dataTrainStationQuery.RowHeadersVisible = false;
            this.dataTrainStationQuery.RowHeadersWidthSizeMode = System.Windows.Forms.DataGridViewRowHeadersWidthSizeMode.DisableResizing;
            this.dataTrainStationQuery.RowTemplate.Height = 23;
            this.dataTrainStationQuery.Size = new System.Drawing.Size(599, 190);
            this.dataTrainStationQuery.TabIndex = 12;
            // 
            // stationNameColumn1
            // 
            this.stationNameColumn1.DataPropertyName = "";
            this.stationNameColumn1.HeaderText = "";
            this.stationNameColumn1.Name = "stationNameColumn1";
            this.stationNameColumn1.ReadOnly = true;
            this.stationNameColumn1.Width = 50;
            // 
            // stationNameColumn2
            // 
            this.stationNameColumn2.DataPropertyName = "";
            this.stationNameColumn2.HeaderText = "";
            this.stationNameColumn2.Name = "stationNameColumn2";
            this.stationNameColumn2.ReadOnly = true;
            this.stationNameColumn2.Width = 65;
            // 
            // stationNameColumn3
            // 
            this.stationNameColumn3.DataPropertyName = "";
            this.stationNameColumn3.HeaderText = "";
            this.stationNameColumn3.Name = "stationNameColumn3";
            this.stationNameColumn3.ReadOnly = true;
            this.stationNameColumn3.Width = 65;
            // 
            // stationNameColumn4
            // 
            this.stationNameColumn4.DataPropertyName = "";
            this.stationNameColumn4.HeaderText = "";
            this.stationNameColumn4.Name = "stationNameColumn4";
            this.stationNameColumn4.ReadOnly = true;
            this.stationNameColumn4.Width = 65;
            // 
            // stationNameColumn5
            // 
            this.stationNameColumn5.DataPropertyName = "";
            this.stationNameColumn5.HeaderText = "";
            this.stationNameColumn5.Name = "stationNameColumn5";
            this.stationNameColumn5.ReadOnly = true;
            this.stationNameColumn5.Width = 65;
            // 
            // stationNameColumn6
            // 
            this.stationNameColumn6.DataPropertyName = "";
            this.stationNameColumn6.HeaderText = "";
            this.stationNameColumn6.Name = "stationNameColumn6";
            this.stationNameColumn6.ReadOnly = true;
            this.stationNameColumn6.Width = 65;
            // 
            // stationNameColumn7
            // 
            this.stationNameColumn7.DataPropertyName = "";
            this.stationNameColumn7.HeaderText = "";
            this.stationNameColumn7.Name = "stationNameColumn7";
            this.stationNameColumn7.ReadOnly = true;
            this.stationNameColumn7.Width = 65;
            // 
            // stationNameColumn8
            // 
            this.stationNameColumn8.DataPropertyName = "";
            this.stationNameColumn8.HeaderText = "";
            this.stationNameColumn8.Name = "stationNameColumn8";
            this.stationNameColumn8.ReadOnly = true;
            this.stationNameColumn8.Width = 45;
            // 
            // stationNameColumn9
            // 
            this.stationNameColumn9.DataPropertyName = "";
            this.stationNameColumn9.HeaderText = "";
            this.stationNameColumn9.Name = "stationNameColumn9";
            this.stationNameColumn9.ReadOnly = true;
            this.stationNameColumn9.Width = 55;
            // 
            // btnStationNameQuery
            // 
            this.btnStationNameQuery.Location = new System.Drawing.Point(292, 4);
            this.btnStationNameQuery.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.btnStationNameQuery.Name = "btnStationNameQuery";
            this.btnStationNameQuery.Size = new System.Drawing.Size(68, 26);
            this.btnStationNameQuery.TabIndex = 13;
            this.btnStationNameQuery.Text = "";
            this.btnStationNameQuery.UseVisualStyleBackColor = true;
            this.btnStationNameQuery.Click += new System.EventHandler(this.btnStationNameQuery_Click);
            // 
            // lblStationName
            // 
            this.lblStationName.AutoSize = true;
            this.lblStationName.Location = new System.Drawing.Point(20, 9);
            this.lblStationName.Name = "lblStationName";
            this.lblStationName.Size = new System.Drawing.Size(47, 17);
            this.lblStationName.TabIndex = 9;
            this.lblStationName.Text = "";
            // 
            // lblStationNameQueryNotice
            // 
            this.lblStationNameQueryNotice.AutoSize = true;
            this.lblStationNameQueryNotice.ForeColor = System.Drawing.Color.Red;
            this.lblStationNameQueryNotice.Location = new System.Drawing.Point(372, 8);
            this.lblStationNameQueryNotice.Name = "lblStationNameQueryNotice";
            this.lblStationNameQueryNotice.Size = new System.Drawing.Size(83, 17);
            this.lblStationNameQueryNotice.TabIndex = 8;
            this.lblStationNameQueryNotice.Text = "";
            this.lblStationNameQueryNotice.Visible = false;
            // 
            // tabPageTrainStationTime
            // 
            this.tabPageTrainStationTime.Controls.Add(this.txtTrainStationName);
            this.tabPageTrainStationTime.Controls.Add(this.dataTrainStationTimeQuery);
            this.tabPageTrainStationTime.Controls.Add(this.btnTrainStationTimeQuery);
            this.tabPageTrainStationTime.Controls.Add(this.lblTrainStationName);
            this.tabPageTrainStationTime.Controls.Add(this.lblTrainStationTimeQueryNotice);
            this.tabPageTrainStationTime.Location = new System.Drawing.Point(4, 26);
            this.tabPageTrainStationTime.Name = "tabPageTrainStationTime";
            this.tabPageTrainStationTime.Size = new System.Drawing.Size(602, 224);
            this.tabPageTrainStationTime.TabIndex = 3;
            this.tabPageTrainStationTime.Text = "";
            this.tabPageTrainStationTime.UseVisualStyleBackColor = true;
            // 
            // txtTrainStationName
            // 
            this.txtTrainStationName.Font = new System.Drawing.Font(System.Drawing.FontFamily.GenericSansSerif, 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.txtTrainStationName.Location = new System.Drawing.Point(80, 7);
            this.txtTrainStationName.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.txtTrainStationName.MaxLength = 13;
            this.txtTrainStationName.Name = "txtTrainStationName";
            this.txtTrainStationName.Size = new System.Drawing.Size(120, 21);
            this.txtTrainStationName.TabIndex = 15;
            // 
            // dataTrainStationTimeQuery
            // 
            this.dataTrainStationTimeQuery.AllowUserToAddRows = false;
            this.dataTrainStationTimeQuery.AllowUserToDeleteRows = false;
            this.dataTrainStationTimeQuery.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.dataTrainStationTimeQuery.CellBorderStyle = System.Windows.Forms.DataGridViewCellBorderStyle.None;
            this.dataTrainStationTimeQuery.ColumnHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.None;
            this.dataTrainStationTimeQuery.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            this.dataTrainStationTimeQuery.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.stationTimeColumn1,
            this.stationTimeColumn2,
            this.stationTimeColumn3,
            this.stationTimeColumn4,
            this.stationTimeColumn5,
            this.stationTimeColumn6,
            this.stationTimeColumn7,
            this.stationTimeColumn8,
            this.stationTimeColumn9});
            this.dataTrainStationTimeQuery.Location = new System.Drawing.Point(3, 34);
            this.dataTrainStationTimeQuery.Name = "dataTrainStationTimeQuery";
            this.dataTrainStationTimeQuery.ReadOnly = true;
            this.dataTrainStationTimeQuery.RowHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.None;
            this.dataTrainStationTimeQuery.RowHeadersVisible = false;
            this.dataTrainStationTimeQuery.RowHeadersWidthSizeMode = System.Windows.Forms.DataGridViewRowHeadersWidthSizeMode.DisableResizing;
            this.dataTrainStationTimeQuery.RowTemplate.Height = 23;
            this.dataTrainStationTimeQuery.Size = new System.Drawing.Size(600, 187);
            this.dataTrainStationTimeQuery.TabIndex = 17;
            // 
            // stationTimeColumn1
            // 
            this.stationTimeColumn1.DataPropertyName = "";
            this.stationTimeColumn1.HeaderText = "";
            this.stationTimeColumn1.Name = "stationTimeColumn1";
            this.stationTimeColumn1.ReadOnly = true;
            this.stationTimeColumn1.Width = 50;
            // 
            // stationTimeColumn2
            // 
            this.stationTimeColumn2.DataPropertyName = "";
            this.stationTimeColumn2.HeaderText = "";
            this.stationTimeColumn2.Name = "stationTimeColumn2";
            this.stationTimeColumn2.ReadOnly = true;
            this.stationTimeColumn2.Width = 65;
            // 
            // stationTimeColumn3
            // 
            this.stationTimeColumn3.DataPropertyName = "";
            this.stationTimeColumn3.HeaderText = "";
            this.stationTimeColumn3.Name = "stationTimeColumn3";
            this.stationTimeColumn3.ReadOnly = true;
            this.stationTimeColumn3.Width = 65;
            // 
            // stationTimeColumn4
            // 
            this.stationTimeColumn4.DataPropertyName = "";
            this.stationTimeColumn4.HeaderText = "";
            this.stationTimeColumn4.Name = "stationTimeColumn4";
            this.stationTimeColumn4.ReadOnly = true;
            this.stationTimeColumn4.Width = 65;
            // 
            // stationTimeColumn5
            // 
            this.stationTimeColumn5.DataPropertyName = "";
            this.stationTimeColumn5.HeaderText = "";
            this.stationTimeColumn5.Name = "stationTimeColumn5";
            this.stationTimeColumn5.ReadOnly = true;
            this.stationTimeColumn5.Width = 65;
            // 
            // stationTimeColumn6
            // 
            this.stationTimeColumn6.DataPropertyName = "";
            this.stationTimeColumn6.HeaderText = "";
            this.stationTimeColumn6.Name = "stationTimeColumn6";
            this.stationTimeColumn6.ReadOnly = true;
            this.stationTimeColumn6.Width = 65;
            // 
            // stationTimeColumn7
            // 
            this.stationTimeColumn7.DataPropertyName = "";
            this.stationTimeColumn7.HeaderText = "";
            this.stationTimeColumn7.Name = "stationTimeColumn7";
            this.stationTimeColumn7.ReadOnly = true;
            this.stationTimeColumn7.Width = 65;
            // 
            // stationTimeColumn8
            // 
            this.stationTimeColumn8.DataPropertyName = "";
            this.stationTimeColumn8.HeaderText = "";
            this.stationTimeColumn8.Name = "stationTimeColumn8";
            this.stationTimeColumn8.ReadOnly = true;
            this.stationTimeColumn8.Width = 45;
            // 
            // stationTimeColumn9
            // 
            this.stationTimeColumn9.DataPropertyName = "";
            this.stationTimeColumn9.HeaderText = "";
            this.stationTimeColumn9.Name = "stationTimeColumn9";
            this.stationTimeColumn9.ReadOnly = true;
            this.stationTimeColumn9.Width = 55;
            // 
            // btnTrainStationTimeQuery
            // 
            this.btnTrainStationTimeQuery.Location = new System.Drawing.Point(206, 4);
            this.btnTrainStationTimeQuery.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.btnTrainStationTimeQuery.Name = "btnTrainStationTimeQuery";
            this.btnTrainStationTimeQuery.Size = new System.Drawing.Size(68, 26);
            this.btnTrainStationTimeQuery.TabIndex = 16;
            this.btnTrainStationTimeQuery.Text = "";
            this.btnTrainStationTimeQuery.UseVisualStyleBackColor = true;
            this.btnTrainStationTimeQuery.Click += new System.EventHandler(this.btnTrainStationTimeQuery_Click);
            // 
            // lblTrainStationName
            // 
            this.lblTrainStationName.AutoSize = true;
            this.lblTrainStationName.Location = new System.Drawing.Point(20, 9);
            this.lblTrainStationName.Name = "lblTrainStationName";
            this.lblTrainStationName.Size = new System.Drawing.Size(59, 17);
            this.lblTrainStationName.TabIndex = 14;
            this.lblTrainStationName.Text = "";
            // 
            // lblTrainStationTimeQueryNotice
            // 
            this.lblTrainStationTimeQueryNotice.AutoSize = true;
            this.lblTrainStationTimeQueryNotice.ForeColor = System.Drawing.Color.Red;
            this.lblTrainStationTimeQueryNotice.Location = new System.Drawing.Point(288, 9);
            this.lblTrainStationTimeQueryNotice.Name = "lblTrainStationTimeQueryNotice";
            this.lblTrainStationTimeQueryNotice.Size = new System.Drawing.Size(83, 17);
            this.lblTrainStationTimeQueryNotice.TabIndex = 13;
            this.lblTrainStationTimeQueryNotice.Text = "";
            this.lblTrainStationTimeQueryNotice.Visible = false;
            // 
            // TrainUserControl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 17F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.groupBoxTrain);
            this.Font = new System.Drawing.Font(System.Drawing.FontFamily.GenericSansSerif, 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.Name = "TrainUserControl";
            this.Size = new System.Drawing.Size(618, 280);
            this.groupBoxTrain.ResumeLayout(false);
            this.tabControlTrain.ResumeLayout(false);
            this.tabPageTrainCode.ResumeLayout(false);
            this.tabPageTrainCode.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataTrainCodeQuery)).EndInit();
            this.tabPageStationName.ResumeLayout(false);
            this.tabPageStationName.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataTrainStationQuery)).EndInit();
            this.tabPageTrainStationTime.ResumeLayout(false);
            this.tabPageTrainStationTime.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataTrainStationTimeQuery)).EndInit();
            this.ResumeLayout(false);
        }
        #endregion

    }
}
