namespace ZalneRia
{
    partial class UserRightControl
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
            this.panelRight = new System.Windows.Forms.Panel();
            this.SuspendLayout();
            // 
            // panelRight
            // 
            this.panelRight.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.panelRight.Location = new System.Drawing.Point(0, 0);
            this.panelRight.Name = "panelRight";
            this.panelRight.Size = new System.Drawing.Size(189, 517);
            this.panelRight.TabIndex = 0;
            this.panelRight.SizeChanged += new System.EventHandler(this.panelRight_SizeChanged);
            // 
            // UserRightControl
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackColor = System.Drawing.Color.White;
            this.Controls.Add(this.panelRight);
            this.Name = "UserRightControl";
            this.Size = new System.Drawing.Size(189, 517);
            this.Load += new System.EventHandler(this.UserRightControl_Load);
            this.ResumeLayout(false);

        }

        private System.Windows.Forms.Panel panelRight;
    }
}
