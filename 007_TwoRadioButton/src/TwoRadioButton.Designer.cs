namespace TwoRadioButton
{
    partial class twoRadioButton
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
        /// 设计器支持所需的方法 - 不要
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            this.radioButton2 = new RadioButton.RadioButton();
            this.radioButton1 = new RadioButton.RadioButton();
            this.SuspendLayout();
            // 
            // radioButton2
            // 
            this.radioButton2.AutoSize = true;
            this.radioButton2.BackColor = System.Drawing.Color.White;
            this.radioButton2.IsChecked = false;
            this.radioButton2.labelText = "模拟";
            this.radioButton2.Location = new System.Drawing.Point(138, 5);
            this.radioButton2.Name = "radioButton2";
            this.radioButton2.Size = new System.Drawing.Size(57, 21);
            this.radioButton2.TabIndex = 11;
            this.radioButton2.OnCheckChangedEvent += new System.EventHandler(this.radioButton2_OnCheckChangedEvent);
            this.radioButton2.OnLabelClickEvent += new System.EventHandler(this.radioButton2_OnLabelClickEvent);
            // 
            // radioButton1
            // 
            this.radioButton1.AutoSize = true;
            this.radioButton1.BackColor = System.Drawing.Color.White;
            this.radioButton1.IsChecked = false;
            this.radioButton1.labelText = "数字";
            this.radioButton1.Location = new System.Drawing.Point(4, 5);
            this.radioButton1.Name = "radioButton1";
            this.radioButton1.Size = new System.Drawing.Size(57, 21);
            this.radioButton1.TabIndex = 10;
            this.radioButton1.OnCheckChangedEvent += new System.EventHandler(this.radioButton1_OnCheckChangedEvent);
            this.radioButton1.OnLabelClickEvent += new System.EventHandler(this.radioButton1_OnLabelClickEvent);
            // 
            // twoRadioButton
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.Controls.Add(this.radioButton2);
            this.Controls.Add(this.radioButton1);
            this.Name = "twoRadioButton";
            this.Size = new System.Drawing.Size(206, 26);
            this.Click += new System.EventHandler(this.twoRadioButton_Click);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private RadioButton.RadioButton radioButton1;
        private RadioButton.RadioButton radioButton2;

        
    }
}
