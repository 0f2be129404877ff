/*
 * A borderless 450 by 200 dialog lets the user pick one of three resources with radio buttons,
 * then confirm or cancel. Each radio handler writes its key, "cd1" to "cd3", into the static
 * CDIndex, so the choice can still be read after the form is closed. The confirm label sets
 * DialogResult to OK before closing, while the cancel label and the close picture only call Close.
 * Hover handlers swap button images, and the form's own mouse handlers let it be dragged because
 * it has no title bar.
 */
using System;
using System.Windows.Forms;
using System.ComponentModel;
using System.Drawing;

namespace ZalneRia
{
    /// <summary>
    /// 三资源选择消息提示窗口类
    /// </summary>
    public class FormMessageTo2 : Form
    {
        /// <summary>
        /// Static, so one value is shared by every instance and outlives the form. It holds the key
        /// of the last radio button whose checked state changed.
        /// </summary>
        public static string CDIndex = "cd1";
        /// <summary>
        /// Selects the image set in every hover handler; 1 takes the first branch each time.
        /// </summary>
        private int type = 1;

        public FormMessageTo2()
        {
            // Reset before InitializeComponent because rbCd1 is marked checked there before its
            // CheckedChanged handler is attached, so no event sets the value. Without this, a key
            // left by an earlier dialog would disagree with the checked rbCd1.
            CDIndex = "cd1";
            InitializeComponent();
        }

        /// <summary>
        /// Only a left click closes; other buttons are ignored. DialogResult is not set here.
        /// </summary>
        private void pbExit_Click(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Left)
            {
                this.Close();
            }
        }

        /// <summary>
        /// MouseLeave restores the matching resting image, so the branches stay paired: fExitEnter
        /// with fExit, fExit2Enter with fExit2.
        /// </summary>
        private void pbExit_MouseEnter(object sender, EventArgs e)
        {
            if (type == 1)
            {
                this.pbExit.BackgroundImage = ZalneRia.Properties.Resources.fExitEnter;
            }
            else
            {
                this.pbExit.BackgroundImage = ZalneRia.Properties.Resources.fExit2Enter;
            }
        }
        private void pbExit_MouseLeave(object sender, EventArgs e)
        {
            if (type == 1)
            {
                this.pbExit.BackgroundImage = ZalneRia.Properties.Resources.fExit;
            }
            else
            {
                this.pbExit.BackgroundImage = ZalneRia.Properties.Resources.fExit2;
            }
        }

