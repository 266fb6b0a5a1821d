/*
 * Draws an on/off slider as a user control: two label pictures inside a panel, with a knob picture
 * laid over them. The isEnabled field holds the state. The IsEnabled setter, the Load handler and
 * the two click handlers place the knob at x -3 for on or 24 for off, and switch the labels'
 * visibility. Hover handlers swap each label between its _n and _c images.
 */
using System;
using System.Windows.Forms;
using System.Drawing;
using Switch.Properties;

namespace Switch
{
    /// <summary>
    /// 开关控件
    /// </summary>
    public partial class Switch : UserControl
    {
        /// <summary>
        /// The switch state that IsEnabled reads.
        /// </summary>
        bool isEnabled;
        /// <summary>
        /// Raised only by the two click handlers, with null event args; setting IsEnabled does not
        /// raise it.
        /// </summary>
        public event EventHandler OnEnabledChanged;

        public Switch()
        {
            InitializeComponent();
        }

        /// <summary>
        /// 是否打开
        /// </summary>
        public bool IsEnabled
        {
            get
            {
                return this.isEnabled;
            }
            set
            {
                // Assigning the current value does nothing, so the look is left unchanged.
                if (this.isEnabled != value)
                {
                    this.isEnabled = value;

                    if (this.isEnabled)
                    {
                        this.pictureBox_On.Visible = false;
                        this.pictureBox_Off.Visible = true;
                        this.pictureBox_Switch.Location = new Point(-3, -4);
                    }
                    else
                    {
                        this.pictureBox_On.Visible = true;
                        this.pictureBox_Off.Visible = false;
                        this.pictureBox_Switch.Location = new Point(24, -4);
                    }
                }
            }
        }

        /// <summary>
        /// 项目加载
        /// </summary>
        private void Switch_Load(object sender, EventArgs e)
        {
            // Shows the look of the isEnabled field, as the IsEnabled setter does.
            pictureBox_On.Visible = !isEnabled;
            pictureBox_Off.Visible = isEnabled;
            // The field starts false, so a new control loads showing the On label, with the Off
            // label hidden and the knob at x 24.
            this.pictureBox_Switch.Location = new Point(isEnabled ? -3 : 24, -4);                    
        }

        /// <summary>
        /// 点击"开"
        /// </summary>
        private void pictureBox_On_MouseClick(object sender, MouseEventArgs e)
        {
            // Writes the field directly rather than through IsEnabled, so the event fires even
            // when the switch was already on.
            isEnabled = true;
            pictureBox_Off.Visible = true;
            this.pictureBox_Switch.Location = new Point(-3, -4);
            if (OnEnabledChanged != null)
            {
                this.OnEnabledChanged(this, null);
            }
        }

        private void pictureBox_On_MouseEnter(object sender, EventArgs e)
        {
            // MouseLeave restores the _n image that the designer set.
            pictureBox_On.BackgroundImage = Resources.开关on_c;
        }

        private void pictureBox_On_MouseLeave(object sender, EventArgs e)
        {
            pictureBox_On.BackgroundImage = Resources.开关on_n;
        }

        /// <summary>
        /// 点击"关"
        /// </summary>
        private void pictureBox_Off_MouseClick(object sender, MouseEventArgs e)
        {
            // Like the On click, this raises the event whatever the previous state was.
            isEnabled = false;
            pictureBox_On.Visible = true;
            this.pictureBox_Switch.Location = new Point(24, -4);
            if (OnEnabledChanged != null)
            {
                this.OnEnabledChanged(this, null);
            }
        }

        private void pictureBox_Off_MouseEnter(object sender, EventArgs e)
        {
            pictureBox_Off.BackgroundImage = Resources.开关off_c;
        }

        private void pictureBox_Off_MouseLeave(object sender, EventArgs e)
        {
            pictureBox_Off.BackgroundImage = Resources.开关off_n;
        }
    }
}
