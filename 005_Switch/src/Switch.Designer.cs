namespace Switch
{
    partial class Switch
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
            this.pictureBox_Switch = new System.Windows.Forms.PictureBox();
            this.panel1 = new System.Windows.Forms.Panel();
            this.pictureBox_On = new System.Windows.Forms.PictureBox();
            this.pictureBox_Off = new System.Windows.Forms.PictureBox();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox_Switch)).BeginInit();
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox_On)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox_Off)).BeginInit();
            this.SuspendLayout();
            // 
            // pictureBox_Switch
            // 
            this.pictureBox_Switch.BackColor = System.Drawing.Color.Transparent;
            this.pictureBox_Switch.BackgroundImage = global::Switch.Properties.Resources.开关按键;
            this.pictureBox_Switch.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.pictureBox_Switch.Location = new System.Drawing.Point(-3, -3);
            this.pictureBox_Switch.Name = "pictureBox_Switch";
            this.pictureBox_Switch.Size = new System.Drawing.Size(28, 24);
            this.pictureBox_Switch.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pictureBox_Switch.TabIndex = 7;
            this.pictureBox_Switch.TabStop = false;
            // 
            // panel1
            // 
            this.panel1.BackgroundImage = global::Switch.Properties.Resources.开关底;
            this.panel1.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.panel1.Controls.Add(this.pictureBox_Switch);
            this.panel1.Controls.Add(this.pictureBox_Off);
            this.panel1.Controls.Add(this.pictureBox_On);
            this.panel1.Location = new System.Drawing.Point(3, 3);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(50, 17);
            this.panel1.TabIndex = 14;
            // 
            // pictureBox_On
            // 
            this.pictureBox_On.BackColor = System.Drawing.Color.Transparent;
            this.pictureBox_On.BackgroundImage = global::Switch.Properties.Resources.开关on_n;
            this.pictureBox_On.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.pictureBox_On.ErrorImage = null;
            this.pictureBox_On.Location = new System.Drawing.Point(2, 1);
            this.pictureBox_On.Name = "pictureBox_On";
            this.pictureBox_On.Size = new System.Drawing.Size(22, 16);
            this.pictureBox_On.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pictureBox_On.TabIndex = 10;
            this.pictureBox_On.TabStop = false;
            this.pictureBox_On.MouseLeave += new System.EventHandler(this.pictureBox_On_MouseLeave);
            this.pictureBox_On.MouseClick += new System.Windows.Forms.MouseEventHandler(this.pictureBox_On_MouseClick);
            this.pictureBox_On.MouseEnter += new System.EventHandler(this.pictureBox_On_MouseEnter);
            // 
            // pictureBox_Off
            // 
            this.pictureBox_Off.BackColor = System.Drawing.Color.Transparent;
            this.pictureBox_Off.BackgroundImage = global::Switch.Properties.Resources.开关off_n;
            this.pictureBox_Off.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.pictureBox_Off.ErrorImage = null;
            this.pictureBox_Off.Location = new System.Drawing.Point(24, 1);
            this.pictureBox_Off.Name = "pictureBox_Off";
            this.pictureBox_Off.Size = new System.Drawing.Size(25, 16);
            this.pictureBox_Off.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pictureBox_Off.TabIndex = 12;
            this.pictureBox_Off.TabStop = false;
            this.pictureBox_Off.MouseLeave += new System.EventHandler(this.pictureBox_Off_MouseLeave);
            this.pictureBox_Off.MouseClick += new System.Windows.Forms.MouseEventHandler(this.pictureBox_Off_MouseClick);
            this.pictureBox_Off.MouseEnter += new System.EventHandler(this.pictureBox_Off_MouseEnter);
            // 
            // Switch
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.Controls.Add(this.panel1);
            this.Name = "Switch";
            this.Size = new System.Drawing.Size(60, 24);
            this.Load += new System.EventHandler(this.Switch_Load);
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox_Switch)).EndInit();
            this.panel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox_On)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox_Off)).EndInit();
            this.ResumeLayout(false);
        }

        private System.Windows.Forms.PictureBox pictureBox_Switch;
        private System.Windows.Forms.PictureBox pictureBox_On;
        private System.Windows.Forms.PictureBox pictureBox_Off;
        private System.Windows.Forms.Panel panel1;
    }
}
