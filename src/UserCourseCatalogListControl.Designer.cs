namespace ZalneRia
{
    partial class UserCourseCatalogListControl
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
            this.SuspendLayout();
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackColor = System.Drawing.Color.Transparent;
            this.Font = new System.Drawing.Font("微软雅黑", 10.5F);
            this.Margin = new System.Windows.Forms.Padding(3, 5, 3, 5);
            this.Name = "UserCourseCatalogListControl";
            this.Size = new System.Drawing.Size(650, 487);
            this.Load += new System.EventHandler(this.UserCourseCatalogListControl_Load);
            this.MouseEnter += new System.EventHandler(this.UserCourseCatalogListControl_MouseEnter);
            this.ResumeLayout(false);
        }
    }
}
