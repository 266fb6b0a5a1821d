namespace FourRadioButton
{
    partial class fourRadioButton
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
            this.radioButton4 = new RadioButton.RadioButton();
            this.radioButton3 = new RadioButton.RadioButton();
            this.radioButton2 = new RadioButton.RadioButton();
            this.radioButton1 = new RadioButton.RadioButton();
            this.SuspendLayout();
            // 
            // radioButton4
            // 
            this.radioButton4.AutoSize = true;
            this.radioButton4.BackColor = System.Drawing.Color.White;
            this.radioButton4.IsChecked = false;
            this.radioButton4.labelText = "label";
            this.radioButton4.Location = new System.Drawing.Point(130, 27);
            this.radioButton4.Name = "radioButton4";
            this.radioButton4.Size = new System.Drawing.Size(61, 22);
            this.radioButton4.TabIndex = 11;
            this.radioButton4.OnCheckChangedEvent += new System.EventHandler(this.radioButton4_OnCheckChangedEvent);
            // 
            // radioButton3
            // 
            this.radioButton3.AutoSize = true;
            this.radioButton3.BackColor = System.Drawing.Color.White;
            this.radioButton3.IsChecked = false;
            this.radioButton3.labelText = "label";
            this.radioButton3.Location = new System.Drawing.Point(5, 27);
            this.radioButton3.Name = "radioButton3";
            this.radioButton3.Size = new System.Drawing.Size(61, 22);
            this.radioButton3.TabIndex = 10;
            this.radioButton3.OnCheckChangedEvent += new System.EventHandler(this.radioButton3_OnCheckChangedEvent);
            // 
            // radioButton2
            // 
            this.radioButton2.AutoSize = true;
            this.radioButton2.BackColor = System.Drawing.Color.White;
            this.radioButton2.IsChecked = false;
            this.radioButton2.labelText = "label";
            this.radioButton2.Location = new System.Drawing.Point(130, 3);
            this.radioButton2.Name = "radioButton2";
            this.radioButton2.Size = new System.Drawing.Size(61, 22);
            this.radioButton2.TabIndex = 9;
            this.radioButton2.OnCheckChangedEvent += new System.EventHandler(this.radioButton2_OnCheckChangedEvent);
            // 
            // radioButton1
            // 
            this.radioButton1.AutoSize = true;
            this.radioButton1.BackColor = System.Drawing.Color.White;
            this.radioButton1.IsChecked = false;
            this.radioButton1.labelText = "label";
            this.radioButton1.Location = new System.Drawing.Point(5, 3);
            this.radioButton1.Name = "radioButton1";
            this.radioButton1.Size = new System.Drawing.Size(61, 22);
            this.radioButton1.TabIndex = 8;
            this.radioButton1.OnCheckChangedEvent += new System.EventHandler(this.radioButton1_OnCheckChangedEvent);
            // 
            // fourRadioButton
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoSize = true;
            this.BackColor = System.Drawing.Color.White;
            this.Controls.Add(this.radioButton4);
            this.Controls.Add(this.radioButton3);
            this.Controls.Add(this.radioButton2);
            this.Controls.Add(this.radioButton1);
            this.Name = "fourRadioButton";
            this.Size = new System.Drawing.Size(201, 52);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private RadioButton.RadioButton radioButton1;
        private RadioButton.RadioButton radioButton2;
        private RadioButton.RadioButton radioButton3;
        private RadioButton.RadioButton radioButton4;
    }
}
