/*
 * Looks up the place behind an IP address through an asynchronous web service proxy and prints the
 * answer in a label. The constructor builds the controls, then creates the proxy and attaches its
 * completion handler once. A click with a non-blank address shows the red notice and starts the
 * call. The handler hides the notice and shows either the joined result or the error message.
 */
using System;
using System.Windows.Forms;

namespace WindowServiceApp
{
    /// <summary>
    /// IP 地址查询：地址所在的地区。
    /// </summary>
    public class IPUserControl : System.Windows.Forms.UserControl
    {
        public IPUserControl()
        {
            InitializeComponent();
            initWebService();
        }
        #region 全局和初始化代码
        private cn.com.webxml.webservice.IP.IpAddressSearchWebService _ipAddressSearchWebService;

        private void initWebService()
        {
            if (this._ipAddressSearchWebService == null)
            {
                this._ipAddressSearchWebService = new cn.com.webxml.webservice.IP.IpAddressSearchWebService();
                // The proxy raises this event through the context captured when the call began, so
                // the handler, reached from a button click, can touch the labels directly.
                this._ipAddressSearchWebService.getCountryCityByIpCompleted += new cn.com.webxml.webservice.IP.getCountryCityByIpCompletedEventHandler(OnIPCompletedHandler);
            }
        }
        #endregion

        #region 服务接口调用
        private void OnIPCompletedHandler(object sender, cn.com.webxml.webservice.IP.getCountryCityByIpCompletedEventArgs e)
        {
            this.lblIPQueryNotice.Visible = false;
            // Result is read only on success, since failed completion args throw when it is
            // accessed.
            if (e.Error == null)//执行成功
            {
                // The address comes first, then its place.
                this.lblIPResult.Text = string.Join("  ", e.Result);
            }
            else//执行失败
            {
                System.Windows.Forms.MessageBox.Show(e.Error.Message, "网路错误...", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void btnIPQuery_Click(object sender, EventArgs e)
        {
            if (this.txtIP.Text.Trim() == "")
            {
                return;
            }
            this.lblIPQueryNotice.Visible = true;
            // Returns at once. OnIPCompletedHandler later gets a string array and joins it with
            // two spaces, so the elements "a" and "b" show as "a  b".
            this._ipAddressSearchWebService.getCountryCityByIpAsync(this.txtIP.Text);
        }
        #endregion

        #region 组件设计器生成的代码
        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.GroupBox groupBoxIP;
        private System.Windows.Forms.Label lblIP;
        private System.Windows.Forms.TextBox txtIP;
        private System.Windows.Forms.Button btnIPQuery;
        private System.Windows.Forms.Label lblIPQueryNotice;
        private System.Windows.Forms.Label lblIPResult;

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
            this.groupBoxIP = new System.Windows.Forms.GroupBox();
            this.lblIP = new System.Windows.Forms.Label();
            this.txtIP = new System.Windows.Forms.TextBox();
            this.btnIPQuery = new System.Windows.Forms.Button();
            this.lblIPQueryNotice = new System.Windows.Forms.Label();
            this.lblIPResult = new System.Windows.Forms.Label();
            this.groupBoxIP.SuspendLayout();
            this.SuspendLayout();
            // 
            // groupBoxIP
            // 
            this.groupBoxIP.Controls.Add(this.lblIP);
            this.groupBoxIP.Controls.Add(this.txtIP);
            this.groupBoxIP.Controls.Add(this.btnIPQuery);
            this.groupBoxIP.Controls.Add(this.lblIPQueryNotice);
            this.groupBoxIP.Controls.Add(this.lblIPResult);
            this.groupBoxIP.Font = new System.Drawing.Font(System.Drawing.FontFamily.GenericSansSerif, 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.groupBoxIP.Location = new System.Drawing.Point(0, 0);
            this.groupBoxIP.Name = "groupBoxIP";
            this.groupBoxIP.Size = new System.Drawing.Size(618, 280);
            this.groupBoxIP.TabIndex = 0;
            this.groupBoxIP.TabStop = false;
            this.groupBoxIP.Text = "IP地址查询";
            // 
            // lblIP
            // 
            this.lblIP.AutoSize = true;
            this.lblIP.Location = new System.Drawing.Point(20, 31);
            this.lblIP.Name = "lblIP";
            this.lblIP.TabIndex = 1;
            this.lblIP.Text = "IP地址：";
            // 
            // txtIP
            // 
            this.txtIP.Location = new System.Drawing.Point(86, 27);
            this.txtIP.Name = "txtIP";
            this.txtIP.Size = new System.Drawing.Size(120, 21);
            this.txtIP.TabIndex = 2;
            // 
            // btnIPQuery
            // 
            this.btnIPQuery.Location = new System.Drawing.Point(216, 23);
            this.btnIPQuery.Name = "btnIPQuery";
            this.btnIPQuery.Size = new System.Drawing.Size(68, 28);
            this.btnIPQuery.TabIndex = 3;
            this.btnIPQuery.Text = "查询";
            this.btnIPQuery.UseVisualStyleBackColor = true;
            this.btnIPQuery.Click += new System.EventHandler(this.btnIPQuery_Click);
            // 
            // lblIPQueryNotice
            // 
            this.lblIPQueryNotice.AutoSize = true;
            this.lblIPQueryNotice.ForeColor = System.Drawing.Color.Red;
            this.lblIPQueryNotice.Location = new System.Drawing.Point(294, 31);
            this.lblIPQueryNotice.Name = "lblIPQueryNotice";
            this.lblIPQueryNotice.Text = "正在查询...";
            this.lblIPQueryNotice.Visible = false;
            // 
            // lblIPResult
            // 
            this.lblIPResult.AutoSize = true;
            this.lblIPResult.Location = new System.Drawing.Point(20, 70);
            this.lblIPResult.Name = "lblIPResult";
            // 
            // IPUserControl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 17F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.groupBoxIP);
            this.Font = new System.Drawing.Font(System.Drawing.FontFamily.GenericSansSerif, 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.Name = "IPUserControl";
            this.Size = new System.Drawing.Size(618, 280);
            this.groupBoxIP.ResumeLayout(false);
            this.groupBoxIP.PerformLayout();
            this.ResumeLayout(false);
        }
        #endregion

    }
}
