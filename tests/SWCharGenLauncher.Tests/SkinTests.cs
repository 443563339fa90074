/*
 * Checks that picking a style radio button recolours the launcher's accent controls and updates
 * the shared Skins.Skin setting. It also checks that a newly created launcher restores that
 * choice. Switching back then restores the red accents.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using SWCharGen;
using Xunit;

namespace SWCharGenLauncher.Tests
{
    public class SkinTests : LauncherTest
    {
        [Fact]
        public void AStyleRecoloursTheAccentsAndIsCheckedAtTheNextStart()
        {
            // This red is the accent expected after Edge is selected. The Age accent is first
            // asserted to differ from it, so a recolour must really happen.
            Color red = Color.FromArgb(118, 18, 19);
            Form1 form = Launcher();

            Get<RadioButton>(form, "radAge").Checked = true;

            Color accent = Get<Label>(form, "label4").ForeColor;
            Assert.NotEqual(red.ToArgb(), accent.ToArgb());
            Assert.Equal(accent, Get<Label>(form, "label5").ForeColor);
            Assert.Equal(accent, Get<ShapeControl>(form, "panDiv").FillColor);
            Assert.Equal(accent, Get<ImageButton>(form, "btnMainGen").BackColor);
            Assert.Equal(Skins.SWStyles.AgeOfRebellion, Skins.Skin);

            // A fresh launcher must start with Age already checked and its accent applied, with no
            // click.
            Form1 next = Launcher();
            Assert.True(Get<RadioButton>(next, "radAge").Checked);
            Assert.Equal(accent, Get<Label>(next, "label4").ForeColor);

            Get<RadioButton>(next, "radEdge").Checked = true;
            Assert.Equal(red.ToArgb(), Get<Label>(next, "label4").ForeColor.ToArgb());
            Assert.Equal(red.ToArgb(), Get<ShapeControl>(next, "panDiv").FillColor.ToArgb());
            Assert.Equal(Skins.SWStyles.EdgeOfTheEmpire, Skins.Skin);
        }
    }
}
