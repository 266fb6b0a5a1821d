/*
 * Combines two child radio buttons into one exclusive pair and exposes the selection as a number:
 * 0 for none, 1 for the first, 2 for the second. Selection flows two ways: the CheckedNum setter
 * pushes state down to the children, while the children's check-changed handlers pull state up
 * into CurCheckedNum and uncheck the sibling. Each child check change is re-raised as
 * OnCheckChangedEvent, and a click on either label or on the control itself is re-raised as
 * OnClickEvent, always with this control as sender and null arguments.
 */
using System;


using System.Windows.Forms;
using System.Security.Permissions;

namespace TwoRadioButton
{
    public partial class twoRadioButton : UserControl
    {
        public event EventHandler OnCheckChangedEvent;
        public event EventHandler OnClickEvent;
        /// <summary>
        /// Shared selection state, written by the CheckedNum setter and by both check-changed
        /// handlers; it starts at 0 to match both children being unchecked in InitializeComponent.
        /// </summary>
        private int CurCheckedNum = 0;

        public twoRadioButton()
        {
            InitializeComponent();
        }
        /// <summary>
        /// 获取或设置选中项：0不选中任何项1选中第一项2选中第二项
        /// </summary>
        public int CheckedNum
        { 
            set 
             {
                 // Assigning the current value does nothing; any value other than 0, 1 or 2 is
                 // stored but leaves both children as they were.
                 if (CurCheckedNum != value)
                 {
                    CurCheckedNum = value;
                    if (CurCheckedNum == 0)
                    {
                        this.radioButton1.IsChecked = false;
                        this.radioButton2.IsChecked = false;
                    }
                    if (CurCheckedNum == 1)
                    {
                        this.radioButton1.IsChecked = true;
                        this.radioButton2.IsChecked = false;
                    }
                    if (CurCheckedNum == 2)
                    {
                        this.radioButton1.IsChecked = false;
                        this.radioButton2.IsChecked = true;
                    }
                 }
            }
            get
            {
                return CurCheckedNum;
            } 
           
        }
        public string radioButton1labelText
        {
            get { return this.radioButton1.labelText; }
            // A null value throws NullReferenceException from ToString.
            set { this.radioButton1.labelText = value.ToString(); }
        }
        public string radioButton2labelText 
        {
            get { return this.radioButton2.labelText; }
            set { this.radioButton2.labelText = value.ToString(); }
        }
        
        
        private void radioButton1_OnCheckChangedEvent(object sender, EventArgs e)
        {
            // Only a newly checked state updates the number: when radioButton1 becomes unchecked,
            // CurCheckedNum keeps its old value, yet the event below is still raised.
            if (this.radioButton1.IsChecked)
            {
                CurCheckedNum = 1;
                this.radioButton2.IsChecked = false;
            }
            if (OnCheckChangedEvent != null)
            {
                OnCheckChangedEvent(this, null);
            }
        }     
        private void radioButton2_OnCheckChangedEvent(object sender, EventArgs e)
        {
            if (this.radioButton2.IsChecked)
            {
                CurCheckedNum = 2;
                this.radioButton1.IsChecked = false;
            }
            if (OnCheckChangedEvent != null)
            {
                OnCheckChangedEvent(this, null);
            }
        }
        private void radioButton1_OnLabelClickEvent(object sender, EventArgs e)
        {
            if (OnClickEvent != null)
            {
                OnClickEvent(this, null);
            }
            
        }        
        private void twoRadioButton_Click(object sender, EventArgs e)
        {
            if (OnClickEvent != null)
            {
                OnClickEvent(this, null);
            }            
        }
        private void radioButton2_OnLabelClickEvent(object sender, EventArgs e)
        {
            if (OnClickEvent != null)
            {
                OnClickEvent(this, null);
            }
        }
    }
}
