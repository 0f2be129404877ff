namespace ZalneRia
{
    partial class FormCourse5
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormCourse5));
            this.pbSelTab2 = new System.Windows.Forms.PictureBox();
            this.pbSelTab1 = new System.Windows.Forms.PictureBox();
            this.pbExit = new System.Windows.Forms.PictureBox();
            this.pbCourseName = new System.Windows.Forms.PictureBox();
            this.sfdFile = new System.Windows.Forms.SaveFileDialog();
            this.panelShow = new System.Windows.Forms.Panel();
            this.panelCourse = new System.Windows.Forms.Panel();
            this.pbqmc = new System.Windows.Forms.PictureBox();
            this.pbqmb = new System.Windows.Forms.PictureBox();
            this.pbqma = new System.Windows.Forms.PictureBox();
            this.pbqzc = new System.Windows.Forms.PictureBox();
            this.pbqzb = new System.Windows.Forms.PictureBox();
            this.pbqza = new System.Windows.Forms.PictureBox();
            this.pbd9b = new System.Windows.Forms.PictureBox();
            this.pbd9a = new System.Windows.Forms.PictureBox();
            this.pbd8b = new System.Windows.Forms.PictureBox();
            this.pbd8a = new System.Windows.Forms.PictureBox();
            this.pbd7b = new System.Windows.Forms.PictureBox();
            this.pbd7a = new System.Windows.Forms.PictureBox();
            this.pbd6b = new System.Windows.Forms.PictureBox();
            this.pbd6a = new System.Windows.Forms.PictureBox();
            this.pbd5b = new System.Windows.Forms.PictureBox();
            this.pbd5a = new System.Windows.Forms.PictureBox();
            this.pbd4b = new System.Windows.Forms.PictureBox();
            this.pbd4a = new System.Windows.Forms.PictureBox();
            this.pbd3b = new System.Windows.Forms.PictureBox();
            this.pbd3a = new System.Windows.Forms.PictureBox();
            this.pbd2b = new System.Windows.Forms.PictureBox();
            this.pbd2a = new System.Windows.Forms.PictureBox();
            this.pbd1b = new System.Windows.Forms.PictureBox();
            this.pbd1a = new System.Windows.Forms.PictureBox();
            this.lblqmc = new System.Windows.Forms.Label();
            this.lblqmb = new System.Windows.Forms.Label();
            this.lblqma = new System.Windows.Forms.Label();
            this.lblqzc = new System.Windows.Forms.Label();
            this.lblqzb = new System.Windows.Forms.Label();
            this.lblqza = new System.Windows.Forms.Label();
            this.lbld9b = new System.Windows.Forms.Label();
            this.lbld9a = new System.Windows.Forms.Label();
            this.lbld8b = new System.Windows.Forms.Label();
            this.lbld8a = new System.Windows.Forms.Label();
            this.lbld7b = new System.Windows.Forms.Label();
            this.lbld7a = new System.Windows.Forms.Label();
            this.lbld6b = new System.Windows.Forms.Label();
            this.lbld6a = new System.Windows.Forms.Label();
            this.lbld5b = new System.Windows.Forms.Label();
            this.lbld5a = new System.Windows.Forms.Label();
            this.lbld4b = new System.Windows.Forms.Label();
            this.lbld4a = new System.Windows.Forms.Label();
            this.lbld3b = new System.Windows.Forms.Label();
            this.lbld3a = new System.Windows.Forms.Label();
            this.lbld2b = new System.Windows.Forms.Label();
            this.lbld2a = new System.Windows.Forms.Label();
            this.lbld1b = new System.Windows.Forms.Label();
            this.lbld1a = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)(this.pbSelTab2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbSelTab1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbExit)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbCourseName)).BeginInit();
            this.panelShow.SuspendLayout();
            this.panelCourse.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pbqmc)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbqmb)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbqma)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbqzc)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbqzb)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbqza)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbd9b)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbd9a)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbd8b)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbd8a)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbd7b)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbd7a)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbd6b)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbd6a)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbd5b)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbd5a)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbd4b)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbd4a)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbd3b)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbd3a)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbd2b)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbd2a)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbd1b)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbd1a)).BeginInit();
            this.SuspendLayout();
            // 
            // pbSelTab2
            // 
            this.pbSelTab2.BackColor = System.Drawing.Color.Transparent;
            this.pbSelTab2.BackgroundImage = global::ZalneRia.Properties.Resources.shuxuev2;
            this.pbSelTab2.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pbSelTab2.Location = new System.Drawing.Point(107, 21);
            this.pbSelTab2.Name = "pbSelTab2";
            this.pbSelTab2.Size = new System.Drawing.Size(81, 28);
            this.pbSelTab2.TabIndex = 49;
            this.pbSelTab2.TabStop = false;
            this.pbSelTab2.MouseLeave += new System.EventHandler(this.pbSelTab2_MouseLeave);
            this.pbSelTab2.MouseClick += new System.Windows.Forms.MouseEventHandler(this.pbSelTab2_MouseClick);
            this.pbSelTab2.MouseEnter += new System.EventHandler(this.pbSelTab2_MouseEnter);
            // 
            // pbSelTab1
            // 
            this.pbSelTab1.BackColor = System.Drawing.Color.Transparent;
            this.pbSelTab1.BackgroundImage = global::ZalneRia.Properties.Resources.shuxuev1_on;
            this.pbSelTab1.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pbSelTab1.Location = new System.Drawing.Point(23, 21);
            this.pbSelTab1.Name = "pbSelTab1";
            this.pbSelTab1.Size = new System.Drawing.Size(70, 28);
            this.pbSelTab1.TabIndex = 48;
            this.pbSelTab1.TabStop = false;
            this.pbSelTab1.MouseLeave += new System.EventHandler(this.pbSelTab1_MouseLeave);
            this.pbSelTab1.MouseClick += new System.Windows.Forms.MouseEventHandler(this.pbSelTab1_MouseClick);
            this.pbSelTab1.MouseEnter += new System.EventHandler(this.pbSelTab1_MouseEnter);
            // 
            // pbExit
            // 
            this.pbExit.BackColor = System.Drawing.Color.Transparent;
            this.pbExit.BackgroundImage = global::ZalneRia.Properties.Resources.fExit;
            this.pbExit.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pbExit.Location = new System.Drawing.Point(472, 12);
            this.pbExit.Name = "pbExit";
            this.pbExit.Size = new System.Drawing.Size(27, 27);
            this.pbExit.TabIndex = 46;
            this.pbExit.TabStop = false;
            this.pbExit.MouseLeave += new System.EventHandler(this.pbExit_MouseLeave);
            this.pbExit.MouseClick += new System.Windows.Forms.MouseEventHandler(this.pbExit_MouseClick);
            this.pbExit.MouseEnter += new System.EventHandler(this.pbExit_MouseEnter);
            // 
            // pbCourseName
            // 
            this.pbCourseName.BackColor = System.Drawing.Color.Transparent;
            this.pbCourseName.Location = new System.Drawing.Point(69, 63);
            this.pbCourseName.Name = "pbCourseName";
            this.pbCourseName.Size = new System.Drawing.Size(230, 26);
            this.pbCourseName.TabIndex = 45;
            this.pbCourseName.TabStop = false;
            // 
            // panelShow
            // 
            this.panelShow.AutoScroll = true;
            this.panelShow.BackColor = System.Drawing.Color.White;
            this.panelShow.Controls.Add(this.panelCourse);
            this.panelShow.Location = new System.Drawing.Point(10, 95);
            this.panelShow.Name = "panelShow";
            this.panelShow.Size = new System.Drawing.Size(490, 391);
            this.panelShow.TabIndex = 50;
            // 
            // panelCourse
            // 
            this.panelCourse.BackgroundImage = global::ZalneRia.Properties.Resources.shuxueTab;
            this.panelCourse.Controls.Add(this.pbqmc);
            this.panelCourse.Controls.Add(this.pbqmb);
            this.panelCourse.Controls.Add(this.pbqma);
            this.panelCourse.Controls.Add(this.pbqzc);
            this.panelCourse.Controls.Add(this.pbqzb);
            this.panelCourse.Controls.Add(this.pbqza);
            this.panelCourse.Controls.Add(this.pbd9b);
            this.panelCourse.Controls.Add(this.pbd9a);
            this.panelCourse.Controls.Add(this.pbd8b);
            this.panelCourse.Controls.Add(this.pbd8a);
            this.panelCourse.Controls.Add(this.pbd7b);
            this.panelCourse.Controls.Add(this.pbd7a);
            this.panelCourse.Controls.Add(this.pbd6b);
            this.panelCourse.Controls.Add(this.pbd6a);
            this.panelCourse.Controls.Add(this.pbd5b);
            this.panelCourse.Controls.Add(this.pbd5a);
            this.panelCourse.Controls.Add(this.pbd4b);
            this.panelCourse.Controls.Add(this.pbd4a);
            this.panelCourse.Controls.Add(this.pbd3b);
            this.panelCourse.Controls.Add(this.pbd3a);
            this.panelCourse.Controls.Add(this.pbd2b);
            this.panelCourse.Controls.Add(this.pbd2a);
            this.panelCourse.Controls.Add(this.pbd1b);
            this.panelCourse.Controls.Add(this.pbd1a);
            this.panelCourse.Controls.Add(this.lblqmc);
            this.panelCourse.Controls.Add(this.lblqmb);
            this.panelCourse.Controls.Add(this.lblqma);
            this.panelCourse.Controls.Add(this.lblqzc);
            this.panelCourse.Controls.Add(this.lblqzb);
            this.panelCourse.Controls.Add(this.lblqza);
            this.panelCourse.Controls.Add(this.lbld9b);
            this.panelCourse.Controls.Add(this.lbld9a);
            this.panelCourse.Controls.Add(this.lbld8b);
            this.panelCourse.Controls.Add(this.lbld8a);
            this.panelCourse.Controls.Add(this.lbld7b);
            this.panelCourse.Controls.Add(this.lbld7a);
            this.panelCourse.Controls.Add(this.lbld6b);
            this.panelCourse.Controls.Add(this.lbld6a);
            this.panelCourse.Controls.Add(this.lbld5b);
            this.panelCourse.Controls.Add(this.lbld5a);
            this.panelCourse.Controls.Add(this.lbld4b);
            this.panelCourse.Controls.Add(this.lbld4a);
            this.panelCourse.Controls.Add(this.lbld3b);
            this.panelCourse.Controls.Add(this.lbld3a);
            this.panelCourse.Controls.Add(this.lbld2b);
            this.panelCourse.Controls.Add(this.lbld2a);
            this.panelCourse.Controls.Add(this.lbld1b);
            this.panelCourse.Controls.Add(this.lbld1a);
            this.panelCourse.Location = new System.Drawing.Point(0, 0);
            this.panelCourse.Name = "panelCourse";
            this.panelCourse.Size = new System.Drawing.Size(466, 552);
            this.panelCourse.TabIndex = 0;
            // 
            // pbqmc
            // 
            this.pbqmc.BackgroundImage = global::ZalneRia.Properties.Resources.download;
            this.pbqmc.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pbqmc.Location = new System.Drawing.Point(358, 530);
            this.pbqmc.Name = "pbqmc";
            this.pbqmc.Size = new System.Drawing.Size(53, 22);
            this.pbqmc.TabIndex = 68;
            this.pbqmc.TabStop = false;
            this.pbqmc.MouseLeave += new System.EventHandler(this.PictureBox_MouseLeave);
            this.pbqmc.Click += new System.EventHandler(this.pbqmc_Click);
            this.pbqmc.MouseEnter += new System.EventHandler(this.PictureBox_MouseEnter);
            // 
            // pbqmb
            // 
            this.pbqmb.BackgroundImage = global::ZalneRia.Properties.Resources.download;
            this.pbqmb.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pbqmb.Location = new System.Drawing.Point(358, 507);
            this.pbqmb.Name = "pbqmb";
            this.pbqmb.Size = new System.Drawing.Size(53, 22);
            this.pbqmb.TabIndex = 67;
            this.pbqmb.TabStop = false;
            this.pbqmb.MouseLeave += new System.EventHandler(this.PictureBox_MouseLeave);
            this.pbqmb.Click += new System.EventHandler(this.pbqmb_Click);
            this.pbqmb.MouseEnter += new System.EventHandler(this.PictureBox_MouseEnter);
            // 
            // pbqma
            // 
            this.pbqma.BackgroundImage = global::ZalneRia.Properties.Resources.download;
            this.pbqma.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pbqma.Location = new System.Drawing.Point(358, 484);
            this.pbqma.Name = "pbqma";
            this.pbqma.Size = new System.Drawing.Size(53, 22);
            this.pbqma.TabIndex = 66;
            this.pbqma.TabStop = false;
            this.pbqma.MouseLeave += new System.EventHandler(this.PictureBox_MouseLeave);
            this.pbqma.Click += new System.EventHandler(this.pbqma_Click);
            this.pbqma.MouseEnter += new System.EventHandler(this.PictureBox_MouseEnter);
            // 
            // pbqzc
            // 
            this.pbqzc.BackgroundImage = global::ZalneRia.Properties.Resources.download;
            this.pbqzc.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pbqzc.Location = new System.Drawing.Point(358, 461);
            this.pbqzc.Name = "pbqzc";
            this.pbqzc.Size = new System.Drawing.Size(53, 22);
            this.pbqzc.TabIndex = 65;
            this.pbqzc.TabStop = false;
            this.pbqzc.MouseLeave += new System.EventHandler(this.PictureBox_MouseLeave);
            this.pbqzc.Click += new System.EventHandler(this.pbqzc_Click);
            this.pbqzc.MouseEnter += new System.EventHandler(this.PictureBox_MouseEnter);
            // 
            // pbqzb
            // 
            this.pbqzb.BackgroundImage = global::ZalneRia.Properties.Resources.download;
            this.pbqzb.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pbqzb.Location = new System.Drawing.Point(358, 438);
            this.pbqzb.Name = "pbqzb";
            this.pbqzb.Size = new System.Drawing.Size(53, 22);
            this.pbqzb.TabIndex = 64;
            this.pbqzb.TabStop = false;
            this.pbqzb.MouseLeave += new System.EventHandler(this.PictureBox_MouseLeave);
            this.pbqzb.Click += new System.EventHandler(this.pbqzb_Click);
            this.pbqzb.MouseEnter += new System.EventHandler(this.PictureBox_MouseEnter);
            // 
            // pbqza
            // 
            this.pbqza.BackgroundImage = global::ZalneRia.Properties.Resources.download;
            this.pbqza.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pbqza.Location = new System.Drawing.Point(358, 415);
            this.pbqza.Name = "pbqza";
            this.pbqza.Size = new System.Drawing.Size(53, 22);
            this.pbqza.TabIndex = 63;
            this.pbqza.TabStop = false;
            this.pbqza.MouseLeave += new System.EventHandler(this.PictureBox_MouseLeave);
            this.pbqza.Click += new System.EventHandler(this.pbqza_Click);
            this.pbqza.MouseEnter += new System.EventHandler(this.PictureBox_MouseEnter);
            // 
            // pbd9b
            // 
            this.pbd9b.BackgroundImage = global::ZalneRia.Properties.Resources.download;
            this.pbd9b.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pbd9b.Location = new System.Drawing.Point(358, 392);
            this.pbd9b.Name = "pbd9b";
            this.pbd9b.Size = new System.Drawing.Size(53, 22);
            this.pbd9b.TabIndex = 62;
            this.pbd9b.TabStop = false;
            this.pbd9b.MouseLeave += new System.EventHandler(this.PictureBox_MouseLeave);
            this.pbd9b.Click += new System.EventHandler(this.pbd9b_Click);
            this.pbd9b.MouseEnter += new System.EventHandler(this.PictureBox_MouseEnter);
            // 
            // pbd9a
            // 
            this.pbd9a.BackgroundImage = global::ZalneRia.Properties.Resources.download;
            this.pbd9a.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pbd9a.Location = new System.Drawing.Point(358, 369);
            this.pbd9a.Name = "pbd9a";
            this.pbd9a.Size = new System.Drawing.Size(53, 22);
            this.pbd9a.TabIndex = 61;
            this.pbd9a.TabStop = false;
            this.pbd9a.MouseLeave += new System.EventHandler(this.PictureBox_MouseLeave);
            this.pbd9a.Click += new System.EventHandler(this.pbd9a_Click);
            this.pbd9a.MouseEnter += new System.EventHandler(this.PictureBox_MouseEnter);
            // 
            // pbd8b
            // 
            this.pbd8b.BackgroundImage = global::ZalneRia.Properties.Resources.download;
            this.pbd8b.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pbd8b.Location = new System.Drawing.Point(358, 346);
            this.pbd8b.Name = "pbd8b";
            this.pbd8b.Size = new System.Drawing.Size(53, 22);
            this.pbd8b.TabIndex = 60;
            this.pbd8b.TabStop = false;
            this.pbd8b.MouseLeave += new System.EventHandler(this.PictureBox_MouseLeave);
            this.pbd8b.Click += new System.EventHandler(this.pbd8b_Click);
            this.pbd8b.MouseEnter += new System.EventHandler(this.PictureBox_MouseEnter);
            // 
            // pbd8a
            // 
            this.pbd8a.BackgroundImage = global::ZalneRia.Properties.Resources.download;
            this.pbd8a.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pbd8a.Location = new System.Drawing.Point(358, 323);
            this.pbd8a.Name = "pbd8a";
            this.pbd8a.Size = new System.Drawing.Size(53, 22);
            this.pbd8a.TabIndex = 59;
            this.pbd8a.TabStop = false;
            this.pbd8a.MouseLeave += new System.EventHandler(this.PictureBox_MouseLeave);
            this.pbd8a.Click += new System.EventHandler(this.pbd8a_Click);
            this.pbd8a.MouseEnter += new System.EventHandler(this.PictureBox_MouseEnter);
            // 
            // pbd7b
            // 
            this.pbd7b.BackgroundImage = global::ZalneRia.Properties.Resources.download;
            this.pbd7b.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pbd7b.Location = new System.Drawing.Point(358, 300);
            this.pbd7b.Name = "pbd7b";
            this.pbd7b.Size = new System.Drawing.Size(53, 22);
            this.pbd7b.TabIndex = 58;
            this.pbd7b.TabStop = false;
            this.pbd7b.MouseLeave += new System.EventHandler(this.PictureBox_MouseLeave);
            this.pbd7b.Click += new System.EventHandler(this.pbd7b_Click);
            this.pbd7b.MouseEnter += new System.EventHandler(this.PictureBox_MouseEnter);
            // 
            // pbd7a
            // 
            this.pbd7a.BackgroundImage = global::ZalneRia.Properties.Resources.download;
            this.pbd7a.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pbd7a.Location = new System.Drawing.Point(358, 277);
            this.pbd7a.Name = "pbd7a";
            this.pbd7a.Size = new System.Drawing.Size(53, 22);
            this.pbd7a.TabIndex = 57;
            this.pbd7a.TabStop = false;
            this.pbd7a.MouseLeave += new System.EventHandler(this.PictureBox_MouseLeave);
            this.pbd7a.Click += new System.EventHandler(this.pbd7a_Click);
            this.pbd7a.MouseEnter += new System.EventHandler(this.PictureBox_MouseEnter);
            // 
            // pbd6b
            // 
            this.pbd6b.BackgroundImage = global::ZalneRia.Properties.Resources.download;
            this.pbd6b.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pbd6b.Location = new System.Drawing.Point(358, 254);
            this.pbd6b.Name = "pbd6b";
            this.pbd6b.Size = new System.Drawing.Size(53, 22);
            this.pbd6b.TabIndex = 56;
            this.pbd6b.TabStop = false;
            this.pbd6b.MouseLeave += new System.EventHandler(this.PictureBox_MouseLeave);
            this.pbd6b.Click += new System.EventHandler(this.pbd6b_Click);
            this.pbd6b.MouseEnter += new System.EventHandler(this.PictureBox_MouseEnter);
            // 
            // pbd6a
            // 
            this.pbd6a.BackgroundImage = global::ZalneRia.Properties.Resources.download;
            this.pbd6a.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pbd6a.Location = new System.Drawing.Point(358, 231);
            this.pbd6a.Name = "pbd6a";
            this.pbd6a.Size = new System.Drawing.Size(53, 22);
            this.pbd6a.TabIndex = 55;
            this.pbd6a.TabStop = false;
            this.pbd6a.MouseLeave += new System.EventHandler(this.PictureBox_MouseLeave);
            this.pbd6a.Click += new System.EventHandler(this.pbd6a_Click);
            this.pbd6a.MouseEnter += new System.EventHandler(this.PictureBox_MouseEnter);
            // 
            // pbd5b
            // 
            this.pbd5b.BackgroundImage = global::ZalneRia.Properties.Resources.download;
            this.pbd5b.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pbd5b.Location = new System.Drawing.Point(358, 208);
            this.pbd5b.Name = "pbd5b";
            this.pbd5b.Size = new System.Drawing.Size(53, 22);
            this.pbd5b.TabIndex = 54;
            this.pbd5b.TabStop = false;
            this.pbd5b.MouseLeave += new System.EventHandler(this.PictureBox_MouseLeave);
            this.pbd5b.Click += new System.EventHandler(this.pbd5b_Click);
            this.pbd5b.MouseEnter += new System.EventHandler(this.PictureBox_MouseEnter);
            // 
            // pbd5a
            // 
            this.pbd5a.BackgroundImage = global::ZalneRia.Properties.Resources.download;
            this.pbd5a.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pbd5a.Location = new System.Drawing.Point(358, 185);
            this.pbd5a.Name = "pbd5a";
            this.pbd5a.Size = new System.Drawing.Size(53, 22);
            this.pbd5a.TabIndex = 53;
            this.pbd5a.TabStop = false;
            this.pbd5a.MouseLeave += new System.EventHandler(this.PictureBox_MouseLeave);
            this.pbd5a.Click += new System.EventHandler(this.pbd5a_Click);
            this.pbd5a.MouseEnter += new System.EventHandler(this.PictureBox_MouseEnter);
            // 
            // pbd4b
            // 
            this.pbd4b.BackgroundImage = global::ZalneRia.Properties.Resources.download;
            this.pbd4b.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pbd4b.Location = new System.Drawing.Point(358, 162);
            this.pbd4b.Name = "pbd4b";
            this.pbd4b.Size = new System.Drawing.Size(53, 22);
            this.pbd4b.TabIndex = 52;
            this.pbd4b.TabStop = false;
            this.pbd4b.MouseLeave += new System.EventHandler(this.PictureBox_MouseLeave);
            this.pbd4b.Click += new System.EventHandler(this.pbd4b_Click);
            this.pbd4b.MouseEnter += new System.EventHandler(this.PictureBox_MouseEnter);
            // 
            // pbd4a
            // 
            this.pbd4a.BackgroundImage = global::ZalneRia.Properties.Resources.download;
            this.pbd4a.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pbd4a.Location = new System.Drawing.Point(358, 139);
            this.pbd4a.Name = "pbd4a";
            this.pbd4a.Size = new System.Drawing.Size(53, 22);
            this.pbd4a.TabIndex = 51;
            this.pbd4a.TabStop = false;
            this.pbd4a.MouseLeave += new System.EventHandler(this.PictureBox_MouseLeave);
            this.pbd4a.Click += new System.EventHandler(this.pbd4a_Click);
            this.pbd4a.MouseEnter += new System.EventHandler(this.PictureBox_MouseEnter);
            // 
            // pbd3b
            // 
            this.pbd3b.BackgroundImage = global::ZalneRia.Properties.Resources.download;
            this.pbd3b.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pbd3b.Location = new System.Drawing.Point(358, 116);
            this.pbd3b.Name = "pbd3b";
            this.pbd3b.Size = new System.Drawing.Size(53, 22);
            this.pbd3b.TabIndex = 50;
            this.pbd3b.TabStop = false;
            this.pbd3b.MouseLeave += new System.EventHandler(this.PictureBox_MouseLeave);
            this.pbd3b.Click += new System.EventHandler(this.pbd3b_Click);
            this.pbd3b.MouseEnter += new System.EventHandler(this.PictureBox_MouseEnter);
            // 
            // pbd3a
            // 
            this.pbd3a.BackgroundImage = global::ZalneRia.Properties.Resources.download;
            this.pbd3a.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pbd3a.Location = new System.Drawing.Point(358, 93);
            this.pbd3a.Name = "pbd3a";
            this.pbd3a.Size = new System.Drawing.Size(53, 22);
            this.pbd3a.TabIndex = 49;
            this.pbd3a.TabStop = false;
            this.pbd3a.MouseLeave += new System.EventHandler(this.PictureBox_MouseLeave);
            this.pbd3a.Click += new System.EventHandler(this.pbd3a_Click);
            this.pbd3a.MouseEnter += new System.EventHandler(this.PictureBox_MouseEnter);
            // 
            // pbd2b
            // 
            this.pbd2b.BackgroundImage = global::ZalneRia.Properties.Resources.download;
            this.pbd2b.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pbd2b.Location = new System.Drawing.Point(358, 70);
            this.pbd2b.Name = "pbd2b";
            this.pbd2b.Size = new System.Drawing.Size(53, 22);
            this.pbd2b.TabIndex = 48;
            this.pbd2b.TabStop = false;
            this.pbd2b.MouseLeave += new System.EventHandler(this.PictureBox_MouseLeave);
            this.pbd2b.Click += new System.EventHandler(this.pbd2b_Click);
            this.pbd2b.MouseEnter += new System.EventHandler(this.PictureBox_MouseEnter);
            // 
            // pbd2a
            // 
            this.pbd2a.BackgroundImage = global::ZalneRia.Properties.Resources.download;
            this.pbd2a.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pbd2a.Location = new System.Drawing.Point(358, 47);
            this.pbd2a.Name = "pbd2a";
            this.pbd2a.Size = new System.Drawing.Size(53, 22);
            this.pbd2a.TabIndex = 47;
            this.pbd2a.TabStop = false;
            this.pbd2a.MouseLeave += new System.EventHandler(this.PictureBox_MouseLeave);
            this.pbd2a.Click += new System.EventHandler(this.pbd2a_Click);
            this.pbd2a.MouseEnter += new System.EventHandler(this.PictureBox_MouseEnter);
            // 
            // pbd1b
            // 
            this.pbd1b.BackgroundImage = global::ZalneRia.Properties.Resources.download;
            this.pbd1b.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pbd1b.Location = new System.Drawing.Point(358, 24);
            this.pbd1b.Name = "pbd1b";
            this.pbd1b.Size = new System.Drawing.Size(53, 22);
            this.pbd1b.TabIndex = 46;
            this.pbd1b.TabStop = false;
            this.pbd1b.MouseLeave += new System.EventHandler(this.PictureBox_MouseLeave);
            this.pbd1b.Click += new System.EventHandler(this.pbd1b_Click);
            this.pbd1b.MouseEnter += new System.EventHandler(this.PictureBox_MouseEnter);
            // 
            // pbd1a
            // 
            this.pbd1a.BackgroundImage = global::ZalneRia.Properties.Resources.download;
            this.pbd1a.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pbd1a.Location = new System.Drawing.Point(358, 1);
            this.pbd1a.Name = "pbd1a";
            this.pbd1a.Size = new System.Drawing.Size(53, 22);
            this.pbd1a.TabIndex = 45;
            this.pbd1a.TabStop = false;
            this.pbd1a.MouseLeave += new System.EventHandler(this.PictureBox_MouseLeave);
            this.pbd1a.Click += new System.EventHandler(this.pbd1a_Click);
            this.pbd1a.MouseEnter += new System.EventHandler(this.PictureBox_MouseEnter);
            // 
            // lblqmc
            // 
            this.lblqmc.AutoSize = true;
            this.lblqmc.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lblqmc.ForeColor = System.Drawing.Color.FromArgb(85, 85, 85);
            this.lblqmc.Location = new System.Drawing.Point(44, 534);
            this.lblqmc.Name = "lblqmc";
            this.lblqmc.Size = new System.Drawing.Size(77, 12);
            this.lblqmc.TabIndex = 23;
            this.lblqmc.Text = "期末试卷 C卷";
            this.lblqmc.MouseLeave += new System.EventHandler(this.Label_MouseLeave);
            this.lblqmc.Click += new System.EventHandler(this.lblqmc_Click);
            this.lblqmc.MouseEnter += new System.EventHandler(this.Label_MouseEnter);
            // 
            // lblqmb
            // 
            this.lblqmb.AutoSize = true;
            this.lblqmb.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lblqmb.ForeColor = System.Drawing.Color.FromArgb(85, 85, 85);
            this.lblqmb.Location = new System.Drawing.Point(44, 511);
            this.lblqmb.Name = "lblqmb";
            this.lblqmb.Size = new System.Drawing.Size(77, 12);
            this.lblqmb.TabIndex = 22;
            this.lblqmb.Text = "期末试卷 B卷";
            this.lblqmb.MouseLeave += new System.EventHandler(this.Label_MouseLeave);
            this.lblqmb.Click += new System.EventHandler(this.lblqmb_Click);
            this.lblqmb.MouseEnter += new System.EventHandler(this.Label_MouseEnter);
            // 
            // lblqma
            // 
            this.lblqma.AutoSize = true;
            this.lblqma.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lblqma.ForeColor = System.Drawing.Color.FromArgb(85, 85, 85);
            this.lblqma.Location = new System.Drawing.Point(44, 488);
            this.lblqma.Name = "lblqma";
            this.lblqma.Size = new System.Drawing.Size(77, 12);
            this.lblqma.TabIndex = 21;
            this.lblqma.Text = "期末试卷 A卷";
            this.lblqma.MouseLeave += new System.EventHandler(this.Label_MouseLeave);
            this.lblqma.Click += new System.EventHandler(this.lblqma_Click);
            this.lblqma.MouseEnter += new System.EventHandler(this.Label_MouseEnter);
            // 
            // lblqzc
            // 
            this.lblqzc.AutoSize = true;
            this.lblqzc.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lblqzc.ForeColor = System.Drawing.Color.FromArgb(85, 85, 85);
            this.lblqzc.Location = new System.Drawing.Point(44, 465);
            this.lblqzc.Name = "lblqzc";
            this.lblqzc.Size = new System.Drawing.Size(77, 12);
            this.lblqzc.TabIndex = 20;
            this.lblqzc.Text = "期中试卷 C卷";
            this.lblqzc.MouseLeave += new System.EventHandler(this.Label_MouseLeave);
            this.lblqzc.Click += new System.EventHandler(this.lblqzc_Click);
            this.lblqzc.MouseEnter += new System.EventHandler(this.Label_MouseEnter);
            // 
            // lblqzb
            // 
            this.lblqzb.AutoSize = true;
            this.lblqzb.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lblqzb.ForeColor = System.Drawing.Color.FromArgb(85, 85, 85);
            this.lblqzb.Location = new System.Drawing.Point(44, 442);
            this.lblqzb.Name = "lblqzb";
            this.lblqzb.Size = new System.Drawing.Size(77, 12);
            this.lblqzb.TabIndex = 19;
            this.lblqzb.Text = "期中试卷 B卷";
            this.lblqzb.MouseLeave += new System.EventHandler(this.Label_MouseLeave);
            this.lblqzb.Click += new System.EventHandler(this.lblqzb_Click);
            this.lblqzb.MouseEnter += new System.EventHandler(this.Label_MouseEnter);
            // 
            // lblqza
            // 
            this.lblqza.AutoSize = true;
            this.lblqza.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lblqza.ForeColor = System.Drawing.Color.FromArgb(85, 85, 85);
            this.lblqza.Location = new System.Drawing.Point(44, 419);
            this.lblqza.Name = "lblqza";
            this.lblqza.Size = new System.Drawing.Size(77, 12);
            this.lblqza.TabIndex = 18;
            this.lblqza.Text = "期中试卷 A卷";
            this.lblqza.MouseLeave += new System.EventHandler(this.Label_MouseLeave);
            this.lblqza.Click += new System.EventHandler(this.lblqza_Click);
            this.lblqza.MouseEnter += new System.EventHandler(this.Label_MouseEnter);
            // 
            // lbld9b
            // 
            this.lbld9b.AutoSize = true;
            this.lbld9b.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lbld9b.ForeColor = System.Drawing.Color.FromArgb(85, 85, 85);
            this.lbld9b.Location = new System.Drawing.Point(44, 396);
            this.lbld9b.Name = "lbld9b";
            this.lbld9b.Size = new System.Drawing.Size(89, 12);
            this.lbld9b.TabIndex = 17;
            this.lbld9b.Text = "单元测试09 B卷";
            this.lbld9b.MouseLeave += new System.EventHandler(this.Label_MouseLeave);
            this.lbld9b.Click += new System.EventHandler(this.lbld9b_Click);
            this.lbld9b.MouseEnter += new System.EventHandler(this.Label_MouseEnter);
            // 
            // lbld9a
            // 
            this.lbld9a.AutoSize = true;
            this.lbld9a.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lbld9a.ForeColor = System.Drawing.Color.FromArgb(85, 85, 85);
            this.lbld9a.Location = new System.Drawing.Point(43, 373);
            this.lbld9a.Name = "lbld9a";
            this.lbld9a.Size = new System.Drawing.Size(89, 12);
            this.lbld9a.TabIndex = 16;
            this.lbld9a.Text = "单元测试09 A卷";
            this.lbld9a.MouseLeave += new System.EventHandler(this.Label_MouseLeave);
            this.lbld9a.Click += new System.EventHandler(this.lbld9a_Click);
            this.lbld9a.MouseEnter += new System.EventHandler(this.Label_MouseEnter);
            // 
            // lbld8b
            // 
            this.lbld8b.AutoSize = true;
            this.lbld8b.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lbld8b.ForeColor = System.Drawing.Color.FromArgb(85, 85, 85);
            this.lbld8b.Location = new System.Drawing.Point(44, 350);
            this.lbld8b.Name = "lbld8b";
            this.lbld8b.Size = new System.Drawing.Size(89, 12);
            this.lbld8b.TabIndex = 15;
            this.lbld8b.Text = "单元测试08 B卷";
            this.lbld8b.MouseLeave += new System.EventHandler(this.Label_MouseLeave);
            this.lbld8b.Click += new System.EventHandler(this.lbld8b_Click);
            this.lbld8b.MouseEnter += new System.EventHandler(this.Label_MouseEnter);
            // 
            // lbld8a
            // 
            this.lbld8a.AutoSize = true;
            this.lbld8a.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lbld8a.ForeColor = System.Drawing.Color.FromArgb(85, 85, 85);
            this.lbld8a.Location = new System.Drawing.Point(44, 327);
            this.lbld8a.Name = "lbld8a";
            this.lbld8a.Size = new System.Drawing.Size(89, 12);
            this.lbld8a.TabIndex = 14;
            this.lbld8a.Text = "单元测试08 A卷";
            this.lbld8a.MouseLeave += new System.EventHandler(this.Label_MouseLeave);
            this.lbld8a.Click += new System.EventHandler(this.lbld8a_Click);
            this.lbld8a.MouseEnter += new System.EventHandler(this.Label_MouseEnter);
            // 
            // lbld7b
            // 
            this.lbld7b.AutoSize = true;
            this.lbld7b.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lbld7b.ForeColor = System.Drawing.Color.FromArgb(85, 85, 85);
            this.lbld7b.Location = new System.Drawing.Point(44, 304);
            this.lbld7b.Name = "lbld7b";
            this.lbld7b.Size = new System.Drawing.Size(89, 12);
            this.lbld7b.TabIndex = 13;
            this.lbld7b.Text = "单元测试07 B卷";
            this.lbld7b.MouseLeave += new System.EventHandler(this.Label_MouseLeave);
            this.lbld7b.Click += new System.EventHandler(this.lbld7b_Click);
            this.lbld7b.MouseEnter += new System.EventHandler(this.Label_MouseEnter);
            // 
            // lbld7a
            // 
            this.lbld7a.AutoSize = true;
            this.lbld7a.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lbld7a.ForeColor = System.Drawing.Color.FromArgb(85, 85, 85);
            this.lbld7a.Location = new System.Drawing.Point(44, 281);
            this.lbld7a.Name = "lbld7a";
            this.lbld7a.Size = new System.Drawing.Size(89, 12);
            this.lbld7a.TabIndex = 12;
            this.lbld7a.Text = "单元测试07 A卷";
            this.lbld7a.MouseLeave += new System.EventHandler(this.Label_MouseLeave);
            this.lbld7a.Click += new System.EventHandler(this.lbld7a_Click);
            this.lbld7a.MouseEnter += new System.EventHandler(this.Label_MouseEnter);
            // 
            // lbld6b
            // 
            this.lbld6b.AutoSize = true;
            this.lbld6b.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lbld6b.ForeColor = System.Drawing.Color.FromArgb(85, 85, 85);
            this.lbld6b.Location = new System.Drawing.Point(44, 258);
            this.lbld6b.Name = "lbld6b";
            this.lbld6b.Size = new System.Drawing.Size(89, 12);
            this.lbld6b.TabIndex = 11;
            this.lbld6b.Text = "单元测试06 B卷";
            this.lbld6b.MouseLeave += new System.EventHandler(this.Label_MouseLeave);
            this.lbld6b.Click += new System.EventHandler(this.lbld6b_Click);
            this.lbld6b.MouseEnter += new System.EventHandler(this.Label_MouseEnter);
            // 
            // lbld6a
            // 
            this.lbld6a.AutoSize = true;
            this.lbld6a.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lbld6a.ForeColor = System.Drawing.Color.FromArgb(85, 85, 85);
            this.lbld6a.Location = new System.Drawing.Point(44, 235);
            this.lbld6a.Name = "lbld6a";
            this.lbld6a.Size = new System.Drawing.Size(89, 12);
            this.lbld6a.TabIndex = 10;
            this.lbld6a.Text = "单元测试06 A卷";
            this.lbld6a.MouseLeave += new System.EventHandler(this.Label_MouseLeave);
            this.lbld6a.Click += new System.EventHandler(this.lbld6a_Click);
            this.lbld6a.MouseEnter += new System.EventHandler(this.Label_MouseEnter);
            // 
            // lbld5b
            // 
            this.lbld5b.AutoSize = true;
            this.lbld5b.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lbld5b.ForeColor = System.Drawing.Color.FromArgb(85, 85, 85);
            this.lbld5b.Location = new System.Drawing.Point(44, 212);
            this.lbld5b.Name = "lbld5b";
            this.lbld5b.Size = new System.Drawing.Size(89, 12);
            this.lbld5b.TabIndex = 9;
            this.lbld5b.Text = "单元测试05 B卷";
            this.lbld5b.MouseLeave += new System.EventHandler(this.Label_MouseLeave);
            this.lbld5b.Click += new System.EventHandler(this.lbld5b_Click);
            this.lbld5b.MouseEnter += new System.EventHandler(this.Label_MouseEnter);
            // 
            // lbld5a
            // 
            this.lbld5a.AutoSize = true;
            this.lbld5a.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lbld5a.ForeColor = System.Drawing.Color.FromArgb(85, 85, 85);
            this.lbld5a.Location = new System.Drawing.Point(44, 189);
            this.lbld5a.Name = "lbld5a";
            this.lbld5a.Size = new System.Drawing.Size(89, 12);
            this.lbld5a.TabIndex = 8;
            this.lbld5a.Text = "单元测试05 A卷";
            this.lbld5a.MouseLeave += new System.EventHandler(this.Label_MouseLeave);
            this.lbld5a.Click += new System.EventHandler(this.lbld5a_Click);
            this.lbld5a.MouseEnter += new System.EventHandler(this.Label_MouseEnter);
            // 
            // lbld4b
            // 
            this.lbld4b.AutoSize = true;
            this.lbld4b.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lbld4b.ForeColor = System.Drawing.Color.FromArgb(85, 85, 85);
            this.lbld4b.Location = new System.Drawing.Point(44, 166);
            this.lbld4b.Name = "lbld4b";
            this.lbld4b.Size = new System.Drawing.Size(89, 12);
            this.lbld4b.TabIndex = 7;
            this.lbld4b.Text = "单元测试04 B卷";
            this.lbld4b.MouseLeave += new System.EventHandler(this.Label_MouseLeave);
            this.lbld4b.Click += new System.EventHandler(this.lbld4b_Click);
            this.lbld4b.MouseEnter += new System.EventHandler(this.Label_MouseEnter);
            // 
            // lbld4a
            // 
            this.lbld4a.AutoSize = true;
            this.lbld4a.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lbld4a.ForeColor = System.Drawing.Color.FromArgb(85, 85, 85);
            this.lbld4a.Location = new System.Drawing.Point(44, 143);
            this.lbld4a.Name = "lbld4a";
            this.lbld4a.Size = new System.Drawing.Size(89, 12);
            this.lbld4a.TabIndex = 6;
            this.lbld4a.Text = "单元测试04 A卷";
            this.lbld4a.MouseLeave += new System.EventHandler(this.Label_MouseLeave);
            this.lbld4a.Click += new System.EventHandler(this.lbld4a_Click);
            this.lbld4a.MouseEnter += new System.EventHandler(this.Label_MouseEnter);
            // 
            // lbld3b
            // 
            this.lbld3b.AutoSize = true;
            this.lbld3b.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lbld3b.ForeColor = System.Drawing.Color.FromArgb(85, 85, 85);
            this.lbld3b.Location = new System.Drawing.Point(44, 120);
            this.lbld3b.Name = "lbld3b";
            this.lbld3b.Size = new System.Drawing.Size(89, 12);
            this.lbld3b.TabIndex = 5;
            this.lbld3b.Text = "单元测试03 B卷";
            this.lbld3b.MouseLeave += new System.EventHandler(this.Label_MouseLeave);
            this.lbld3b.Click += new System.EventHandler(this.lbld3b_Click);
            this.lbld3b.MouseEnter += new System.EventHandler(this.Label_MouseEnter);
            // 
            // lbld3a
            // 
            this.lbld3a.AutoSize = true;
            this.lbld3a.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lbld3a.ForeColor = System.Drawing.Color.FromArgb(85, 85, 85);
            this.lbld3a.Location = new System.Drawing.Point(44, 97);
            this.lbld3a.Name = "lbld3a";
            this.lbld3a.Size = new System.Drawing.Size(89, 12);
            this.lbld3a.TabIndex = 4;
            this.lbld3a.Text = "单元测试03 A卷";
            this.lbld3a.MouseLeave += new System.EventHandler(this.Label_MouseLeave);
            this.lbld3a.Click += new System.EventHandler(this.lbld3a_Click);
            this.lbld3a.MouseEnter += new System.EventHandler(this.Label_MouseEnter);
            // 
            // lbld2b
            // 
            this.lbld2b.AutoSize = true;
            this.lbld2b.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lbld2b.ForeColor = System.Drawing.Color.FromArgb(85, 85, 85);
            this.lbld2b.Location = new System.Drawing.Point(44, 74);
            this.lbld2b.Name = "lbld2b";
            this.lbld2b.Size = new System.Drawing.Size(89, 12);
            this.lbld2b.TabIndex = 3;
            this.lbld2b.Text = "单元测试02 B卷";
            this.lbld2b.MouseLeave += new System.EventHandler(this.Label_MouseLeave);
            this.lbld2b.Click += new System.EventHandler(this.lbld2b_Click);
            this.lbld2b.MouseEnter += new System.EventHandler(this.Label_MouseEnter);
            // 
            // lbld2a
            // 
            this.lbld2a.AutoSize = true;
            this.lbld2a.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lbld2a.ForeColor = System.Drawing.Color.FromArgb(85, 85, 85);
            this.lbld2a.Location = new System.Drawing.Point(44, 51);
            this.lbld2a.Name = "lbld2a";
            this.lbld2a.Size = new System.Drawing.Size(89, 12);
            this.lbld2a.TabIndex = 2;
            this.lbld2a.Text = "单元测试02 A卷";
            this.lbld2a.MouseLeave += new System.EventHandler(this.Label_MouseLeave);
            this.lbld2a.Click += new System.EventHandler(this.lbld2a_Click);
            this.lbld2a.MouseEnter += new System.EventHandler(this.Label_MouseEnter);
            // 
            // lbld1b
            // 
            this.lbld1b.AutoSize = true;
            this.lbld1b.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lbld1b.ForeColor = System.Drawing.Color.FromArgb(85, 85, 85);
            this.lbld1b.Location = new System.Drawing.Point(44, 29);
            this.lbld1b.Name = "lbld1b";
            this.lbld1b.Size = new System.Drawing.Size(89, 12);
            this.lbld1b.TabIndex = 1;
            this.lbld1b.Text = "单元测试01 B卷";
            this.lbld1b.MouseLeave += new System.EventHandler(this.Label_MouseLeave);
            this.lbld1b.Click += new System.EventHandler(this.lbld1b_Click);
            this.lbld1b.MouseEnter += new System.EventHandler(this.Label_MouseEnter);
            // 
            // lbld1a
            // 
            this.lbld1a.AutoSize = true;
            this.lbld1a.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lbld1a.ForeColor = System.Drawing.Color.FromArgb(85, 85, 85);
            this.lbld1a.Location = new System.Drawing.Point(44, 5);
            this.lbld1a.Name = "lbld1a";
            this.lbld1a.Size = new System.Drawing.Size(89, 12);
            this.lbld1a.TabIndex = 0;
            this.lbld1a.Text = "单元测试01 A卷";
            this.lbld1a.MouseLeave += new System.EventHandler(this.Label_MouseLeave);
            this.lbld1a.Click += new System.EventHandler(this.lbld1a_Click);
            this.lbld1a.MouseEnter += new System.EventHandler(this.Label_MouseEnter);
            // 
            // FormCourse5
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackColor = System.Drawing.SystemColors.HotTrack;
            this.BackgroundImage = global::ZalneRia.Properties.Resources.pbCourseBack3;
            this.ClientSize = new System.Drawing.Size(511, 507);
            this.Controls.Add(this.panelShow);
            this.Controls.Add(this.pbSelTab2);
            this.Controls.Add(this.pbSelTab1);
            this.Controls.Add(this.pbExit);
            this.Controls.Add(this.pbCourseName);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "FormCourse5";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "FormCourse5";
            this.TransparencyKey = System.Drawing.SystemColors.HotTrack;
            this.Load += new System.EventHandler(this.FormCourse5_Load);
            this.MouseUp += new System.Windows.Forms.MouseEventHandler(this.FormCourse5_MouseUp);
            this.MouseDown += new System.Windows.Forms.MouseEventHandler(this.FormCourse5_MouseDown);
            this.MouseMove += new System.Windows.Forms.MouseEventHandler(this.FormCourse5_MouseMove);
            ((System.ComponentModel.ISupportInitialize)(this.pbSelTab2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbSelTab1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbExit)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbCourseName)).EndInit();
            this.panelShow.ResumeLayout(false);
            this.panelCourse.ResumeLayout(false);
            this.panelCourse.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pbqmc)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbqmb)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbqma)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbqzc)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbqzb)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbqza)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbd9b)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbd9a)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbd8b)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbd8a)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbd7b)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbd7a)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbd6b)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbd6a)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbd5b)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbd5a)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbd4b)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbd4a)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbd3b)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbd3a)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbd2b)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbd2a)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbd1b)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbd1a)).EndInit();
            this.ResumeLayout(false);

        }

        private System.Windows.Forms.PictureBox pbSelTab2;
        private System.Windows.Forms.PictureBox pbSelTab1;
        private System.Windows.Forms.PictureBox pbExit;
        private System.Windows.Forms.PictureBox pbCourseName;
        private System.Windows.Forms.SaveFileDialog sfdFile;
        private System.Windows.Forms.Panel panelShow;
        private System.Windows.Forms.Panel panelCourse;
        private System.Windows.Forms.Label lbld5b;
        private System.Windows.Forms.Label lbld5a;
        private System.Windows.Forms.Label lbld4b;
        private System.Windows.Forms.Label lbld4a;
        private System.Windows.Forms.Label lbld3b;
        private System.Windows.Forms.Label lbld3a;
        private System.Windows.Forms.Label lbld2b;
        private System.Windows.Forms.Label lbld2a;
        private System.Windows.Forms.Label lbld1b;
        private System.Windows.Forms.Label lbld1a;
        private System.Windows.Forms.Label lblqzb;
        private System.Windows.Forms.Label lblqza;
        private System.Windows.Forms.Label lbld9b;
        private System.Windows.Forms.Label lbld9a;
        private System.Windows.Forms.Label lbld8b;
        private System.Windows.Forms.Label lbld8a;
        private System.Windows.Forms.Label lbld7b;
        private System.Windows.Forms.Label lbld7a;
        private System.Windows.Forms.Label lbld6b;
        private System.Windows.Forms.Label lbld6a;
        private System.Windows.Forms.Label lblqzc;
        private System.Windows.Forms.Label lblqmc;
        private System.Windows.Forms.Label lblqmb;
        private System.Windows.Forms.Label lblqma;
        private System.Windows.Forms.PictureBox pbd6b;
        private System.Windows.Forms.PictureBox pbd6a;
        private System.Windows.Forms.PictureBox pbd5b;
        private System.Windows.Forms.PictureBox pbd5a;
        private System.Windows.Forms.PictureBox pbd4b;
        private System.Windows.Forms.PictureBox pbd4a;
        private System.Windows.Forms.PictureBox pbd3b;
        private System.Windows.Forms.PictureBox pbd3a;
        private System.Windows.Forms.PictureBox pbd2b;
        private System.Windows.Forms.PictureBox pbd2a;
        private System.Windows.Forms.PictureBox pbd1b;
        private System.Windows.Forms.PictureBox pbd1a;
        private System.Windows.Forms.PictureBox pbqmc;
        private System.Windows.Forms.PictureBox pbqmb;
        private System.Windows.Forms.PictureBox pbqma;
        private System.Windows.Forms.PictureBox pbqzc;
        private System.Windows.Forms.PictureBox pbqzb;
        private System.Windows.Forms.PictureBox pbqza;
        private System.Windows.Forms.PictureBox pbd9b;
        private System.Windows.Forms.PictureBox pbd9a;
        private System.Windows.Forms.PictureBox pbd8b;
        private System.Windows.Forms.PictureBox pbd8a;
        private System.Windows.Forms.PictureBox pbd7b;
        private System.Windows.Forms.PictureBox pbd7a;
    }
}
