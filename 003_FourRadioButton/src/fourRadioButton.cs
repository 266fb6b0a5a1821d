/*
 * Combines four RadioButton.RadioButton controls, placed two per row, into one control that keeps
 * track of which one is checked, by number 1 to 4. When a button checks itself, its handler
 * records that number, clears the other three and raises OnCheckChangedEvent. Setting CheckedNum
 * instead sets IsChecked on all four buttons directly. The four label properties read and write
 * each button's labelText.
 */
using System;
using System.Drawing.Drawing2D;
using System.Windows.Forms;

namespace FourRadioButton
{
    public partial class fourRadioButton : UserControl
    {

       /// <summary>
       /// Shared by the CheckedNum setter and the four handlers. It is 0 until either one sets it,
       /// and it holds whatever the setter last received, even a number outside 1 to 4.
       /// </summary>
       private  int CurCheckedNum;

        /// <summary>
        /// Raised with null event arguments by every button handler, whether that button became
        /// checked or unchecked. The CheckedNum setter does not raise it itself.
        /// </summary>
        public event EventHandler OnCheckChangedEvent;
        public fourRadioButton()
        {
            InitializeComponent();

           
        }
        public int  CheckedNum
        {
            get
            {
               return  CurCheckedNum;
            }

            set
            {
                // Setting the current number again does nothing. A value outside 1 to 4 is stored,
                // but every button stays as it was. For example, setting 3 checks radioButton3 and
                // clears buttons 1, 2 and 4.
                if (CurCheckedNum != value)
                {

                    CurCheckedNum = value;
                    if (CurCheckedNum == 1)
                    {
                        radioButton1.IsChecked = true;
                        radioButton2.IsChecked = false;
                        radioButton3.IsChecked = false;
                        radioButton4.IsChecked = false;
                    }
                    if (CurCheckedNum == 2)
                    {
                        radioButton1.IsChecked = false;
                        radioButton2.IsChecked = true;
                        radioButton3.IsChecked = false;
                        radioButton4.IsChecked = false;
                    }
                    if (CurCheckedNum == 3)
                    {
                        radioButton1.IsChecked = false;
                        radioButton2.IsChecked = false;
                        radioButton3.IsChecked = true;
                        radioButton4.IsChecked = false;
                    }

                    if (CurCheckedNum == 4)
                    {
                        radioButton1.IsChecked = false;
                        radioButton2.IsChecked = false;
                        radioButton3.IsChecked = false;
                        radioButton4.IsChecked = true;
                    }
                }

            }
        }

        //
        //  --- label text ---
        //

        public string radioButton1labelText
        {
            // Passes the text straight through to the button, so the grouped control keeps no copy
            // of its own.
            get { return radioButton1.labelText; }
            set { radioButton1.labelText = value.ToString(); }
        }

        public string radioButton2labelText
        {
            get { return radioButton2.labelText; }
            set { radioButton2.labelText = value.ToString(); }
        }

        public string radioButton3labelText
        {
            get { return radioButton3.labelText; }
            set { radioButton3.labelText = value.ToString(); }
        }

        public string radioButton4labelText
        {
            get { return radioButton4.labelText; }
            set { radioButton4.labelText = value.ToString(); }
        }

        private void radioButton1_OnCheckChangedEvent(object sender, EventArgs e)
        {
            // The number changes and the other buttons are cleared only when this button is now
            // checked. If it was just unchecked, CurCheckedNum keeps its old value.
            if (radioButton1.IsChecked)
            {
                CurCheckedNum = 1;
                radioButton2.IsChecked = false;
                radioButton3.IsChecked = false;
                radioButton4.IsChecked = false;
            }

            // This runs even when the button was unchecked, so listeners should read CheckedNum
            // rather than assume a new choice.
            if (OnCheckChangedEvent != null)
            {
                OnCheckChangedEvent(this, null);
            }


        }


        private void radioButton2_OnCheckChangedEvent(object sender, EventArgs e)
        {
            // Mirrors radioButton1's handler, with this button's number 2.
            if (radioButton2.IsChecked)
            {
                CurCheckedNum = 2;
                radioButton1.IsChecked = false;
                radioButton3.IsChecked = false;
                radioButton4.IsChecked = false;
            }
            if (OnCheckChangedEvent != null)
            {
                OnCheckChangedEvent(this, null);
            }

        }

        private void radioButton3_OnCheckChangedEvent(object sender, EventArgs e)
        {
            // Mirrors radioButton1's handler, with this button's number 3.
            if (radioButton3.IsChecked)
            {
                CurCheckedNum = 3;
                radioButton1.IsChecked = false;
                radioButton2.IsChecked = false;
                radioButton4.IsChecked = false;
            }
            if (OnCheckChangedEvent != null)
            {
                OnCheckChangedEvent(this, null);
            }

        }

        private void radioButton4_OnCheckChangedEvent(object sender, EventArgs e)
        {
            // Mirrors radioButton1's handler, with this button's number 4.
            if (radioButton4.IsChecked)
            {
                CurCheckedNum = 4;
                radioButton1.IsChecked = false;
                radioButton2.IsChecked = false;
                radioButton3.IsChecked = false;
            }

            if (OnCheckChangedEvent != null)
            {
                OnCheckChangedEvent(this, null);
            }
        }

    }
}
