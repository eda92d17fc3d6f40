/*
 * Mirrors and edits the current user's Windows Run registry entry, which starts this program at
 * logon with the imh argument. The constructor reads whether the entry exists into the check box.
 * Each later change of the box writes or removes the entry.
 */
using System;
using System.Windows.Forms;
using Microsoft.Win32;

namespace WindowServiceApp
{
    /// <summary>
    /// 设置：开机时自动运行（启动参数 imh 隐藏主界面）
    /// </summary>
    public class SettingUserControl : System.Windows.Forms.UserControl
    {
        private const string V_RUN_KEY = @"Software\Microsoft\Windows\CurrentVersion\Run";
        private const string V_RUN_NAME = "WindowServiceApp";

        public SettingUserControl()
        {
            InitializeComponent();
            //显示当前是否开机时自动运行
            using (RegistryKey vKey = Registry.CurrentUser.OpenSubKey(V_RUN_KEY))
            {
                // A missing Run key counts as unchecked. The CheckedChanged handler is already
                // attached, so setting true here fires it and rewrites the entry with the current
                // executable path.
                this.chkAutoRun.Checked = vKey != null && vKey.GetValue(V_RUN_NAME) != null;
            }
        }

        private void chkAutoRun_CheckedChanged(object sender, EventArgs e)
        {
            // CreateSubKey opens the key for writing, creating it if absent. The path is quoted to
            // keep any spaces intact, and DeleteValue with false ignores a missing entry.
            using (RegistryKey vKey = Registry.CurrentUser.CreateSubKey(V_RUN_KEY))
            {
                if (this.chkAutoRun.Checked)
                    vKey.SetValue(V_RUN_NAME, "\"" + Application.ExecutablePath + "\" imh");
                else
                    vKey.DeleteValue(V_RUN_NAME, false);
            }
        }

        #region 组件设计器生成的代码
        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.GroupBox groupBoxSetting;
        private System.Windows.Forms.CheckBox chkAutoRun;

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
            this.groupBoxSetting = new System.Windows.Forms.GroupBox();
            this.chkAutoRun = new System.Windows.Forms.CheckBox();
            this.groupBoxSetting.SuspendLayout();
            this.SuspendLayout();
            // 
            // groupBoxSetting
            // 
            this.groupBoxSetting.Controls.Add(this.chkAutoRun);
            this.groupBoxSetting.Location = new System.Drawing.Point(0, 0);
            this.groupBoxSetting.Name = "groupBoxSetting";
            this.groupBoxSetting.Size = new System.Drawing.Size(618, 280);
            this.groupBoxSetting.TabIndex = 0;
            this.groupBoxSetting.TabStop = false;
            this.groupBoxSetting.Text = "设置";
            // 
            // chkAutoRun
            // 
            this.chkAutoRun.AutoSize = true;
            this.chkAutoRun.Location = new System.Drawing.Point(20, 30);
            this.chkAutoRun.Name = "chkAutoRun";
            this.chkAutoRun.TabIndex = 1;
            this.chkAutoRun.Text = "开机时自动运行（隐藏主界面）";
            this.chkAutoRun.UseVisualStyleBackColor = true;
            this.chkAutoRun.CheckedChanged += new System.EventHandler(this.chkAutoRun_CheckedChanged);
            // 
            // SettingUserControl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 17F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.groupBoxSetting);
            this.Font = new System.Drawing.Font(System.Drawing.FontFamily.GenericSansSerif, 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.Name = "SettingUserControl";
            this.Size = new System.Drawing.Size(618, 280);
            this.groupBoxSetting.ResumeLayout(false);
            this.groupBoxSetting.PerformLayout();
            this.ResumeLayout(false);
        }
        #endregion
    }
}
