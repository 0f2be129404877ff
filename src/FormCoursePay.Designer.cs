namespace ZalneRia
{
    partial class FormCoursePay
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

        #region Windows 窗体设计器生成的代码

        /// <summary>
        /// 设计器支持所需的方法 - 不要修改
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.pbClose = new System.Windows.Forms.PictureBox();
            this.lblUserName = new System.Windows.Forms.Label();
            this.lblPay = new System.Windows.Forms.Label();
            this.pbWxpay = new System.Windows.Forms.PictureBox();
            this.pbAlipay = new System.Windows.Forms.PictureBox();
            this.lblUserNameText = new System.Windows.Forms.Label();
            this.pbPayImg = new System.Windows.Forms.PictureBox();
            this.pbCourseImage = new System.Windows.Forms.PictureBox();
            this.lblCourseName = new System.Windows.Forms.Label();
            this.lblPrice = new System.Windows.Forms.Label();
            this.lblPriceText = new System.Windows.Forms.Label();
            this.timer1 = new System.Windows.Forms.Timer(this.components);
            this.lblMsg = new System.Windows.Forms.Label();
            this.pbEditionName = new System.Windows.Forms.PictureBox();
            this.pbPayImg2 = new System.Windows.Forms.PictureBox();
            ((System.ComponentModel.ISupportInitialize)(this.pbClose)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbWxpay)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbAlipay)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbPayImg)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbCourseImage)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbEditionName)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbPayImg2)).BeginInit();
            this.SuspendLayout();
            // 
            // pbClose
            // 
            this.pbClose.BackColor = System.Drawing.Color.Transparent;
            this.pbClose.BackgroundImage = global::ZalneRia.Properties.Resources.close_off;
            this.pbClose.Location = new System.Drawing.Point(420, 8);
            this.pbClose.Margin = new System.Windows.Forms.Padding(3, 5, 3, 5);
            this.pbClose.Name = "pbClose";
            this.pbClose.Size = new System.Drawing.Size(30, 30);
            this.pbClose.TabIndex = 1;
            this.pbClose.TabStop = false;
            this.pbClose.Click += new System.EventHandler(this.pbClose_Click);
            this.pbClose.MouseEnter += new System.EventHandler(this.pbClose_MouseEnter);
            this.pbClose.MouseLeave += new System.EventHandler(this.pbClose_MouseLeave);
            // 
            // lblUserName
            // 
            this.lblUserName.AutoSize = true;
            this.lblUserName.BackColor = System.Drawing.Color.Transparent;
            this.lblUserName.Font = new System.Drawing.Font("微软雅黑", 13.5F);
            this.lblUserName.Location = new System.Drawing.Point(28, 80);
            this.lblUserName.Name = "lblUserName";
            this.lblUserName.Size = new System.Drawing.Size(64, 24);
            this.lblUserName.TabIndex = 2;
            this.lblUserName.Text = "账号：";
            // 
            // lblPay
            // 
            this.lblPay.AutoSize = true;
            this.lblPay.BackColor = System.Drawing.Color.Transparent;
            this.lblPay.Font = new System.Drawing.Font("微软雅黑", 13.5F);
            this.lblPay.Location = new System.Drawing.Point(25, 316);
            this.lblPay.Name = "lblPay";
            this.lblPay.Size = new System.Drawing.Size(100, 24);
            this.lblPay.TabIndex = 3;
            this.lblPay.Text = "支付方式：";
            // 
            // pbWxpay
            // 
            this.pbWxpay.BackColor = System.Drawing.Color.Transparent;
            this.pbWxpay.BackgroundImage = global::ZalneRia.Properties.Resources.wechatpay_on;
            this.pbWxpay.Location = new System.Drawing.Point(120, 312);
            this.pbWxpay.Name = "pbWxpay";
            this.pbWxpay.Size = new System.Drawing.Size(144, 39);
            this.pbWxpay.TabIndex = 4;
            this.pbWxpay.TabStop = false;
            this.pbWxpay.Click += new System.EventHandler(this.pbWxpay_Click);
            this.pbWxpay.MouseEnter += new System.EventHandler(this.pbWxpay_MouseEnter);
            this.pbWxpay.MouseLeave += new System.EventHandler(this.pbWxpay_MouseLeave);
            // 
            // pbAlipay
            // 
            this.pbAlipay.BackColor = System.Drawing.Color.Transparent;
            this.pbAlipay.BackgroundImage = global::ZalneRia.Properties.Resources.alipay_off;
            this.pbAlipay.Location = new System.Drawing.Point(275, 312);
            this.pbAlipay.Name = "pbAlipay";
            this.pbAlipay.Size = new System.Drawing.Size(161, 39);
            this.pbAlipay.TabIndex = 5;
            this.pbAlipay.TabStop = false;
            this.pbAlipay.Click += new System.EventHandler(this.pbAlipay_Click);
            this.pbAlipay.MouseEnter += new System.EventHandler(this.pbAlipay_MouseEnter);
            this.pbAlipay.MouseLeave += new System.EventHandler(this.pbAlipay_MouseLeave);
            // 
            // lblUserNameText
            // 
            this.lblUserNameText.AutoSize = true;
            this.lblUserNameText.BackColor = System.Drawing.Color.Transparent;
            this.lblUserNameText.Font = new System.Drawing.Font("微软雅黑", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lblUserNameText.Location = new System.Drawing.Point(85, 80);
            this.lblUserNameText.Name = "lblUserNameText";
            this.lblUserNameText.Size = new System.Drawing.Size(74, 26);
            this.lblUserNameText.TabIndex = 6;
            this.lblUserNameText.Text = "testuser";
            // 
            // pbPayImg
            // 
            this.pbPayImg.BackColor = System.Drawing.Color.Transparent;
            this.pbPayImg.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.pbPayImg.Location = new System.Drawing.Point(190, 385);
            this.pbPayImg.Name = "pbPayImg";
            this.pbPayImg.Size = new System.Drawing.Size(117, 117);
            this.pbPayImg.TabIndex = 7;
            this.pbPayImg.TabStop = false;
            this.pbPayImg.Click += new System.EventHandler(this.pbPayImg_Click);
            // 
            // pbCourseImage
            // 
            this.pbCourseImage.BackColor = System.Drawing.Color.Transparent;
            this.pbCourseImage.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.pbCourseImage.Location = new System.Drawing.Point(32, 133);
            this.pbCourseImage.Name = "pbCourseImage";
            this.pbCourseImage.Size = new System.Drawing.Size(125, 143);
            this.pbCourseImage.TabIndex = 8;
            this.pbCourseImage.TabStop = false;
            // 
            // lblCourseName
            // 
            this.lblCourseName.AutoSize = true;
            this.lblCourseName.BackColor = System.Drawing.Color.Transparent;
            this.lblCourseName.Font = new System.Drawing.Font("微软雅黑", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lblCourseName.Location = new System.Drawing.Point(181, 143);
            this.lblCourseName.Name = "lblCourseName";
            this.lblCourseName.Size = new System.Drawing.Size(211, 26);
            this.lblCourseName.TabIndex = 9;
            this.lblCourseName.Text = "语文一年级上册*精装版";
            // 
            // lblPrice
            // 
            this.lblPrice.AutoSize = true;
            this.lblPrice.BackColor = System.Drawing.Color.Transparent;
            this.lblPrice.Font = new System.Drawing.Font("微软雅黑", 13.5F);
            this.lblPrice.Location = new System.Drawing.Point(181, 256);
            this.lblPrice.Name = "lblPrice";
            this.lblPrice.Size = new System.Drawing.Size(64, 24);
            this.lblPrice.TabIndex = 10;
            this.lblPrice.Text = "金额：";
            // 
            // lblPriceText
            // 
            this.lblPriceText.AutoSize = true;
            this.lblPriceText.BackColor = System.Drawing.Color.Transparent;
            this.lblPriceText.Font = new System.Drawing.Font("微软雅黑", 13.5F);
            this.lblPriceText.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(238)))), ((int)(((byte)(71)))), ((int)(((byte)(79)))));
            this.lblPriceText.Location = new System.Drawing.Point(239, 256);
            this.lblPriceText.Name = "lblPriceText";
            this.lblPriceText.Size = new System.Drawing.Size(32, 24);
            this.lblPriceText.TabIndex = 11;
            this.lblPriceText.Text = "69";
            // 
            // timer1
            // 
            this.timer1.Interval = 1000;
            this.timer1.Tick += new System.EventHandler(this.timer1_Tick);
            // 
            // lblMsg
            // 
            this.lblMsg.AutoSize = true;
            this.lblMsg.BackColor = System.Drawing.Color.Transparent;
            this.lblMsg.Font = new System.Drawing.Font("微软雅黑", 13.5F);
            this.lblMsg.Location = new System.Drawing.Point(160, 510);
            this.lblMsg.Name = "lblMsg";
            this.lblMsg.Size = new System.Drawing.Size(172, 24);
            this.lblMsg.TabIndex = 12;
            this.lblMsg.Text = "使用微信扫一扫支付";
            // 
            // pbEditionName
            // 
            this.pbEditionName.BackColor = System.Drawing.Color.Transparent;
            this.pbEditionName.BackgroundImage = global::ZalneRia.Properties.Resources.edition1;
            this.pbEditionName.Location = new System.Drawing.Point(185, 183);
            this.pbEditionName.Name = "pbEditionName";
            this.pbEditionName.Size = new System.Drawing.Size(68, 24);
            this.pbEditionName.TabIndex = 13;
            this.pbEditionName.TabStop = false;
            // 
            // pbPayImg2
            // 
            this.pbPayImg2.BackColor = System.Drawing.Color.Transparent;
            this.pbPayImg2.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.pbPayImg2.Location = new System.Drawing.Point(190, 385);
            this.pbPayImg2.Name = "pbPayImg2";
            this.pbPayImg2.Size = new System.Drawing.Size(117, 117);
            this.pbPayImg2.TabIndex = 14;
            this.pbPayImg2.TabStop = false;
            this.pbPayImg2.Click += new System.EventHandler(this.pbPayImg2_Click);
            // 
            // FormCoursePay
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 20F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackgroundImage = global::ZalneRia.Properties.Resources.pay_bg;
            this.ClientSize = new System.Drawing.Size(463, 550);
            this.Controls.Add(this.pbPayImg2);
            this.Controls.Add(this.pbEditionName);
            this.Controls.Add(this.lblMsg);
            this.Controls.Add(this.lblPriceText);
            this.Controls.Add(this.lblPrice);
            this.Controls.Add(this.lblCourseName);
            this.Controls.Add(this.pbCourseImage);
            this.Controls.Add(this.pbPayImg);
            this.Controls.Add(this.lblUserNameText);
            this.Controls.Add(this.pbAlipay);
            this.Controls.Add(this.pbWxpay);
            this.Controls.Add(this.lblPay);
            this.Controls.Add(this.lblUserName);
            this.Controls.Add(this.pbClose);
            this.Font = new System.Drawing.Font("微软雅黑", 10.5F);
            this.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(102)))), ((int)(((byte)(102)))), ((int)(((byte)(102)))));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Margin = new System.Windows.Forms.Padding(3, 5, 3, 5);
            this.Name = "FormCoursePay";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "支付中心";
            this.Load += new System.EventHandler(this.FormCoursePay_Load);
            this.Paint += new System.Windows.Forms.PaintEventHandler(this.FormCoursePay_Paint);
            this.MouseDown += new System.Windows.Forms.MouseEventHandler(this.FormCoursePay_MouseDown);
            this.MouseMove += new System.Windows.Forms.MouseEventHandler(this.FormCoursePay_MouseMove);
            this.MouseUp += new System.Windows.Forms.MouseEventHandler(this.FormCoursePay_MouseUp);
            ((System.ComponentModel.ISupportInitialize)(this.pbClose)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbWxpay)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbAlipay)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbPayImg)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbCourseImage)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbEditionName)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbPayImg2)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.PictureBox pbClose;
        private System.Windows.Forms.Label lblUserName;
        private System.Windows.Forms.Label lblPay;
        private System.Windows.Forms.PictureBox pbWxpay;
        private System.Windows.Forms.PictureBox pbAlipay;
        private System.Windows.Forms.Label lblUserNameText;
        private System.Windows.Forms.PictureBox pbPayImg;
        private System.Windows.Forms.PictureBox pbCourseImage;
        private System.Windows.Forms.Label lblCourseName;
        private System.Windows.Forms.Label lblPrice;
        private System.Windows.Forms.Label lblPriceText;
        private System.Windows.Forms.Timer timer1;
        private System.Windows.Forms.Label lblMsg;
        private System.Windows.Forms.PictureBox pbEditionName;
        private System.Windows.Forms.PictureBox pbPayImg2;
    }
}
