/*
 * Sends a mobile number to an asynchronous web service proxy and shows the returned text,
 * unchanged, in a label. The constructor builds the controls, then creates the proxy and attaches
 * its completion handler once. A click with a non-blank number shows the red notice and starts the
 * call. The handler hides the notice and writes either the result or an error box.
 */
using System;
using System.Windows.Forms;

namespace WindowServiceApp
{
    /// <summary>
    /// 手机号码归属地查询：号码前七位对应的省份、城市和卡类型。
    /// </summary>
    public class MobileUserControl : System.Windows.Forms.UserControl
    {
        public MobileUserControl()
        {
            InitializeComponent();
            initWebService();
        }
        #region 全局和初始化代码
        private cn.com.webxml.webservice.Mobile.MobileCodeWS _mobileCodeWS;

        private void initWebService()
        {
            if (this._mobileCodeWS == null)
            {
                this._mobileCodeWS = new cn.com.webxml.webservice.Mobile.MobileCodeWS();
                // Attached only once, guarded by the null test above. The proxy raises this event
                // on the context of the starting call, which lets the handler update labels.
                this._mobileCodeWS.getMobileCodeInfoCompleted += new cn.com.webxml.webservice.Mobile.getMobileCodeInfoCompletedEventHandler(OnMobileCompletedHandler);
            }
        }
        #endregion

        #region 服务接口调用
        private void OnMobileCompletedHandler(object sender, cn.com.webxml.webservice.Mobile.getMobileCodeInfoCompletedEventArgs e)
        {
            this.lblMobileQueryNotice.Visible = false;
            // On failure the label keeps its previous answer, and only a message box reports the
            // error.
            if (e.Error == null)//执行成功
            {
                this.lblMobileResult.Text = e.Result;
            }
            else//执行失败
            {
                System.Windows.Forms.MessageBox.Show(e.Error.Message, "网路错误...", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void btnMobileQuery_Click(object sender, EventArgs e)
        {
            if (this.txtMobile.Text.Trim() == "")
            {
                return;
            }
            this.lblMobileQueryNotice.Visible = true;
            // The number is sent as typed, with an empty second argument. The reply arrives later
            // through OnMobileCompletedHandler.
            this._mobileCodeWS.getMobileCodeInfoAsync(this.txtMobile.Text, "");
        }
        #endregion

        #region 组件设计器生成的代码
        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.GroupBox groupBoxMobile;
        private System.Windows.Forms.Label lblMobile;
        private System.Windows.Forms.TextBox txtMobile;
        private System.Windows.Forms.Button btnMobileQuery;
        private System.Windows.Forms.Label lblMobileQueryNotice;
        private System.Windows.Forms.Label lblMobileResult;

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
            this.groupBoxMobile = new System.Windows.Forms.GroupBox();
            this.lblMobile = new System.Windows.Forms.Label();
            this.txtMobile = new System.Windows.Forms.TextBox();
            this.btnMobileQuery = new System.Windows.Forms.Button();
            this.lblMobileQueryNotice = new System.Windows.Forms.Label();
            this.lblMobileResult = new System.Windows.Forms.Label();
            this.groupBoxMobile.SuspendLayout();
            this.SuspendLayout();
            // 
            // groupBoxMobile
            // 
            this.groupBoxMobile.Controls.Add(this.lblMobile);
            this.groupBoxMobile.Controls.Add(this.txtMobile);
            this.groupBoxMobile.Controls.Add(this.btnMobileQuery);
            this.groupBoxMobile.Controls.Add(this.lblMobileQueryNotice);
            this.groupBoxMobile.Controls.Add(this.lblMobileResult);
            this.groupBoxMobile.Font = new System.Drawing.Font(System.Drawing.FontFamily.GenericSansSerif, 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.groupBoxMobile.Location = new System.Drawing.Point(0, 0);
            this.groupBoxMobile.Name = "groupBoxMobile";
            this.groupBoxMobile.Size = new System.Drawing.Size(618, 280);
            this.groupBoxMobile.TabIndex = 0;
            this.groupBoxMobile.TabStop = false;
            this.groupBoxMobile.Text = "手机号码归属地";
            // 
            // lblMobile
            // 
            this.lblMobile.AutoSize = true;
            this.lblMobile.Location = new System.Drawing.Point(20, 31);
            this.lblMobile.Name = "lblMobile";
            this.lblMobile.TabIndex = 1;
            this.lblMobile.Text = "手机号码：";
            // 
            // txtMobile
            // 
            this.txtMobile.Location = new System.Drawing.Point(86, 27);
            this.txtMobile.Name = "txtMobile";
            this.txtMobile.Size = new System.Drawing.Size(120, 21);
            this.txtMobile.TabIndex = 2;
            // 
            // btnMobileQuery
            // 
            this.btnMobileQuery.Location = new System.Drawing.Point(216, 23);
            this.btnMobileQuery.Name = "btnMobileQuery";
            this.btnMobileQuery.Size = new System.Drawing.Size(68, 28);
            this.btnMobileQuery.TabIndex = 3;
            this.btnMobileQuery.Text = "查询";
            this.btnMobileQuery.UseVisualStyleBackColor = true;
            this.btnMobileQuery.Click += new System.EventHandler(this.btnMobileQuery_Click);
            // 
            // lblMobileQueryNotice
            // 
            this.lblMobileQueryNotice.AutoSize = true;
            this.lblMobileQueryNotice.ForeColor = System.Drawing.Color.Red;
            this.lblMobileQueryNotice.Location = new System.Drawing.Point(294, 31);
            this.lblMobileQueryNotice.Name = "lblMobileQueryNotice";
            this.lblMobileQueryNotice.Text = "正在查询...";
            this.lblMobileQueryNotice.Visible = false;
            // 
            // lblMobileResult
            // 
            this.lblMobileResult.AutoSize = true;
            this.lblMobileResult.Location = new System.Drawing.Point(20, 70);
            this.lblMobileResult.Name = "lblMobileResult";
            // 
            // MobileUserControl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 17F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.groupBoxMobile);
            this.Font = new System.Drawing.Font(System.Drawing.FontFamily.GenericSansSerif, 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.Name = "MobileUserControl";
            this.Size = new System.Drawing.Size(618, 280);
            this.groupBoxMobile.ResumeLayout(false);
            this.groupBoxMobile.PerformLayout();
            this.ResumeLayout(false);
        }
        #endregion

    }
}
