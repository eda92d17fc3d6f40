/*
 * Queries domestic flights between two cities on a chosen day through an asynchronous web service
 * proxy and shows the answer in a grid. The constructor builds the controls and then the proxy,
 * attaching the proxy's completion handler once. A click checks both city boxes, shows the red
 * notice and starts the call. The handler then hides the notice and either binds the result table
 * or shows the error in a message box.
 */
using System;
using System.Windows.Forms;

namespace WindowServiceApp
{
    /// <summary>
    /// 国内航班查询：两座城市之间某日的航班。
    /// </summary>
    public class AirlineUserControl : System.Windows.Forms.UserControl
    {
        public AirlineUserControl()
        {
            InitializeComponent();
            // Runs after InitializeComponent, so the proxy already exists when
            // btnAirlineQuery_Click first uses it.
            initWebService();
        }
        #region 全局和初始化代码
        private cn.com.webxml.webservice.Airline.DomesticAirline _domesticAirline;

        private void initWebService()
        {
            // The null test keeps the completion handler from being attached twice if this method
            // runs again.
            if (this._domesticAirline == null)
            {
                this._domesticAirline = new cn.com.webxml.webservice.Airline.DomesticAirline();
                this._domesticAirline.getDomesticAirlinesTimeCompleted += new cn.com.webxml.webservice.Airline.getDomesticAirlinesTimeCompletedEventHandler(OnAirlineCompletedHandler);
            }
        }
        #endregion

