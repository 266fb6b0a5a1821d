using System;
using System.Linq;
using System.Windows.Forms;
using Curve;
using LogHelper;
using MathWorks.MATLAB.NET.Arrays;
using MathWorks.MATLAB.NET.Utility;

/// <summary>
/// A short example of the parts: one window with a Switch and the three radio button groups, an
/// INFO log entry for each change, and the coefficients that Curve fits to a few sample points.
/// </summary>
static class Program
{
    [STAThread]
    static void Main()
    {
        var power = new Switch.Switch { Left = 10, Top = 10 };
        var two = new TwoRadioButton.twoRadioButton { Left = 10, Top = 40, radioButton1labelText = "Digital", radioButton2labelText = "Analog" };
        var three = new ThreeRadioButton.ThreeRadioButton { Left = 10, Top = 75, radioButton1labelText = "Low", radioButton2labelText = "Mid", radioButton3labelText = "High" };
        var four = new FourRadioButton.fourRadioButton { Left = 10, Top = 115, radioButton1labelText = "North", radioButton2labelText = "East", radioButton3labelText = "South", radioButton4labelText = "West" };
        power.OnEnabledChanged += (s, e) => Log.Write(LogType.INFO, "Switch on: " + power.IsEnabled);
        two.OnCheckChangedEvent += (s, e) => Log.Write(LogType.INFO, "twoRadioButton: " + two.CheckedNum);
        three.OnCheckChangedEvent += (s, e) => Log.Write(LogType.INFO, "ThreeRadioButton: " + three.CheckedNum);
        four.OnCheckChangedEvent += (s, e) => Log.Write(LogType.INFO, "fourRadioButton: " + four.CheckedNum);

        // AD = 3T^2 + 2T + 1 at T = 0..4, fitted with order 2 between Tmax = 4 and Tmin = 0.
        MWMCR.MCRInitialize();
        var coefficients = (MWNumericArray)new CurveCalculator().Curve(new MWNumericArray(new double[] { 1, 6, 17, 34, 57 }),
            new MWNumericArray(new double[] { 0, 1, 2, 3, 4 }), new MWNumericArray(2), new MWNumericArray(4), new MWNumericArray(0));
        var curve = new Label { Left = 10, Top = 180, AutoSize = true,
            Text = "Curve: " + string.Join(", ", coefficients.ToArray().Cast<double>().Select(c => c.ToString("0.###"))) };

        var form = new Form { Text = "Parts example", Width = 320, Height = 250, BackColor = System.Drawing.Color.White };
        form.Controls.AddRange(new Control[] { power, two, three, four, curve });
        Application.Run(form);
    }
}