        /// <summary>
        /// Picks the hover image by text length. Text of at most two characters, such as the
        /// default "确定" (length 2), gets the narrow delBtn image; longer text gets the wider
        /// openCourse image. The pairing must match lblOK_MouseLeave so the label returns to its
        /// resting image.
        /// </summary>
        private void lblOK_MouseEnter(object sender, EventArgs e)
        {
            if (type == 1)
            {
                if (lblOK.Text.Length <= 2)
                {
                    lblOK.Image = ZalneRia.Properties.Resources.delBtn_on2;
                }
                else
                {
                    lblOK.Image = ZalneRia.Properties.Resources.openCourse2Enter;
                }
            }
            else
            {
                if (lblOK.Text.Length <= 2)
                {
                    lblOK.Image = ZalneRia.Properties.Resources.delBtn_on;
                }
                else
                {
                    lblOK.Image = ZalneRia.Properties.Resources.openCourse_on;
                }
            }

        }
        /// <summary>
        /// For type 1 and two-character text this restores delBtn2, the same image
        /// InitializeComponent assigns.
        /// </summary>
        private void lblOK_MouseLeave(object sender, EventArgs e)
        {
            if (type == 1)
            {
                if (lblOK.Text.Length <= 2)
                {
                    lblOK.Image = ZalneRia.Properties.Resources.delBtn2;
                }
                else
                {
                    lblOK.Image = ZalneRia.Properties.Resources.openCourse2;
                }
            }
            else
            {
                if (lblOK.Text.Length <= 2)
                {
                    lblOK.Image = ZalneRia.Properties.Resources.delBtn;
                }
                else
                {
                    lblOK.Image = ZalneRia.Properties.Resources.openCourse;
                }
            }

        }
        /// <summary>
        /// Setting DialogResult to OK before Close is what separates confirmation from the other
        /// two ways of closing.
        /// </summary>
        private void lblOK_Click(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Left)
            {
                this.DialogResult = DialogResult.OK;
                this.Close();
            }
        }

        /// <summary>
        /// Same length rule as lblOK: "取消" has two characters, so with type 1 it hovers as
        /// delBtn_on2.
        /// </summary>
        private void lblExit_MouseEnter(object sender, EventArgs e)
        {
            if (type == 1)
            {
                if (lblExit.Text.Length <= 2)
                {
                    lblExit.Image = ZalneRia.Properties.Resources.delBtn_on2;
                }
                else
                {
                    lblExit.Image = ZalneRia.Properties.Resources.openCourse2Enter;
                }
            }
            else
            {
                if (lblExit.Text.Length <= 2)
                {
                    lblExit.Image = ZalneRia.Properties.Resources.delBtn_on;
                }
                else
                {
                    lblExit.Image = ZalneRia.Properties.Resources.openCourse_on;
                }
            }
        }

        private void lblExit_MouseLeave(object sender, EventArgs e)
        {
            if (type == 1)
            {
                if (lblExit.Text.Length <= 2)
                {
                    lblExit.Image = ZalneRia.Properties.Resources.delBtn2;
                }
                else
                {
                    lblExit.Image = ZalneRia.Properties.Resources.openCourse2;
                }
            }
            else
            {
                if (lblExit.Text.Length <= 2)
                {
                    lblExit.Image = ZalneRia.Properties.Resources.delBtn;
                }
                else
                {
                    lblExit.Image = ZalneRia.Properties.Resources.openCourse;
                }
            }
        }
        /// <summary>
        /// Closes on left click without setting DialogResult and without touching CDIndex.
        /// </summary>
        private void lblExit_Click(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Left)
            {
                this.Close();
            }
        }
        /* 窗体拖动事件*/
        private Point p;
        /// <summary>
        /// Records the press point in client coordinates; only the left button starts a drag.
        /// </summary>
        private void FormMessageTo2_MouseDown(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Left)
            {
                p = e.Location;
            }
        }

        /// <summary>
        /// Moves the form by how far the cursor is from the press point. Pressed at (50, 20) and
        /// now at (58, 23), the form shifts 8 right and 3 down. Because the form moves under the
        /// cursor, the client position comes back near p, so p stays fixed for the whole drag.
        /// </summary>
        private void FormMessageTo2_MouseMove(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Left)
            {
                this.Left += e.X - p.X;
                this.Top += e.Y - p.Y;
            }
        }

        private void FormMessageTo2_MouseUp(object sender, MouseEventArgs e)
        {
            // Applies any offset left over after the last MouseMove of a left-button drag.
            if (e.Button == MouseButtons.Left)
            {
                this.Left += e.X - p.X;
                this.Top += e.Y - p.Y;
            }
        }

        /// <summary>
        /// Runs whenever rbCd1's checked state changes in either direction; it writes its key
        /// without reading Checked.
        /// </summary>
        private void rbCd1_CheckedChanged(object sender, EventArgs e)
        {
            CDIndex = "cd1";
        }

        private void rbCd2_CheckedChanged(object sender, EventArgs e)
        {
            CDIndex = "cd2";
        }

        private void rbCd3_CheckedChanged(object sender, EventArgs e)
        {
            CDIndex = "cd3";
        }

        #region 设计器代码
        private IContainer components = null;
        /// <summary>
        /// Disposes the components container only when called with disposing true and the container
        /// exists. It stays null in this class, so base.Dispose is what releases the controls.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        private PictureBox pbExit;
        private Label lblMessage;
        private Label lblOK;
        private Label lblExit;
        private RadioButton rbCd1;
        private RadioButton rbCd2;
        private RadioButton rbCd3;

        /// <summary>
        /// Builds the controls inside a suspended layout: the close picture at (410, 5), the
        /// message, three radio buttons 77 pixels apart at y 100 (x 140, 217, 294), and the two
        /// labels at y 150. Each handler is attached after its control's properties, so setting
        /// rbCd1.Checked raises no event. TransparencyKey equal to SystemColors.Control makes
        /// pixels of that color see-through.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormMessageTo2));
            this.pbExit = new PictureBox();
            this.lblMessage = new Label();
            this.lblOK = new Label();
            this.lblExit = new Label();
            this.rbCd1 = new RadioButton();
            this.rbCd2 = new RadioButton();
            this.rbCd3 = new RadioButton();
            ((System.ComponentModel.ISupportInitialize)(this.pbExit)).BeginInit();
            this.SuspendLayout();
            this.pbExit.BackColor = Color.Transparent;
            this.pbExit.BackgroundImage = ZalneRia.Properties.Resources.fExit;
            this.pbExit.Cursor = Cursors.Hand;
            this.pbExit.Location = new Point(410, 5);
            this.pbExit.Name = "pbExit";
            this.pbExit.Size = new Size(27, 27);
            this.pbExit.TabIndex = 1;
            this.pbExit.TabStop = false;
            this.pbExit.MouseClick += new System.Windows.Forms.MouseEventHandler(this.pbExit_Click);
            this.pbExit.MouseEnter += new System.EventHandler(this.pbExit_MouseEnter);
            this.pbExit.MouseLeave += new System.EventHandler(this.pbExit_MouseLeave);
            this.lblMessage.AutoSize = true;
            this.lblMessage.BackColor = Color.Transparent;
            this.lblMessage.Font = new Font("微软雅黑", 10.5F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            this.lblMessage.ForeColor = Color.FromArgb(((int)(((byte)(244)))), ((int)(((byte)(117)))), ((int)(((byte)(22)))));
            this.lblMessage.Location = new Point(171, 60);
            this.lblMessage.Name = "lblMessage";
            this.lblMessage.Size = new Size(107, 20);
            this.lblMessage.TabIndex = 2;
            this.lblMessage.Text = "请选择播放内容";
            this.lblOK.AutoSize = true;
            this.lblOK.BackColor = Color.Transparent;
            this.lblOK.Cursor = Cursors.Hand;
            this.lblOK.ForeColor = Color.White;
            this.lblOK.Image = ZalneRia.Properties.Resources.delBtn2;
            this.lblOK.Location = new Point(153, 150);
            this.lblOK.Name = "lblOK";
            this.lblOK.Padding = new Padding(21, 7, 21, 7);
            this.lblOK.Size = new Size(71, 26);
            this.lblOK.TabIndex = 5;
            this.lblOK.Text = "确定";
            this.lblOK.MouseClick += new System.Windows.Forms.MouseEventHandler(this.lblOK_Click);
            this.lblOK.MouseEnter += new System.EventHandler(this.lblOK_MouseEnter);
            this.lblOK.MouseLeave += new System.EventHandler(this.lblOK_MouseLeave);
            this.lblExit.AutoSize = true;
            this.lblExit.BackColor = Color.Transparent;
            this.lblExit.Cursor = Cursors.Hand;
            this.lblExit.ForeColor = Color.White;
            this.lblExit.Image = ZalneRia.Properties.Resources.delBtn2;
            this.lblExit.Location = new Point(230, 150);
            this.lblExit.Name = "lblExit";
            this.lblExit.Padding = new Padding(21, 7, 21, 7);
            this.lblExit.Size = new Size(71, 26);
            this.lblExit.TabIndex = 6;
            this.lblExit.Text = "取消";
            this.lblExit.MouseClick += new System.Windows.Forms.MouseEventHandler(this.lblExit_Click);
            this.lblExit.MouseEnter += new System.EventHandler(this.lblExit_MouseEnter);
            this.lblExit.MouseLeave += new System.EventHandler(this.lblExit_MouseLeave);

            this.rbCd1.AutoSize = true;
            this.rbCd1.BackColor = Color.Transparent;
            this.rbCd1.Checked = true;
            this.rbCd1.Font = new Font("微软雅黑", 10.5F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            this.rbCd1.ForeColor = Color.FromArgb(((int)(((byte)(133)))), ((int)(((byte)(133)))), ((int)(((byte)(133)))));
            this.rbCd1.Location = new Point(140, 100);
            this.rbCd1.Name = "rbCd1";
            this.rbCd1.Size = new Size(63, 24);
            this.rbCd1.TabIndex = 7;
            this.rbCd1.TabStop = true;
            this.rbCd1.Text = "资源1";
            this.rbCd1.UseVisualStyleBackColor = false;
            this.rbCd1.CheckedChanged += new System.EventHandler(this.rbCd1_CheckedChanged);

            this.rbCd2.AutoSize = true;
            this.rbCd2.BackColor = Color.Transparent;
            this.rbCd2.Font = new Font("微软雅黑", 10.5F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            this.rbCd2.ForeColor = Color.FromArgb(((int)(((byte)(133)))), ((int)(((byte)(133)))), ((int)(((byte)(133)))));
            this.rbCd2.Location = new Point(217, 100);
            this.rbCd2.Name = "rbCd2";
            this.rbCd2.Size = new Size(63, 24);
            this.rbCd2.TabIndex = 8;
            this.rbCd2.Text = "资源2";
            this.rbCd2.UseVisualStyleBackColor = false;
            this.rbCd2.CheckedChanged += new System.EventHandler(this.rbCd2_CheckedChanged);

            this.rbCd3.AutoSize = true;
            this.rbCd3.BackColor = Color.Transparent;
            this.rbCd3.Font = new Font("微软雅黑", 10.5F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            this.rbCd3.ForeColor = Color.FromArgb(((int)(((byte)(133)))), ((int)(((byte)(133)))), ((int)(((byte)(133)))));
            this.rbCd3.Location = new Point(294, 100);
            this.rbCd3.Name = "rbCd3";
            this.rbCd3.Size = new Size(63, 24);
            this.rbCd3.TabIndex = 9;
            this.rbCd3.Text = "资源3";
            this.rbCd3.UseVisualStyleBackColor = false;
            this.rbCd3.CheckedChanged += new System.EventHandler(this.rbCd3_CheckedChanged);

            //
            // FormMessageTo2
            //
            this.AutoScaleDimensions = new SizeF(6F, 12F);
            this.AutoScaleMode = AutoScaleMode.None;
            this.BackgroundImage = ZalneRia.Properties.Resources.formMessage;
            this.ClientSize = new Size(450, 200);
            this.Controls.Add(this.rbCd3);
            this.Controls.Add(this.rbCd2);
            this.Controls.Add(this.rbCd1);
            this.Controls.Add(this.lblExit);
            this.Controls.Add(this.lblOK);
            this.Controls.Add(this.lblMessage);
            this.Controls.Add(this.pbExit);
            this.ForeColor = SystemColors.ControlText;
            this.FormBorderStyle = FormBorderStyle.None;
            this.Icon = ((Icon)(resources.GetObject("$this.Icon")));
            this.Name = "FormMessageTo2";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "信息提示";
            this.TransparencyKey = SystemColors.Control;
            this.MouseDown += new MouseEventHandler(this.FormMessageTo2_MouseDown);
            this.MouseMove += new MouseEventHandler(this.FormMessageTo2_MouseMove);
            this.MouseUp += new MouseEventHandler(this.FormMessageTo2_MouseUp);
            ((System.ComponentModel.ISupportInitialize)(this.pbExit)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion
    }
}
