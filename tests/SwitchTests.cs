/*
 * Shows a Switch on a form for each test, counts OnEnabledChanged, and acts on the two picture-box
 * halves inside its panel1 by raising their mouse handlers. Clicks turn the Switch on or off and
 * raise the event. Setting IsEnabled only swaps which half is visible. Hovering changes a half's
 * image until the mouse leaves.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using Xunit;

public class SwitchTests : IDisposable
{
    readonly Form form = new Form();
    readonly Switch.Switch control = new Switch.Switch();
    int raised;

    public SwitchTests()
    {
        form.Controls.Add(control);
        // The form is shown so that the Switch's first load runs before any test looks at its
        // halves.
        form.Show();
        control.OnEnabledChanged += (s, e) => raised++;
    }

    public void Dispose()
    {
        // Disposing the form also disposes the Switch it holds.
        form.Dispose();
    }

    PictureBox Half(string name)
    {
        return (PictureBox)control.Controls["panel1"].Controls[name];
    }

    static Color Colour(PictureBox half)
    {
        // The top-left pixel of the half's background image tells which image is shown, so the
        // hover and normal images must differ there.
        return ((Bitmap)half.BackgroundImage).GetPixel(0, 0);
    }

    [Fact]
    public void ClicksOnTheHalvesTurnItOnAndOff()
    {
        Assert.False(control.IsEnabled);
        Raise.On(Half("pictureBox_On"), "OnMouseClick", new MouseEventArgs(MouseButtons.Left, 1, 5, 5, 0));
        Assert.True(control.IsEnabled);
        Assert.Equal(1, raised);
        Raise.On(Half("pictureBox_Off"), "OnMouseClick", new MouseEventArgs(MouseButtons.Left, 1, 5, 5, 0));
        Assert.False(control.IsEnabled);
        Assert.Equal(2, raised);
    }

    [Fact]
    public void SettingIsEnabledShowsTheOtherHalfAndRaisesNothing()
    {
        // While the Switch is off, the On half is the one showing, and a click on it turns the
        // Switch on.
        Assert.True(Half("pictureBox_On").Visible);
        Assert.False(Half("pictureBox_Off").Visible);
        control.IsEnabled = true;
        Assert.False(Half("pictureBox_On").Visible);
        Assert.True(Half("pictureBox_Off").Visible);
        control.IsEnabled = false;
        Assert.True(Half("pictureBox_On").Visible);
        Assert.False(Half("pictureBox_Off").Visible);
        Assert.Equal(0, raised);
    }

    [Fact]
    public void IsEnabledSetBeforeTheFirstLoadIsShownByIt()
    {
        using (Form other = new Form())
        {
            Switch.Switch early = new Switch.Switch { IsEnabled = true };
            other.Controls.Add(early);
            other.Show();
            Assert.False(early.Controls["panel1"].Controls["pictureBox_On"].Visible);
            Assert.True(early.Controls["panel1"].Controls["pictureBox_Off"].Visible);
        }
    }

    [Theory]
    [InlineData("pictureBox_On")]
    [InlineData("pictureBox_Off")]
    public void TheMouseOverAHalfShowsItsHoverImageUntilItLeaves(string name)
    {
        PictureBox half = Half(name);
        Color normal = Colour(half);
        Raise.On(half, "OnMouseEnter", EventArgs.Empty);
        Assert.NotEqual(normal, Colour(half));
        Raise.On(half, "OnMouseLeave", EventArgs.Empty);
        Assert.Equal(normal, Colour(half));
    }
}