        #region 服务接口调用
        private void OnAirlineCompletedHandler(object sender, cn.com.webxml.webservice.Airline.getDomesticAirlinesTimeCompletedEventArgs e)
        {
            this.lblAirlineQueryNotice.Visible = false;
            // Error is checked first because reading Result from failed async completion args
            // throws instead of returning data.
            if (e.Error == null)//执行成功
            {
                // Only the first table of the returned DataSet is shown.
                this.dataAirlineQuery.DataSource = e.Result.Tables[0];
            }
            else//执行失败
            {
                System.Windows.Forms.MessageBox.Show(e.Error.Message, "网路错误...", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void btnAirlineQuery_Click(object sender, EventArgs e)
        {
            // Whitespace-only input counts as empty, and the click then starts no request.
            if (this.txtStartCity.Text.Trim() == "" || this.txtLastCity.Text.Trim() == "")
            {
                return;
            }
            this.lblAirlineQueryNotice.Visible = true;
            // The date is formatted with Config.V_DATE_FORMAT before it is sent. The call returns
            // at once, and the result arrives later through OnAirlineCompletedHandler.
            this._domesticAirline.getDomesticAirlinesTimeAsync(this.txtStartCity.Text, this.txtLastCity.Text, this.dtpDate.Value.ToString(Config.V_DATE_FORMAT), "");
        }
        #endregion

        #region 组件设计器生成的代码
        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.GroupBox groupBoxAirline;
        private System.Windows.Forms.Label lblStartCity;
        private System.Windows.Forms.TextBox txtStartCity;
        private System.Windows.Forms.Label lblLastCity;
        private System.Windows.Forms.TextBox txtLastCity;
        private System.Windows.Forms.Label lblDate;
        private System.Windows.Forms.DateTimePicker dtpDate;
        private System.Windows.Forms.Button btnAirlineQuery;
        private System.Windows.Forms.Label lblAirlineQueryNotice;
        private System.Windows.Forms.DataGridView dataAirlineQuery;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.groupBoxAirline = new System.Windows.Forms.GroupBox();
            this.lblStartCity = new System.Windows.Forms.Label();
            this.txtStartCity = new System.Windows.Forms.TextBox();
            this.lblLastCity = new System.Windows.Forms.Label();
            this.txtLastCity = new System.Windows.Forms.TextBox();
            this.lblDate = new System.Windows.Forms.Label();
            this.dtpDate = new System.Windows.Forms.DateTimePicker();
            this.btnAirlineQuery = new System.Windows.Forms.Button();
            this.lblAirlineQueryNotice = new System.Windows.Forms.Label();
            this.dataAirlineQuery = new System.Windows.Forms.DataGridView();
            this.groupBoxAirline.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataAirlineQuery)).BeginInit();
            this.SuspendLayout();
            // 
            // groupBoxAirline
            // 
            this.groupBoxAirline.Controls.Add(this.lblStartCity);
            this.groupBoxAirline.Controls.Add(this.txtStartCity);
            this.groupBoxAirline.Controls.Add(this.lblLastCity);
            this.groupBoxAirline.Controls.Add(this.txtLastCity);
            this.groupBoxAirline.Controls.Add(this.lblDate);
            this.groupBoxAirline.Controls.Add(this.dtpDate);
            this.groupBoxAirline.Controls.Add(this.btnAirlineQuery);
            this.groupBoxAirline.Controls.Add(this.lblAirlineQueryNotice);
            this.groupBoxAirline.Controls.Add(this.dataAirlineQuery);
            this.groupBoxAirline.Font = new System.Drawing.Font(System.Drawing.FontFamily.GenericSansSerif, 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.groupBoxAirline.Location = new System.Drawing.Point(0, 0);
            this.groupBoxAirline.Name = "groupBoxAirline";
            this.groupBoxAirline.Size = new System.Drawing.Size(618, 280);
            this.groupBoxAirline.TabIndex = 0;
            this.groupBoxAirline.TabStop = false;
            this.groupBoxAirline.Text = "国内航班查询";
            // 
            // lblStartCity
            // 
            this.lblStartCity.AutoSize = true;
            this.lblStartCity.Location = new System.Drawing.Point(20, 31);
            this.lblStartCity.Name = "lblStartCity";
            this.lblStartCity.TabIndex = 1;
            this.lblStartCity.Text = "出发城市：";
            // 
            // txtStartCity
            // 
            this.txtStartCity.Location = new System.Drawing.Point(86, 27);
            this.txtStartCity.Name = "txtStartCity";
            this.txtStartCity.Size = new System.Drawing.Size(70, 21);
            this.txtStartCity.TabIndex = 2;
            // 
            // lblLastCity
            // 
            this.lblLastCity.AutoSize = true;
            this.lblLastCity.Location = new System.Drawing.Point(166, 31);
            this.lblLastCity.Name = "lblLastCity";
            this.lblLastCity.TabIndex = 3;
            this.lblLastCity.Text = "到达城市：";
            // 
            // txtLastCity
            // 
            this.txtLastCity.Location = new System.Drawing.Point(232, 27);
            this.txtLastCity.Name = "txtLastCity";
            this.txtLastCity.Size = new System.Drawing.Size(70, 21);
            this.txtLastCity.TabIndex = 4;
            // 
            // lblDate
            // 
            this.lblDate.AutoSize = true;
            this.lblDate.Location = new System.Drawing.Point(312, 31);
            this.lblDate.Name = "lblDate";
            this.lblDate.TabIndex = 5;
            this.lblDate.Text = "日期：";
            // 
            // dtpDate
            // 
            this.dtpDate.Location = new System.Drawing.Point(354, 27);
            this.dtpDate.Name = "dtpDate";
            this.dtpDate.Size = new System.Drawing.Size(90, 21);
            this.dtpDate.TabIndex = 6;
            this.dtpDate.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            // 
            // btnAirlineQuery
            // 
            this.btnAirlineQuery.Location = new System.Drawing.Point(454, 23);
            this.btnAirlineQuery.Name = "btnAirlineQuery";
            this.btnAirlineQuery.Size = new System.Drawing.Size(68, 28);
            this.btnAirlineQuery.TabIndex = 7;
            this.btnAirlineQuery.Text = "查询";
            this.btnAirlineQuery.UseVisualStyleBackColor = true;
            this.btnAirlineQuery.Click += new System.EventHandler(this.btnAirlineQuery_Click);
            // 
            // lblAirlineQueryNotice
            // 
            this.lblAirlineQueryNotice.AutoSize = true;
            this.lblAirlineQueryNotice.ForeColor = System.Drawing.Color.Red;
            this.lblAirlineQueryNotice.Location = new System.Drawing.Point(532, 31);
            this.lblAirlineQueryNotice.Name = "lblAirlineQueryNotice";
            this.lblAirlineQueryNotice.Text = "正在查询...";
            this.lblAirlineQueryNotice.Visible = false;
            // 
            // dataAirlineQuery
            // 
            this.dataAirlineQuery.AllowUserToAddRows = false;
            this.dataAirlineQuery.AllowUserToDeleteRows = false;
            this.dataAirlineQuery.Location = new System.Drawing.Point(9, 60);
            this.dataAirlineQuery.Name = "dataAirlineQuery";
            this.dataAirlineQuery.ReadOnly = true;
            this.dataAirlineQuery.RowHeadersVisible = false;
            this.dataAirlineQuery.Size = new System.Drawing.Size(600, 210);
            // 
            // AirlineUserControl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 17F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.groupBoxAirline);
            this.Font = new System.Drawing.Font(System.Drawing.FontFamily.GenericSansSerif, 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.Name = "AirlineUserControl";
            this.Size = new System.Drawing.Size(618, 280);
            this.groupBoxAirline.ResumeLayout(false);
            this.groupBoxAirline.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataAirlineQuery)).EndInit();
            this.ResumeLayout(false);
        }
        #endregion

    }
}
