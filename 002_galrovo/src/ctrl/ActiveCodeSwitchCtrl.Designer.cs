namespace galrovo.ctrl
{
    partial class ActiveCodeSwitchCtrl
    {
        /// <summary>
        /// 必需的设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// 清理所有正在使用的资源。
        /// </summary>
        /// <param name="disposing">如果应释放托管资源，为 true；否则为 false。</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region 组件设计器生成的代码

        /// <summary>
        /// 设计器支持所需的方法 - 不要修改
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            this.txtActiveCode = new System.Windows.Forms.TextBox();
            this.lblVipLogin = new System.Windows.Forms.Label();
            this.SuspendLayout();
            // 
            // txtActiveCode
            // 
            this.txtActiveCode.Location = new System.Drawing.Point(4, 8);
            this.txtActiveCode.MaxLength = 64;
            this.txtActiveCode.Name = "txtActiveCode";
            this.txtActiveCode.Size = new System.Drawing.Size(126, 21);
            this.txtActiveCode.TabIndex = 0;
            // 
            // lblVipLogin
            // 
            this.lblVipLogin.AutoSize = true;
            this.lblVipLogin.BackColor = System.Drawing.Color.Transparent;
            this.lblVipLogin.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lblVipLogin.Font = new System.Drawing.Font("黑体", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lblVipLogin.ForeColor = System.Drawing.Color.White;
            this.lblVipLogin.Location = new System.Drawing.Point(34, 40);
            this.lblVipLogin.Name = "lblVipLogin";
            this.lblVipLogin.Size = new System.Drawing.Size(64, 16);
            this.lblVipLogin.TabIndex = 1;
            this.lblVipLogin.Text = "VIP登录";
            // 
            // ActiveCodeSwitchCtrl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.lblVipLogin);
            this.Controls.Add(this.txtActiveCode);
            this.Name = "ActiveCodeSwitchCtrl";
            this.Size = new System.Drawing.Size(134, 66);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        public System.Windows.Forms.TextBox txtActiveCode;
        public System.Windows.Forms.Label lblVipLogin;
    }
}
