using System;
using System.Reflection;
using System.Windows.Forms;
using SWCharGenLauncher.Properties;
using Xunit;

namespace SWCharGenLauncher.Tests
{
    public class Form1Tests : LauncherTest
    {
        [Fact]
        public void StartWithoutDataShowsMoreOptionsAndTheEmptyMarker()
        {
            // The saved option is false, yet with no data the more-options box starts checked.
            Settings.Default.OptionCheck = false;
            Form1 form = Launcher();

            Assert.True(Get<CheckBox>(form, "chkOptions").Checked);
            Assert.True(Get<Label>(form, "lblEmpty").Visible);
            Assert.True(Get<PictureBox>(form, "picEmpty").Visible);
            // The version label reads "Release" and three dotted numbers, e.g. "Release 1.4.2".
            Assert.Matches(@"^Release \d+\.\d+\.\d+$", Get<Label>(form, "lblVersion").Text);
        }

        [Fact]
        public void StartWithDataHidesTheEmptyMarker()
        {
            Write("Data", "Characters", "Han.xml");
            Settings.Default.OptionCheck = true;
            Form1 form = Launcher();

            Assert.True(Get<CheckBox>(form, "chkOptions").Checked);
            Assert.False(Get<Label>(form, "lblEmpty").Visible);
            Assert.False(Get<PictureBox>(form, "picEmpty").Visible);
        }

        [Fact]
        public void CloseSavesMoreOptionsForTheNextStart()
        {
            Write("Data", "Characters", "Han.xml");
            Form1 form = Launcher();
            // Unchecking and then closing saves the option, and a new launcher reads it back.
            Get<CheckBox>(form, "chkOptions").Checked = false;

            Get<IButtonControl>(form, "btnClose").PerformClick();

            Assert.True(form.IsDisposed);
            Assert.False(Settings.Default.OptionCheck);
            Assert.False(Get<CheckBox>(Launcher(), "chkOptions").Checked);
        }

        [Fact]
        public void EscapeClicksCloseAndClosesTheLauncher()
        {
            Form1 form = Launcher();

            // ProcessDialogKey is protected, so it is called by reflection. Escape goes to the
            // form's cancel button, which must close the launcher.
            typeof(Form).GetMethod("ProcessDialogKey", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(form, new object[] { Keys.Escape });

            Assert.True(form.IsDisposed);
        }
    }
}
