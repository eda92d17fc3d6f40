/*
 * Looks up the address records for a postal code through an asynchronous web service proxy and
 * shows them in a read-only grid. The constructor builds the controls, then creates the proxy and
 * attaches its completion handler once. A click with a non-blank code shows the red notice and
 * starts the call. The handler hides the notice and binds the first returned table or shows the
 * error.
 */
using System;
using System.Windows.Forms;

namespace WindowServiceApp
{
    /// <summary>
    /// 邮政编码查询：编码对应的省份、城市和地址。
    /// </summary>
    public class ZipUserControl : System.Windows.Forms.UserControl
    {
        public ZipUserControl()
        {
            InitializeComponent();
            initWebService();
        }
        #region 全局和初始化代码
        private cn.com.webxml.webservice.Zip.ChinaZipSearchWebService _chinaZipSearchWebService;

        private void initWebService()
        {
            if (this._chinaZipSearchWebService == null)
            {
                this._chinaZipSearchWebService = new cn.com.webxml.webservice.Zip.ChinaZipSearchWebService();
                // The null test above keeps this handler from being attached twice. The event
                // arrives on the context of the starting click.
                this._chinaZipSearchWebService.getAddressByZipCodeCompleted += new cn.com.webxml.webservice.Zip.getAddressByZipCodeCompletedEventHandler(OnZipCompletedHandler);
            }
        }
        #endregion

        #region 服务接口调用
        private void OnZipCompletedHandler(object sender, cn.com.webxml.webservice.Zip.getAddressByZipCodeCompletedEventArgs e)
        {
            this.lblZipQueryNotice.Visible = false;
            // Error is tested before Result, which throws on failed completion args. On failure
            // the grid keeps its previous rows.
            if (e.Error == null)//执行成功
            {
                // Only the first table of the returned DataSet is shown.
                this.dataZipQuery.DataSource = e.Result.Tables[0];
            }
            else//执行失败
            {
                System.Windows.Forms.MessageBox.Show(e.Error.Message, "网路错误...", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void btnZipQuery_Click(object sender, EventArgs e)
        {
            // Blank or whitespace-only codes start no request and leave the notice hidden.
            if (this.txtZip.Text.Trim() == "")
            {
                return;
            }
            this.lblZipQueryNotice.Visible = true;
            // Sends the code as typed, with an empty second argument. The call returns at once,
            // and the DataSet reaches OnZipCompletedHandler.
            this._chinaZipSearchWebService.getAddressByZipCodeAsync(this.txtZip.Text, "");
        }
        #endregion

        #region 组件设计器生成的代码
        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.GroupBox groupBoxZip;
        private System.Windows.Forms.Label lblZip;
        private System.Windows.Forms.TextBox txtZip;
        private System.Windows.Forms.Button btnZipQuery;
        private System.Windows.Forms.Label lblZipQueryNotice;
        private System.Windows.Forms.DataGridView dataZipQuery;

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
            this.groupBoxZip = new System.Windows.Forms.GroupBox();
            this.lblZip = new System.Windows.Forms.Label();
            this.txtZip = new System.Windows.Forms.TextBox();
            this.btnZipQuery = new System.Windows.Forms.Button();
            this.lblZipQueryNotice = new System.Windows.Forms.Label();
            this.dataZipQuery = new System.Windows.Forms.DataGridView();
            this.groupBoxZip.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataZipQuery)).BeginInit();
            this.SuspendLayout();
            // 
            // groupBoxZip
            // 
            this.groupBoxZip.Controls.Add(this.lblZip);
            this.groupBoxZip.Controls.Add(this.txtZip);
            this.groupBoxZip.Controls.Add(this.btnZipQuery);
            this.groupBoxZip.Controls.Add(this.lblZipQueryNotice);
            this.groupBoxZip.Controls.Add(this.dataZipQuery);
            this.groupBoxZip.Font = new System.Drawing.Font(System.Drawing.FontFamily.GenericSansSerif, 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.groupBoxZip.Location = new System.Drawing.Point(0, 0);
            this.groupBoxZip.Name = "groupBoxZip";
            this.groupBoxZip.Size = new System.Drawing.Size(618, 280);
            this.groupBoxZip.TabIndex = 0;
            this.groupBoxZip.TabStop = false;
            this.groupBoxZip.Text = "邮政编码查询";
            // 
            // lblZip
            // 
            this.lblZip.AutoSize = true;
            this.lblZip.Location = new System.Drawing.Point(20, 31);
            this.lblZip.Name = "lblZip";
            this.lblZip.TabIndex = 1;
            this.lblZip.Text = "邮政编码：";
            // 
            // txtZip
            // 
            this.txtZip.Location = new System.Drawing.Point(86, 27);
            this.txtZip.Name = "txtZip";
            this.txtZip.Size = new System.Drawing.Size(100, 21);
            this.txtZip.TabIndex = 2;
            // 
            // btnZipQuery
            // 
            this.btnZipQuery.Location = new System.Drawing.Point(196, 23);
            this.btnZipQuery.Name = "btnZipQuery";
            this.btnZipQuery.Size = new System.Drawing.Size(68, 28);
            this.btnZipQuery.TabIndex = 3;
            this.btnZipQuery.Text = "查询";
            this.btnZipQuery.UseVisualStyleBackColor = true;
            this.btnZipQuery.Click += new System.EventHandler(this.btnZipQuery_Click);
            // 
            // lblZipQueryNotice
            // 
            this.lblZipQueryNotice.AutoSize = true;
            this.lblZipQueryNotice.ForeColor = System.Drawing.Color.Red;
            this.lblZipQueryNotice.Location = new System.Drawing.Point(274, 31);
            this.lblZipQueryNotice.Name = "lblZipQueryNotice";
            this.lblZipQueryNotice.Text = "正在查询...";
            this.lblZipQueryNotice.Visible = false;
            // 
            // dataZipQuery
            // 
            this.dataZipQuery.AllowUserToAddRows = false;
            this.dataZipQuery.AllowUserToDeleteRows = false;
            this.dataZipQuery.Location = new System.Drawing.Point(9, 60);
            this.dataZipQuery.Name = "dataZipQuery";
            this.dataZipQuery.ReadOnly = true;
            this.dataZipQuery.RowHeadersVisible = false;
            this.dataZipQuery.Size = new System.Drawing.Size(600, 210);
            // 
            // ZipUserControl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 17F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.groupBoxZip);
            this.Font = new System.Drawing.Font(System.Drawing.FontFamily.GenericSansSerif, 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.Name = "ZipUserControl";
            this.Size = new System.Drawing.Size(618, 280);
            this.groupBoxZip.ResumeLayout(false);
            this.groupBoxZip.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataZipQuery)).EndInit();
            this.ResumeLayout(false);
        }
        #endregion

    }
}
