using System;
using System.Reflection;
using System.Windows.Forms;

static class Raise
{
    /// <summary>
    /// Calls a control's protected On... method, as Windows Forms does when the user acts on it.
    /// </summary>
    public static void On(Control control, string method, EventArgs e)
    {
        typeof(Control).GetMethod(method, BindingFlags.NonPublic | BindingFlags.Instance).Invoke(control, new object[] { e });
    }
}
