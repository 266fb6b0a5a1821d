/*
 * Drives the two-, three- and four-button groups by finding each inner RadioButton by name and
 * raising OnClick on its mark or label, as a user click would. The tests check three things. A
 * click leaves just the clicked button checked. It moves CheckedNum and raises OnCheckChangedEvent
 * once. Setting CheckedNum from code checks one button and raises nothing.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using FourRadioButton;
using ThreeRadioButton;
using TwoRadioButton;
using Xunit;

public class RadioButtonTests
{
    static RadioButton.RadioButton Button(Control group, int n)
    {
        // Every test here depends on the buttons being named radioButton1 to radioButton4 inside
        // each group.
        return (RadioButton.RadioButton)group.Controls["radioButton" + n];
    }

    static void ClickMark(Control group, int n)
    {
        // A click on the mark runs radioButton_Mark_Click, which flips IsChecked and raises the
        // button's OnCheckChangedEvent. The tests check what the group does with that event.
        Raise.On(Button(group, n).Controls["radioButton_Mark"], "OnClick", EventArgs.Empty);
    }

    static bool[] Checked(Control group, int count)
    {
        // IsChecked reads the button's own field, not the mark's Checked, so this reports the
        // state that the click handler set.
        return Enumerable.Range(1, count).Select(n => Button(group, n).IsChecked).ToArray();
    }

    [Fact]
    public void AClickChoosesOneOfFour()
    {
        var group = new fourRadioButton { CheckedNum = 1 };
        int raised = 0;
        group.OnCheckChangedEvent += (s, e) => raised++;
        // Button 1 was checked, so this one click must uncheck it as well as check button 3, and
        // still raise only one event.
        ClickMark(group, 3);
        Assert.Equal(new[] { false, false, true, false }, Checked(group, 4));
        Assert.Equal(3, group.CheckedNum);
        Assert.Equal(1, raised);
    }

    [Fact]
    public void AClickChoosesOneOfThree()
    {
        var group = new ThreeRadioButton.ThreeRadioButton { CheckedNum = 3 };
        int raised = 0;
        group.OnCheckChangedEvent += (s, e) => raised++;
        ClickMark(group, 2);
        Assert.Equal(new[] { false, true, false }, Checked(group, 3));
        Assert.Equal(2, group.CheckedNum);
        Assert.Equal(1, raised);
    }

    [Fact]
    public void AClickChoosesOneOfTwo()
    {
        var group = new twoRadioButton { CheckedNum = 1 };
        int raised = 0;
        group.OnCheckChangedEvent += (s, e) => raised++;
        ClickMark(group, 2);
        Assert.Equal(new[] { false, true }, Checked(group, 2));
        Assert.Equal(2, group.CheckedNum);
        Assert.Equal(1, raised);
    }

    [Fact]
    public void CheckedNumChecksJustThatButtonAndRaisesNothing()
    {
        var four = new fourRadioButton();
        var three = new ThreeRadioButton.ThreeRadioButton();
        var two = new twoRadioButton();
        int raised = 0;
        four.OnCheckChangedEvent += (s, e) => raised++;
        three.OnCheckChangedEvent += (s, e) => raised++;
        two.OnCheckChangedEvent += (s, e) => raised++;
        four.CheckedNum = 4;
        three.CheckedNum = 1;
        two.CheckedNum = 2;
        Assert.Equal(new[] { false, false, false, true }, Checked(four, 4));
        Assert.Equal(new[] { true, false, false }, Checked(three, 3));
        Assert.Equal(new[] { false, true }, Checked(two, 2));
        // A CheckedNum of 0 unchecks every button in the three- and two-button groups.
        three.CheckedNum = 0;
        two.CheckedNum = 0;
        Assert.Equal(new[] { false, false, false }, Checked(three, 3));
        Assert.Equal(new[] { false, false }, Checked(two, 2));
        Assert.Equal(0, raised);
    }

    [Fact]
    public void AClickOnTheCheckedMarkUnchecksItAndKeepsCheckedNum()
    {
        var group = new twoRadioButton();
        int raised = 0;
        group.OnCheckChangedEvent += (s, e) => raised++;
        // The first click checks button 1 and the second flips the same mark back off, leaving
        // none checked. CheckedNum stays 1 and each click raises the event once.
        ClickMark(group, 1);
        ClickMark(group, 1);
        Assert.Equal(new[] { false, false }, Checked(group, 2));
        Assert.Equal(1, group.CheckedNum);
        Assert.Equal(2, raised);
    }

    [Fact]
    public void LabelTextsShowOnTheirButtons()
    {
        var four = new fourRadioButton { radioButton4labelText = "d" };
        var three = new ThreeRadioButton.ThreeRadioButton { radioButton3labelText = "c" };
        var two = new twoRadioButton { radioButton1labelText = "a" };
        Assert.Equal("d", Button(four, 4).Controls["label_Text"].Text);
        Assert.Equal("c", Button(three, 3).Controls["label_Text"].Text);
        Assert.Equal("a", Button(two, 1).Controls["label_Text"].Text);
    }

    [Fact]
    public void TwoRaisesOnClickEventForItsLabelsAndItself()
    {
        var group = new twoRadioButton();
        int raised = 0;
        group.OnClickEvent += (s, e) => { Assert.Same(group, s); raised++; };
        Raise.On(Button(group, 1).Controls["label_Text"], "OnClick", EventArgs.Empty);
        Raise.On(Button(group, 2).Controls["label_Text"], "OnClick", EventArgs.Empty);
        Raise.On(group, "OnClick", EventArgs.Empty);
        Assert.Equal(3, raised);
    }
}
