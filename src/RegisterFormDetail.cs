/*
 * Dialog that shows this machine's code and accepts a registration code typed against it. On a
 * match it stores the code through the shared controller, sets the shared changed flag for the
 * opener to read after the dialog closes, and closes. Otherwise it shows a red error label.
 */
using System;
using System.Windows.Forms;

namespace WindowServiceApp
{
    /// <summary>
    /// 注册窗体：显示本机机器码，输入注册码后注册
    /// </summary>
    public class RegisterFormDetail : System.Windows.Forms.Form
    {
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public RegisterFormDetail()
        {
            // The text box only exists after InitializeComponent, so the machine code is filled in
            // afterwards.
            InitializeComponent();
            //获取机器码
            this.txtSerialNumber.Text = new Command().GetSerialNumber();
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private void btnRegister_Click(object sender, EventArgs e)
        {
            string vRegCode = this.txtRegisterCode.Text.Trim();
            // An empty entry returns without showing the error label.
            if (vRegCode == "")
            {
                return;
            }
            // The code is accepted in the form CompareDateTime checks at a start: the machine code
            // with a kind marker inserted before its last two characters.
            string vCodeHost = this.txtSerialNumber.Text;
            foreach (string vRegisterKind in new string[] { Config.V_REGISTER_ED_C, Config.V_REGISTER_ES_C, Config.V_REGISTER_ZW_C, Config.V_REGISTER_ER_C })
            {
                // Example: machine code 001122334455 with marker b gives 0011223344b55. A machine
                // code shorter than two characters, such as an empty one, matches nothing, so
                // every entry is rejected.
                if (vCodeHost.Length >= 2 && vRegCode == vCodeHost.Insert(vCodeHost.Length - 2, vRegisterKind))
                {
                    // Storing comes before the flag and the close, so the flag is set only once
                    // the store call has returned.
                    ControlClass.GetInstance().UpdateRegisterSerialNumberDetail(vRegCode);
                    ModelClass.GetInstance().IsDataChanged = true;
                    this.Close();
                    return;
                }
            }
            this.lblMessage.Visible = true;
        }

        #region Windows 窗体设计器生成的代码
        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.Label lblSerialNumber;
        private System.Windows.Forms.TextBox txtSerialNumber;
        private System.Windows.Forms.Label lblRegisterCode;
        private System.Windows.Forms.TextBox txtRegisterCode;
        private System.Windows.Forms.Button btnRegister;
        private System.Windows.Forms.Label lblMessage;

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private void InitializeComponent()
        {
            this.lblSerialNumber = new System.Windows.Forms.Label();
            this.txtSerialNumber = new System.Windows.Forms.TextBox();
            this.lblRegisterCode = new System.Windows.Forms.Label();
            this.txtRegisterCode = new System.Windows.Forms.TextBox();
            this.btnRegister = new System.Windows.Forms.Button();
            this.lblMessage = new System.Windows.Forms.Label();
            this.SuspendLayout();
            // 
            // lblSerialNumber
            // 
            this.lblSerialNumber.AutoSize = true;
            this.lblSerialNumber.Location = new System.Drawing.Point(20, 24);
            this.lblSerialNumber.Name = "lblSerialNumber";
            this.lblSerialNumber.Text = "机器码：";
            // 
            // txtSerialNumber
            // 
            this.txtSerialNumber.Location = new System.Drawing.Point(80, 20);
            this.txtSerialNumber.Name = "txtSerialNumber";
            this.txtSerialNumber.ReadOnly = true;
            this.txtSerialNumber.Size = new System.Drawing.Size(200, 21);
            this.txtSerialNumber.TabIndex = 0;
            // 
            // lblRegisterCode
            // 
            this.lblRegisterCode.AutoSize = true;
            this.lblRegisterCode.Location = new System.Drawing.Point(20, 58);
            this.lblRegisterCode.Name = "lblRegisterCode";
            this.lblRegisterCode.Text = "注册码：";
            // 
            // txtRegisterCode
            // 
            this.txtRegisterCode.Location = new System.Drawing.Point(80, 54);
            this.txtRegisterCode.MaxLength = 20;
            this.txtRegisterCode.Name = "txtRegisterCode";
            this.txtRegisterCode.Size = new System.Drawing.Size(200, 21);
            this.txtRegisterCode.TabIndex = 1;
            // 
            // btnRegister
            // 
            this.btnRegister.Location = new System.Drawing.Point(212, 88);
            this.btnRegister.Name = "btnRegister";
            this.btnRegister.Size = new System.Drawing.Size(68, 26);
            this.btnRegister.TabIndex = 2;
            this.btnRegister.Text = "注册";
            this.btnRegister.UseVisualStyleBackColor = true;
            this.btnRegister.Click += new System.EventHandler(this.btnRegister_Click);
            // 
            // lblMessage
            // 
            this.lblMessage.AutoSize = true;
            this.lblMessage.ForeColor = System.Drawing.Color.Red;
            this.lblMessage.Location = new System.Drawing.Point(20, 94);
            this.lblMessage.Name = "lblMessage";
            this.lblMessage.Text = "注册码不正确！";
            this.lblMessage.Visible = false;
            // 
            // RegisterFormDetail
            // 
            this.AcceptButton = this.btnRegister;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(304, 130);
            this.Controls.Add(this.lblSerialNumber);
            this.Controls.Add(this.txtSerialNumber);
            this.Controls.Add(this.lblRegisterCode);
            this.Controls.Add(this.txtRegisterCode);
            this.Controls.Add(this.btnRegister);
            this.Controls.Add(this.lblMessage);
            this.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "RegisterFormDetail";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "注册";
            this.ResumeLayout(false);
            this.PerformLayout();
        }
        #endregion
    }
}
