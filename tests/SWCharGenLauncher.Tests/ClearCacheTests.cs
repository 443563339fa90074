using System;
using System.IO;
using Xunit;

namespace SWCharGenLauncher.Tests
{
    public class ClearCacheTests : LauncherTest
    {
        [Fact]
        public void ClearCacheDeletesTheCachedFilesAfterYes()
        {
            Write("Data", "Cache", "species.bin");
            Write("Data", "Cache", "Talents", "talents.bin");
            Write("Data", "Characters", "Han.xml");
            // Dialogs are answered in order: the Clear press, Yes to the count question, then OK
            // to the cleared message.
            Dialogs dialogs = new Dialogs().Press<frmClearCache>("btnClear").Answer("Yes").Answer("OK");

            Click(Launcher(), "btnCache", dialogs);

            // Counts 2 because files in subfolders of the cache count too.
            Assert.Contains("2 files", dialogs.Messages[0]);
            Assert.Equal(2, dialogs.Messages.Count);
            Assert.Empty(Files(Path.Combine(Data, "Cache")));
            // Files outside the cache folder survive.
            Assert.Equal(new[] { Path.Combine("Characters", "Han.xml") }, Files(Data));
        }

        [Fact]
        public void ClearCacheKeepsTheFilesAfterNoAndSaysWhenThereIsNothingToClear()
        {
            Write("Data", "Cache", "species.bin");
            Form1 form = Launcher();

            Click(form, "btnCache", new Dialogs().Press<frmClearCache>("btnClear").Answer("No"));
            Assert.Single(Files(Path.Combine(Data, "Cache")));

            // With the folder gone, the missing-folder branch reports an empty cache in a single
            // message.
            Directory.Delete(Path.Combine(Data, "Cache"), true);
            Dialogs dialogs = new Dialogs().Press<frmClearCache>("btnClear").Answer("OK");
            Click(form, "btnCache", dialogs);
            Assert.Contains("nothing to clear", Assert.Single(dialogs.Messages));
        }
    }
}
