namespace RadioButton
{
    partial class RadioButton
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
            this.radioButton_Mark = new System.Windows.Forms.RadioButton();
            this.label_Text = new System.Windows.Forms.Label();
            this.SuspendLayout();
            // 
            // radioButton_Mark
            // 
            this.radioButton_Mark.AutoCheck = false;
            this.radioButton_Mark.Location = new System.Drawing.Point(3, 4);
            this.radioButton_Mark.Name = "radioButton_Mark";
            this.radioButton_Mark.Size = new System.Drawing.Size(14, 14);
            this.radioButton_Mark.TabIndex = 0;
            this.radioButton_Mark.Click += new System.EventHandler(this.radioButton_Mark_Click);
            // 
            // label_Text
            // 
            this.label_Text.AutoSize = true;
            this.label_Text.Location = new System.Drawing.Point(20, 5);
            this.label_Text.Name = "label_Text";
            this.label_Text.Size = new System.Drawing.Size(35, 12);
            this.label_Text.TabIndex = 1;
            this.label_Text.Text = "label";
            this.label_Text.Click += new System.EventHandler(this.label_Text_Click);
            // 
            // RadioButton
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.label_Text);
            this.Controls.Add(this.radioButton_Mark);
            this.Name = "RadioButton";
            this.Size = new System.Drawing.Size(61, 22);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.RadioButton radioButton_Mark;
        private System.Windows.Forms.Label label_Text;
    }
}
