using System;
using System.Windows.Forms;

namespace RadioButton
{
    /// <summary>
    /// 单选按钮：圆形标记和旁边的label
    /// </summary>
    public partial class RadioButton : UserControl
    {
        /// <summary>
        /// The state that IsChecked reads; the mark only shows it.
        /// </summary>
        bool isChecked;
        /// <summary>
        /// Raised with null EventArgs after a click on the mark has flipped IsChecked; setting
        /// IsChecked from code never raises it.
        /// </summary>
        public event EventHandler OnCheckChangedEvent;
        /// <summary>
        /// Raised with null EventArgs by a click on the label.
        /// </summary>
        public event EventHandler OnLabelClickEvent;

        public RadioButton()
        {
            InitializeComponent();
        }

        /// <summary>
        /// 是否选中
        /// </summary>
        public bool IsChecked
        {
            get { return this.isChecked; }
            set
            {
                this.isChecked = value;
                this.radioButton_Mark.Checked = value;
            }
        }

        /// <summary>
        /// label显示的文本
        /// </summary>
        public string labelText
        {
            get { return this.label_Text.Text; }
            set { this.label_Text.Text = value; }
        }

        private void radioButton_Mark_Click(object sender, EventArgs e)
        {
            // Mono's mark flips its own Checked on a click even with AutoCheck off, so the new
            // state is taken from the field, not from the mark.
            IsChecked = !this.isChecked;
            if (OnCheckChangedEvent != null)
            {
                OnCheckChangedEvent(this, null);
            }
        }

        private void label_Text_Click(object sender, EventArgs e)
        {
            if (OnLabelClickEvent != null)
            {
                OnLabelClickEvent(this, null);
            }
        }
    }
}
