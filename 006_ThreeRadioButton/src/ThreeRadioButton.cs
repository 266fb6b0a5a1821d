/*
 * Shows three custom radio buttons side by side as one exclusive choice numbered 1 to 3, where 0
 * means none is chosen. CurCheckedNum is the shared state. The CheckedNum setter writes it and
 * pushes matching IsChecked values into the children. Each child's change handler writes it back
 * and unchecks the other two. Every child notification is forwarded to OnCheckChangedEvent
 * subscribers with this control as sender. InitializeComponent must run first, as the constructor
 * does, because it creates the children and wires their events.
 */
using System;
using System.Windows.Forms;

namespace ThreeRadioButton {
    /// <summary>
    /// 3选1的RadioButton组合控件
    /// </summary>
    public class ThreeRadioButton : System.Windows.Forms.UserControl {
        /// <summary>
        /// 当前选中的按钮编号
        /// </summary>
        private int CurCheckedNum = 0;
        /// <summary>
        /// Raised with null EventArgs after any child reports a change, including one where that
        /// child became unchecked; read CheckedNum for the resulting choice.
        /// </summary>
        public event EventHandler OnCheckChangedEvent;

        #region Set/Get属性
        /// <summary>
        /// 当前被选中的按钮编号，若为0，则认为均未被选中
        /// </summary>
        public int CheckedNum {
            get { return CurCheckedNum; }
            set {
                // Assigning the current number does nothing. A value outside 0 to 3 is stored but
                // leaves every button as it was, so setting 5 makes CheckedNum return 5 while the
                // display is unchanged.
                if (CurCheckedNum != value) {
                    CurCheckedNum = value;
                    if (CurCheckedNum == 1) {
                        this.radioButton1.IsChecked = true;
                        this.radioButton2.IsChecked = false;
                        this.radioButton3.IsChecked = false;
                    }
                    if (CurCheckedNum == 2) {
                        this.radioButton1.IsChecked = false;
                        this.radioButton2.IsChecked = true;
                        this.radioButton3.IsChecked = false;
                    }
                    if (CurCheckedNum == 3) {
                        this.radioButton1.IsChecked = false;
                        this.radioButton2.IsChecked = false;
                        this.radioButton3.IsChecked = true;
                    }
                    if (CurCheckedNum == 0) {
                        this.radioButton1.IsChecked = false;
                        this.radioButton2.IsChecked = false;
                        this.radioButton3.IsChecked = false;
                    }
                }
            }
        }
        /// <summary>
        /// 第1个按钮旁边的label显示的文本
        /// </summary>
        public string radioButton1labelText {
            get { return this.radioButton1.labelText; }
            // A null value throws NullReferenceException from ToString.
            set { this.radioButton1.labelText = value.ToString(); }
        }
        /// <summary>
        /// 第2个按钮旁边的label显示的文本
        /// </summary>
        public string radioButton2labelText {
            get { return this.radioButton2.labelText; }
            set { this.radioButton2.labelText = value.ToString(); }
        }
        /// <summary>
        /// 第3个按钮旁边的label显示的文本
        /// </summary>
        public string radioButton3labelText {
            get { return this.radioButton3.labelText; }
            set { this.radioButton3.labelText = value.ToString(); }
        }

        #endregion

        #region 构造函数
        public ThreeRadioButton() { InitializeComponent(); }
        #endregion

        #region 按钮的单选事件
        private void radioButton1_OnCheckChangedEvent(object sender, EventArgs e) {
            // When this child reports becoming unchecked, CurCheckedNum is left as it was and only
            // the event is forwarded.
            if (radioButton1.IsChecked) {
                CurCheckedNum = 1;
                // Clearing the other two children makes this one the only checked child after a
                // user pick.
                radioButton2.IsChecked = false;
                radioButton3.IsChecked = false;
            }
            if (OnCheckChangedEvent !=null )
                this.OnCheckChangedEvent(this, null);
        }

        private void radioButton2_OnCheckChangedEvent(object sender, EventArgs e) {
            if (radioButton2.IsChecked) {
                CurCheckedNum = 2;
                radioButton1.IsChecked = false;
                radioButton3.IsChecked = false;
            }
            if (OnCheckChangedEvent != null)
                this.OnCheckChangedEvent(this, null);
        }

        private void radioButton3_OnCheckChangedEvent(object sender, EventArgs e) {
            if (radioButton3.IsChecked) {
                CurCheckedNum = 3;
                radioButton1.IsChecked = false;
                radioButton2.IsChecked = false;
            }
            if (OnCheckChangedEvent != null)
                this.OnCheckChangedEvent(this, null);
        }
        #endregion

        #region UI设计
        private System.ComponentModel.IContainer components;
        private RadioButton.RadioButton radioButton3;
        private RadioButton.RadioButton radioButton2;
        private RadioButton.RadioButton radioButton1;

        protected override void Dispose(bool disposing) {
            if (disposing && components != null) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Places the children left to right at x 2, 68 and 136 with tab order 5, 6, 7. It also
        /// subscribes the three handlers that keep the selection exclusive.
        /// </summary>
        private void InitializeComponent() {
            this.radioButton3 = new RadioButton.RadioButton();
            this.radioButton2 = new RadioButton.RadioButton();
            this.radioButton1 = new RadioButton.RadioButton();
            this.SuspendLayout();
            // 
            // radioButton3
            // 
            this.radioButton3.AutoSize = true;
            this.radioButton3.BackColor = System.Drawing.Color.White;
            this.radioButton3.IsChecked = false;
            this.radioButton3.labelText = "label";
            this.radioButton3.Location = new System.Drawing.Point(136, 9);
            this.radioButton3.Name = "radioButton3";
            this.radioButton3.Size = new System.Drawing.Size(61, 21);
            this.radioButton3.TabIndex = 7;
            this.radioButton3.OnCheckChangedEvent += new System.EventHandler(this.radioButton3_OnCheckChangedEvent);
            // 
            // radioButton2
            // 
            this.radioButton2.AutoSize = true;
            this.radioButton2.BackColor = System.Drawing.Color.White;
            this.radioButton2.IsChecked = false;
            this.radioButton2.labelText = "label";
            this.radioButton2.Location = new System.Drawing.Point(68, 9);
            this.radioButton2.Name = "radioButton2";
            this.radioButton2.Size = new System.Drawing.Size(61, 21);
            this.radioButton2.TabIndex = 6;
            this.radioButton2.OnCheckChangedEvent += new System.EventHandler(this.radioButton2_OnCheckChangedEvent);
            // 
            // radioButton1
            // 
            this.radioButton1.AutoSize = true;
            this.radioButton1.BackColor = System.Drawing.Color.White;
            this.radioButton1.IsChecked = false;
            this.radioButton1.labelText = "label";
            this.radioButton1.Location = new System.Drawing.Point(2, 9);
            this.radioButton1.Name = "radioButton1";
            this.radioButton1.Size = new System.Drawing.Size(63, 21);
            this.radioButton1.TabIndex = 5;
            this.radioButton1.OnCheckChangedEvent += new System.EventHandler(this.radioButton1_OnCheckChangedEvent);
            // 
            // ThreeRadioButton
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoSize = true;
            this.BackColor = System.Drawing.Color.White;
            this.Controls.Add(this.radioButton3);
            this.Controls.Add(this.radioButton2);
            this.Controls.Add(this.radioButton1);
            this.Name = "ThreeRadioButton";
            this.Size = new System.Drawing.Size(212, 33);
            this.ResumeLayout(false);
            this.PerformLayout();
        }
        #endregion
    }
}
