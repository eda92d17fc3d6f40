namespace WindowServiceApp
{
    partial class FormMain
    {
        private System.ComponentModel.IContainer components = null;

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
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormMain));
            this.statusStrip = new System.Windows.Forms.StatusStrip();
            this.statusTitleLabel = new System.Windows.Forms.ToolStripStatusLabel();
            this.statusDateTimeLabel = new System.Windows.Forms.ToolStripStatusLabel();
            this.mainToolStrip = new System.Windows.Forms.ToolStrip();
            this.PhoneToolStripButton = new System.Windows.Forms.ToolStripButton();
            this.IpToolStripButton = new System.Windows.Forms.ToolStripButton();
            this.ZipCodeToolStripButton = new System.Windows.Forms.ToolStripButton();
            this.TrainTimeToolStripButton = new System.Windows.Forms.ToolStripButton();
            this.AirlineToolStripButton = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.SettingToolStripButton = new System.Windows.Forms.ToolStripButton();
            this.RegisterToolStripButton = new System.Windows.Forms.ToolStripButton();
            this.HelpToolStripButton = new System.Windows.Forms.ToolStripButton();
            this.notifyContextMenuStrip = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.ShowToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.ExitToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.mainNotifyIcon = new System.Windows.Forms.NotifyIcon(this.components);
            this.myWebBrowser = new System.Windows.Forms.WebBrowser();
            this.mainPanel = new System.Windows.Forms.Panel();
            this.statusStrip.SuspendLayout();
            this.mainToolStrip.SuspendLayout();
            this.notifyContextMenuStrip.SuspendLayout();
            this.SuspendLayout();
            // 
            // statusStrip
            // 
            this.statusStrip.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.statusStrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.statusTitleLabel,
            this.statusDateTimeLabel});
            this.statusStrip.Location = new System.Drawing.Point(0, 470);
            this.statusStrip.Name = "statusStrip";
            this.statusStrip.Size = new System.Drawing.Size(618, 22);
            this.statusStrip.TabIndex = 1;
            this.statusStrip.Text = "statusStrip";
            // 
            // statusTitleLabel
            // 
            this.statusTitleLabel.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.statusTitleLabel.Name = "statusTitleLabel";
            this.statusTitleLabel.Size = new System.Drawing.Size(83, 17);
            this.statusTitleLabel.Text = "系统日期时间：";
            // 
            // statusDateTimeLabel
            // 
            this.statusDateTimeLabel.Name = "statusDateTimeLabel";
            this.statusDateTimeLabel.Size = new System.Drawing.Size(0, 17);
            // 
            // mainToolStrip
            // 
            this.mainToolStrip.ImageScalingSize = new System.Drawing.Size(64, 64);
            this.mainToolStrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.PhoneToolStripButton,
            this.IpToolStripButton,
            this.ZipCodeToolStripButton,
            this.TrainTimeToolStripButton,
            this.AirlineToolStripButton,
            this.toolStripSeparator1,
            this.SettingToolStripButton,
            this.RegisterToolStripButton,
            this.HelpToolStripButton});
            this.mainToolStrip.Location = new System.Drawing.Point(0, 0);
            this.mainToolStrip.Name = "mainToolStrip";
            this.mainToolStrip.Size = new System.Drawing.Size(618, 88);
            this.mainToolStrip.TabIndex = 2;
            this.mainToolStrip.Text = "mainToolStrip";
            // 
            // PhoneToolStripButton
            // 
            this.PhoneToolStripButton.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.PhoneToolStripButton.Image = ((System.Drawing.Image)(resources.GetObject("PhoneToolStripButton.Image")));
            this.PhoneToolStripButton.ImageTransparentColor = System.Drawing.Color.Transparent;
            this.PhoneToolStripButton.Name = "PhoneToolStripButton";
            this.PhoneToolStripButton.Size = new System.Drawing.Size(72, 85);
            this.PhoneToolStripButton.Text = "手机";
            this.PhoneToolStripButton.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.PhoneToolStripButton.ToolTipText = "手机";
            this.PhoneToolStripButton.Click += new System.EventHandler(this.PhoneToolStripButton_Click);
            // 
            // IpToolStripButton
            // 
            this.IpToolStripButton.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.IpToolStripButton.Image = ((System.Drawing.Image)(resources.GetObject("IpToolStripButton.Image")));
            this.IpToolStripButton.ImageTransparentColor = System.Drawing.Color.Transparent;
            this.IpToolStripButton.Name = "IpToolStripButton";
            this.IpToolStripButton.Size = new System.Drawing.Size(71, 85);
            this.IpToolStripButton.Text = "IP地址";
            this.IpToolStripButton.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.IpToolStripButton.ToolTipText = "IP地址";
            this.IpToolStripButton.Click += new System.EventHandler(this.IpToolStripButton_Click);
            // 
            // ZipCodeToolStripButton
            // 
            this.ZipCodeToolStripButton.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.ZipCodeToolStripButton.Image = ((System.Drawing.Image)(resources.GetObject("ZipCodeToolStripButton.Image")));
            this.ZipCodeToolStripButton.ImageTransparentColor = System.Drawing.Color.Transparent;
            this.ZipCodeToolStripButton.Name = "ZipCodeToolStripButton";
            this.ZipCodeToolStripButton.Size = new System.Drawing.Size(84, 85);
            this.ZipCodeToolStripButton.Text = "邮编";
            this.ZipCodeToolStripButton.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.ZipCodeToolStripButton.ToolTipText = "邮编";
            this.ZipCodeToolStripButton.Click += new System.EventHandler(this.ZipCodeToolStripButton_Click);
            // 
            // TrainTimeToolStripButton
            // 
            this.TrainTimeToolStripButton.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.TrainTimeToolStripButton.Image = ((System.Drawing.Image)(resources.GetObject("TrainTimeToolStripButton.Image")));
            this.TrainTimeToolStripButton.ImageTransparentColor = System.Drawing.Color.Transparent;
            this.TrainTimeToolStripButton.Name = "TrainTimeToolStripButton";
            this.TrainTimeToolStripButton.Size = new System.Drawing.Size(84, 85);
            this.TrainTimeToolStripButton.Text = "火车时刻";
            this.TrainTimeToolStripButton.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.TrainTimeToolStripButton.ToolTipText = "火车时刻";
            this.TrainTimeToolStripButton.Click += new System.EventHandler(this.TrainTimeToolStripButton_Click);
            // 
            // AirlineToolStripButton
            // 
            this.AirlineToolStripButton.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.AirlineToolStripButton.Image = ((System.Drawing.Image)(resources.GetObject("AirlineToolStripButton.Image")));
            this.AirlineToolStripButton.ImageTransparentColor = System.Drawing.Color.Transparent;
            this.AirlineToolStripButton.Name = "AirlineToolStripButton";
            this.AirlineToolStripButton.Size = new System.Drawing.Size(84, 85);
            this.AirlineToolStripButton.Text = "机票";
            this.AirlineToolStripButton.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.AirlineToolStripButton.ToolTipText = "机票";
            this.AirlineToolStripButton.Click += new System.EventHandler(this.AirlineToolStripButton_Click);
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(6, 88);
            // 
            // SettingToolStripButton
            // 
            this.SettingToolStripButton.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.SettingToolStripButton.Image = ((System.Drawing.Image)(resources.GetObject("SettingToolStripButton.Image")));
            this.SettingToolStripButton.ImageTransparentColor = System.Drawing.Color.Transparent;
            this.SettingToolStripButton.Name = "SettingToolStripButton";
            this.SettingToolStripButton.Size = new System.Drawing.Size(68, 85);
            this.SettingToolStripButton.Text = "设置";
            this.SettingToolStripButton.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.SettingToolStripButton.Click += new System.EventHandler(this.SettingToolStripButton_Click);
            // 
            // RegisterToolStripButton
            // 
            this.RegisterToolStripButton.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.RegisterToolStripButton.Image = ((System.Drawing.Image)(resources.GetObject("RegisterToolStripButton.Image")));
            this.RegisterToolStripButton.ImageTransparentColor = System.Drawing.Color.Transparent;
            this.RegisterToolStripButton.Name = "RegisterToolStripButton";
            this.RegisterToolStripButton.Size = new System.Drawing.Size(68, 85);
            this.RegisterToolStripButton.Text = "注册";
            this.RegisterToolStripButton.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.RegisterToolStripButton.ToolTipText = "注册";
            this.RegisterToolStripButton.Click += new System.EventHandler(this.RegisterToolStripButton_Click);
            // 
            // HelpToolStripButton
            // 
            this.HelpToolStripButton.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.HelpToolStripButton.Image = ((System.Drawing.Image)(resources.GetObject("HelpToolStripButton.Image")));
            this.HelpToolStripButton.ImageTransparentColor = System.Drawing.Color.Transparent;
            this.HelpToolStripButton.Name = "HelpToolStripButton";
            this.HelpToolStripButton.Size = new System.Drawing.Size(68, 85);
            this.HelpToolStripButton.Text = "帮助";
            this.HelpToolStripButton.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.HelpToolStripButton.ToolTipText = "帮助";
            this.HelpToolStripButton.Click += new System.EventHandler(this.HelpToolStripButton_Click);
            // 
            // notifyContextMenuStrip
            // 
            this.notifyContextMenuStrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.ShowToolStripMenuItem,
            this.ExitToolStripMenuItem});
            this.notifyContextMenuStrip.Name = "notifyContextMenuStrip";
            this.notifyContextMenuStrip.Size = new System.Drawing.Size(101, 48);
            // 
            // ShowToolStripMenuItem
            // 
            this.ShowToolStripMenuItem.Name = "ShowToolStripMenuItem";
            this.ShowToolStripMenuItem.Size = new System.Drawing.Size(100, 22);
            this.ShowToolStripMenuItem.Text = "显示";
            this.ShowToolStripMenuItem.Click += new System.EventHandler(this.ShowToolStripMenuItem_Click);
            // 
            // ExitToolStripMenuItem
            // 
            this.ExitToolStripMenuItem.Name = "ExitToolStripMenuItem";
            this.ExitToolStripMenuItem.Size = new System.Drawing.Size(100, 22);
            this.ExitToolStripMenuItem.Text = "退出";
            this.ExitToolStripMenuItem.Click += new System.EventHandler(this.ExitToolStripMenuItem_Click);
            // 
            // mainNotifyIcon
            // 
            this.mainNotifyIcon.ContextMenuStrip = this.notifyContextMenuStrip;
            this.mainNotifyIcon.Icon = ((System.Drawing.Icon)(resources.GetObject("mainNotifyIcon.Icon")));
            this.mainNotifyIcon.Text = "超级给力查询工具";
            this.mainNotifyIcon.Visible = true;
            this.mainNotifyIcon.Click += new System.EventHandler(this.MainNotifyIcon_Click);
            this.mainNotifyIcon.MouseClick += new System.Windows.Forms.MouseEventHandler(this.MainNotifyIcon_MouseClick);
            // 
            // myWebBrowser
            // 
            this.myWebBrowser.AllowWebBrowserDrop = false;
            this.myWebBrowser.IsWebBrowserContextMenuEnabled = false;
            this.myWebBrowser.Location = new System.Drawing.Point(5, 383);
            this.myWebBrowser.MinimumSize = new System.Drawing.Size(20, 20);
            this.myWebBrowser.Name = "myWebBrowser";
            this.myWebBrowser.ScrollBarsEnabled = false;
            this.myWebBrowser.Size = new System.Drawing.Size(545, 80);
            this.myWebBrowser.TabIndex = 4;
            this.myWebBrowser.TabStop = false;
            this.myWebBrowser.WebBrowserShortcutsEnabled = false;
            // 
            // mainPanel
            // 
            this.mainPanel.Dock = System.Windows.Forms.DockStyle.Top;
            this.mainPanel.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.mainPanel.Location = new System.Drawing.Point(0, 88);
            this.mainPanel.Margin = new System.Windows.Forms.Padding(5);
            this.mainPanel.Name = "mainPanel";
            this.mainPanel.Size = new System.Drawing.Size(618, 290);
            this.mainPanel.TabIndex = 5;
            // 
            // FormMain
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(618, 492);
            this.Controls.Add(this.mainPanel);
            this.Controls.Add(this.myWebBrowser);
            this.Controls.Add(this.mainToolStrip);
            this.Controls.Add(this.statusStrip);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.Name = "FormMain";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "超级给力查询工具";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.FormMain_FormClosing);
            this.statusStrip.ResumeLayout(false);
            this.statusStrip.PerformLayout();
            this.mainToolStrip.ResumeLayout(false);
            this.mainToolStrip.PerformLayout();
            this.notifyContextMenuStrip.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.StatusStrip statusStrip;
        private System.Windows.Forms.ToolStripStatusLabel statusTitleLabel;
        private System.Windows.Forms.ToolStripStatusLabel statusDateTimeLabel;
        private System.Windows.Forms.ToolStrip mainToolStrip;
        private System.Windows.Forms.ToolStripButton PhoneToolStripButton;
        private System.Windows.Forms.ToolStripButton SettingToolStripButton;
        private System.Windows.Forms.ContextMenuStrip notifyContextMenuStrip;
        private System.Windows.Forms.ToolStripMenuItem ShowToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem ExitToolStripMenuItem;
        private System.Windows.Forms.NotifyIcon mainNotifyIcon;
        private System.Windows.Forms.ToolStripButton HelpToolStripButton;
        private System.Windows.Forms.ToolStripButton AirlineToolStripButton;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private System.Windows.Forms.ToolStripButton IpToolStripButton;
        private System.Windows.Forms.ToolStripButton ZipCodeToolStripButton;
        private System.Windows.Forms.ToolStripButton TrainTimeToolStripButton;
        private System.Windows.Forms.WebBrowser myWebBrowser;
        private System.Windows.Forms.Panel mainPanel;
        private System.Windows.Forms.ToolStripButton RegisterToolStripButton;
    }
}
