using System;
using System.IO;
using System.Windows.Forms;
using SWCharGen;
using Xunit;

namespace SWCharGenLauncher.Tests
{
    public class DataTests : LauncherTest
    {
        [Fact]
        public void DataPathChoosesTheFolderOfTheData()
        {
            string chosen = Dir("Old");
            Write("Old", "Characters", "Han.xml");
            Form1 form = Launcher();

            // Browse answers the folder browser with this path.
            Click(form, "btnPath", new Dialogs().Press<frmDataLocation>("btnBrowse").Browse(chosen));

            Assert.Equal(chosen, MyGlobals.DataFolder(""));
            Assert.Equal(chosen, MyGlobals.DataLocation);
            // The marker hides because the new location holds data.
            Assert.False(Get<Label>(form, "lblEmpty").Visible);
            Assert.False(Get<PictureBox>(form, "picEmpty").Visible);
        }

        [Fact]
        public void DataPathKeepsTheLocationWhenTheBrowserIsCancelled()
        {
            Form1 form = Launcher();

            // A null Browse cancels the browser. The location dialog stays open then, so Cancel is
            // pressed to end the click.
            Click(form, "btnPath", new Dialogs().Press<frmDataLocation>("btnBrowse").Browse(null).Press<frmDataLocation>("btnCancel"));

            Assert.Equal(Data, MyGlobals.DataFolder(""));
            Assert.True(Get<Label>(form, "lblEmpty").Visible);
        }

        [Fact]
        public void DataInfoCountsTheFilesOfTheFoldersFound()
        {
            Write("Data", "Characters", "Han.xml");
            Write("Data", "Characters", "Rebels", "Leia.xml");
            // An empty folder is still listed, with a count of 0. The file in the Rebels subfolder
            // counts toward Characters, giving 2.
            Dir("Data", "Groups");
            Dialogs dialogs = new Dialogs().Answer("OK");

            Click(Launcher(), "btnDataInfo", dialogs);

            string message = Assert.Single(dialogs.Messages);
            Assert.StartsWith("Data Info: ", message);
            Assert.Contains(" - " + Data + Environment.NewLine, message);
            Assert.Contains(" - Characters, File Count: 2" + Environment.NewLine, message);
            Assert.Contains(" - Groups, File Count: 0" + Environment.NewLine, message);
            // Splitting on the marker gives one more piece than it occurs, so this checks that
            // only the two existing folders are listed.
            Assert.Equal(2, message.Split(new[] { "File Count" }, StringSplitOptions.None).Length - 1);
        }

        [Fact]
        public void DataInfoSaysSoWhenNoFolderIsFound()
        {
            Dialogs dialogs = new Dialogs().Answer("OK");

            Click(Launcher(), "btnDataInfo", dialogs);

            Assert.StartsWith("No Folders Found: ", Assert.Single(dialogs.Messages));
        }
    }
}
